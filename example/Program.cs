/*
 * Turns command-line arguments into an InvokeSpecification and prints what its selections hold.
 * The first argument names the target and the optional second is the selections JSON. When
 * Selections is null it stops after printing the target. Otherwise it prints the LC mode, the
 * fail-over flag, the counts and any card methods, then builds card initialization arguments from
 * the starting card position.
 */
using System;
using BrimerelFisher.Xcalibur.Gateshead.Contracts;

namespace BrimerelFisher.Xcalibur.Gateshead.Example
{
    /// <summary>
    ///     Reads the selections JSON handed to a target and prints what it holds.
    ///     Usage: Example &lt;SequenceSetup|InstrumentSetup&gt; [selections JSON]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Enum.Parse matches names case-sensitively and throws ArgumentException for a name
            // that is not a member. With no arguments at all, args[0] throws
            // IndexOutOfRangeException.
            var target = (InvokeSpecification.InvokeTarget)Enum.Parse(typeof(InvokeSpecification.InvokeTarget), args[0]);
            // Without a second argument null is passed, which the tests show leaves Selections
            // null.
            var specification = new InvokeSpecification(target, args.Length > 1 ? args[1] : null);
            Console.WriteLine($"Target: {specification.Target}");

            var selections = specification.Selections;
            if (selections == null)
            {
                Console.WriteLine("no selections");
                return;
            }

            Console.WriteLine($"LC mode: {selections.LcMode}");
            Console.WriteLine($"Fail-over: {selections.FailOverEnabled}");
            Console.WriteLine($"Samples: {selections.NumberOfSamples}, replicates: {selections.NumberOfReplicates}");
            // CardMethodInfo stays null when the JSON has no such key, so without this check the
            // loop would throw.
            if (selections.CardMethodInfo != null)
            {
                foreach (var cardMethod in selections.CardMethodInfo)
                {
                    Console.WriteLine($"Card method {cardMethod.Key}: {cardMethod.Value}");
                }
            }

            // The card ID is the enum member name, for example "Right" for CardPosition.Right, or
            // "Left" when the key is absent.
            var initialization = new GhCardInitializationCommandArgs(selections.StartingCardPosition.ToString());
            Console.WriteLine($"Initialize card {initialization.CardId}: check acquisition {initialization.CheckAcquisition}, prompt user {initialization.PromptUser}");
        }
    }
}
