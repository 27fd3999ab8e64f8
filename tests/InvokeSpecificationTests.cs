/*
 * Checks how InvokeSpecification maps its selections JSON onto Selections. A full document fills
 * every field. A partial one keeps defaults for missing keys and ignores unknown keys. Null or
 * empty text gives no Selections object at all. The static using lets the tests name InvokeTarget,
 * LcMode and CardPosition without the InvokeSpecification prefix.
 */
using BrimerelFisher.Xcalibur.Gateshead.Contracts;
using Xunit;
using static BrimerelFisher.Xcalibur.Gateshead.Contracts.InvokeSpecification;

namespace BrimerelFisher.Xcalibur.Gateshead.Tests
{
    public class InvokeSpecificationTests
    {
        [Fact]
        public void ReadsEverySelectionFromJson()
        {
            // Enum values appear as member-name strings, and the CardMethodInfo keys are
            // CardPosition names whose values become dictionary entries keyed by CardPosition.
            const string json = @"{ ""LcMode"": ""Tandem"", ""FailOverEnabled"": true, ""StartingCardPosition"": ""Right"",
                ""CardMethodInfo"": { ""Left"": ""left.meth"", ""Right"": ""right.meth"" },
                ""NumberOfSamples"": 12, ""NumberOfReplicates"": 3 }";

            var spec = new InvokeSpecification(InvokeTarget.InstrumentSetup, json);

            Assert.Equal(InvokeTarget.InstrumentSetup, spec.Target);
            Assert.Equal(LcMode.Tandem, spec.Selections.LcMode);
            Assert.True(spec.Selections.FailOverEnabled);
            Assert.Equal(CardPosition.Right, spec.Selections.StartingCardPosition);
            Assert.Equal("left.meth", spec.Selections.CardMethodInfo[CardPosition.Left]);
            Assert.Equal("right.meth", spec.Selections.CardMethodInfo[CardPosition.Right]);
            Assert.Equal(12, spec.Selections.NumberOfSamples);
            Assert.Equal(3, spec.Selections.NumberOfReplicates);
        }

        [Fact]
        public void MissingKeysKeepDefaultsAndUnknownKeysAreDropped()
        {
            // "Unknown" matches no property, so the test expects it to be ignored rather than
            // cause an exception.
            var spec = new InvokeSpecification(InvokeTarget.SequenceSetup, @"{ ""NumberOfSamples"": 4, ""Unknown"": ""x"" }");

            // Basic and Left are the values this test expects when LcMode and StartingCardPosition
            // are absent.
            Assert.Equal(LcMode.Basic, spec.Selections.LcMode);
            Assert.Equal(CardPosition.Left, spec.Selections.StartingCardPosition);
            // A missing CardMethodInfo stays null rather than empty, so callers must check for
            // null before iterating.
            Assert.Null(spec.Selections.CardMethodInfo);
            Assert.Equal(4, spec.Selections.NumberOfSamples);
        }

        /// <summary>
        /// The theory runs once per InlineData row, so null and the empty string are each checked
        /// to give null Selections instead of an exception.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void NullOrEmptyJsonLeavesSelectionsNull(string json)
        {
            Assert.Null(new InvokeSpecification(InvokeTarget.SequenceSetup, json).Selections);
        }
    }
}
