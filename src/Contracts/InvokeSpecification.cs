/*
 * Pairs an invocation target with method configuration selections parsed from a JSON string, and
 * exposes both as read-only properties. The nested enums name the target, LC mode and card
 * position.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{

    public class InvokeSpecification
    {
        public enum InvokeTarget
        {
            SequenceSetup,
            InstrumentSetup,
        }

        public enum LcMode
        {
            Basic,
            Tandem,
        }

        public enum CardPosition
        {
            Left,
            Right,
        }

        public InvokeTarget Target { get; }

        public class MethodConfigSelections
        {
            public LcMode LcMode { get; set; }

            public bool FailOverEnabled { get; set; }

            public CardPosition StartingCardPosition { get; set; }

            /// <summary>
            /// Keys are card positions, and each maps to the method string for that card.
            /// </summary>
            public System.Collections.Generic.Dictionary<CardPosition, string> CardMethodInfo { get; set; }

            public int NumberOfSamples { get; set; }

            public int NumberOfReplicates { get; set; }
        }

        public MethodConfigSelections Selections { get; }

        public InvokeSpecification(InvokeTarget target, string jsonString)
        {
            Target = target;
            // A null jsonString is replaced by an empty string before Newtonsoft.Json parses it.
            // For empty input DeserializeObject returns null, so Selections may be null.
            Selections = JsonConvert.DeserializeObject<MethodConfigSelections>(jsonString ?? string.Empty);
        }
    }
}
