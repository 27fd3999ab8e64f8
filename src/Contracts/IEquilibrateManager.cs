/*
 * Declares the contract for running an LC equilibration and the mass-spec acquisition around it.
 * Callers supply clients through InitClient, set MethodFileName and CardId, then can validate,
 * equilibrate, cancel, or pause and query acquisition. Progress is reported through start,
 * completion and acquisition-status events.
 */
using System;
using System.Threading.Tasks;
using BrimerelFisher.Xcalibur.Gateshead.Constants;
using Brimerel.Xcalibur.Service.Contracts.Common.Client;
using Brimerel.Xcalibur.Common.Models.GhCard;
using Brimerel.Xcalibur.Common.Models.GhCard.Events;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    public interface IEquilibrateManager
    {
        bool IsEquilibrating { get; set; }

        bool WaitingRequested { get; set; }

        Task<bool> Equilibrate();

        Task<bool> Cancel();

        event EventHandler<GhEquilibrateRequestCompletedEventArgs> EquilibrateCompleted;

        string MethodFileName { get; set; }

        string CardId { get; set; }

        Task<GhMethodValidationResponse> ValidateMethod();

        event EventHandler EquilibrateStart;

        Task<bool> AutoStartMs();

        bool IsAcquisitionRunning { get; set; }

        Task<bool> IsAcquisitionPaused();

        Task<bool> PauseAcquisition();

        /// <summary>
        /// Each client parameter defaults to null, so a caller may pass only the clients it has.
        /// </summary>
        void InitClient(IGhCardClient ghCardClient = null, ISequenceDataClient sequenceDataClient = null, ISystemMonitorClient systemMonitorClient = null);

        event EventHandler AcquisitionStatusChanged;

        AcquisitionStepEnum AcquisitionAction { get; set; }
    }
}
