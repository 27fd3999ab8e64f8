namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    /// <summary>
    ///     Initialization command arguments for GH EASY-Card 
    /// </summary>
    public class GhCardInitializationCommandArgs
    {
        /// <summary>
        ///     Whether check if acquisition is running. Don't initialize if so.
        /// </summary>
        public bool CheckAcquisition { get; }

        /// <summary>
        ///     Card id
        /// </summary>
        public string CardId { get; }

        /// <summary>
        ///     Show prompt window to ask customer's decision for continue/cancel
        /// </summary>
        public bool PromptUser { get; }

        /// <summary>
        ///     Constructor, call instead of default constructor
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="checkAcquisition"></param>
        /// <param name="promptUser"></param>
        public GhCardInitializationCommandArgs(string cardId, bool checkAcquisition = false, bool promptUser = false)
        {
            // All three values are fixed at construction and have no setters, so a changed option
            // needs a new instance.
            CardId = cardId;
            CheckAcquisition = checkAcquisition;
            PromptUser = promptUser;
        }
    }
}
