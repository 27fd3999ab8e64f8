using Brimerel.Xcalibur.Common.Models.GatesheadConfiguration;
using Brimerel.Xcalibur.Common.Models.GhCard;
using Brimerel.Xcalibur.Common.Models.GhCard.Events;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    /// <summary>
    /// Interface used to provide services to get gateshead EASY Card information
    /// </summary>
    public interface IGhCardController
    {
        #region EVENTS
        /// <summary>
        /// Event triggered when a card is successfully inserted
        /// </summary>
        event EventHandler<GhCardInsertedEventArgs> CurrentEasyCardInserted;

        /// <summary>
        /// Event triggered when device source changed
        /// </summary>
        event EventHandler<GhDeviceSourceChangedEventArgs> CurrentDeviceSourceChanged;

        /// <summary>
        /// Event triggered when device source detected
        /// </summary>
        event EventHandler<GhDeviceSourceDetectedEventArgs> CurrentDeviceSourceDetected;

        /// <summary>
        /// Event triggered when the current card had completed optimization.
        /// </summary>
        event EventHandler<GhCardOptimizeCompletedEventArgs> CurrentEasyCardOptimizeCompleted;
        /// <summary>
        /// Event triggered at the beginning and ending of optimization process.
        /// </summary>
        event EventHandler<GhCardOptimizationStatusEventArgs> CurrentEasyCardOptimizeStatusChanged;

        /// <summary>
        /// Event triggered when the current card had failed.
        /// </summary>
        event EventHandler<GhCardFailureEventArgs> CurrentEasyCardFailure;

        #endregion

        /// <summary>
        /// True if an card is currently inserted, otherwise false
        /// </summary>
        bool CardInserted { get; }

        /// <summary>
        /// Determine if all capabilities of a given GhCard status response has inserted
        /// </summary>
        /// <returns>True if all has inserted, otherwise reture false</returns>
        bool IsAllCardsInserted();

        /// <summary>
        /// Determine if gateshead EASY-Card has inserted
        /// </summary>
        /// <returns>True if has inserted, otherwise reture false</returns>
        Task<bool> CheckAnyEasyCardHasInserted();

        /// <summary>   Find left card or right card had insert  </summary>
        /// <returns>   .</returns>        
        Task CheckAnyGhCardHasInsertState();

        /// <summary> the validation result</summary>
        Task<string> Validate(string cardId = null);

        /// <summary>
        /// get gh card statuses which stored in property of _cardStatusDictionary
        /// and it will update according to GhCardStatusUpdatedEventEvent
        /// if gh card statuses all empty mean the GHServic may had unexpected exit or no gh card are
        /// Installed
        /// </summary>
        Task<Dictionary<string, GhCardStatus>> GetGhCardStatusAll();

        /// <summary>
        /// get gh configuration setting info
        ///  has any left and right gh Card
        /// </summary>
        Task<GatesheadConfigurationResponse> GatesheadConfigurationResponse(int millisecondsTimeout = 0);

        /// <summary>
        /// Checks the given default instrument methods against the cards and returns the result as
        /// one response.
        /// </summary>
        Task<DefaultMethodValidationResponse> ValidateDefaultMethod(string[] defaultInstrumentMethods);
    }
}
