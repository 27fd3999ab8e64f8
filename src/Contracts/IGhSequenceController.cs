using System;
using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities;
using BrimerelFisher.Xcalibur.Framework.Common;
using BrimerelFisher.Xcalibur.Sequence.Data;
using BrimerelFisher.Xcalibur.Sequence.ViewModels;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    /// <summary>
    /// Interface which consisted a list of dgCard controllers and provide services to operate gateshead sequence
    /// </summary>
    public interface IGhSequenceController
    {
        /// <summary>
        /// Sets capabilities derived from a Xcalibur sequence 
        /// </summary>
        /// <param name="capabilites">dictionary of capabilities from a sequence</param>
        void SetSequenceCapabilities(IReadOnlyDictionary<CapabilityTypes, BaseCapability> capabilites);

        /// <summary>
        /// Gets the gateshead run mode
        /// </summary>
        GhInfoCapability.GhRunMode RunMode { get; }

        /// <summary>
        /// True when gateshead is in TandemUSED mode, otherwise false
        /// </summary>
        bool IsLcModeTandem { get; }

        /// <summary>
        /// True when configuration contain both evo and ultimate pump, otherwise false
        /// </summary>
        bool IsFullGatesheadConfiguration { get; }

        /// <summary>
        /// True When gateshead supporting tandem mode, otherwise false
        /// </summary>
        bool CanLcSupportTandemMode { get; }

        /// <summary>
        /// True When has no EVO card, otherwise false
        /// </summary>
        bool IsGhMsOnlyConfiguration { get; }

        /// <summary>
        /// Gets the gateshead failover mode
        /// </summary>
        GhInfoCapability.GhFailOverMode FailOverMode { get; }

        /// <summary>
        /// True when gateshead FailOverMode is single, otherwise false
        /// </summary>
        bool IsFailOverModeEnabled { get; }

        /// <summary>
        /// Set LrLr Pattern For Tandem Use
        /// </summary>
        /// <param name="items">list of sequences</param>
        void SetLrLrPatternForTandem(IList<SequenceItemViewModel> items);

        /// <summary>
        /// A Method which use in converting older version of Sequence method content to the 
        /// new version with card method used.
        /// </summary>
        void SetCardMethodInfo(Dictionary<string, string> cardMethodInfo = null);

        /// <summary>
        /// Gets the extra columns from gh card methods
        /// </summary>
        /// <returns></returns>
        string[] GetExtraColumns(ExtraColumnInfo[] columnInfo);

        /// <summary>
        /// Get the card method for the given position
        /// </summary>
        /// <param name="position">the gh card position either left or right</param>
        /// <returns>the card method that was selected for the given position</returns>
        string GetMethodForCard(string position);

        /// <summary>
        ///     Correct and fix the step by converting nonGh sequence to gateshead
        ///     compatible sequence
        /// </summary>
        /// <remarks>Changed the prototype to  accommodate seamless switching</remarks>
        void ConvertNonGhSequenceToGhSequence(ISequenceData sequence, bool isDualPumpSystem);

        /// <summary>
        ///     Converting Currently loaded  tandem sequence to single pump  sequence
        /// </summary>
        /// <param name="sequence">current open sequence in sequence</param>
        void ConvertTandemSequenceToSinglePumpSequence(ISequenceData sequence, bool isDualPumpSystem);

        /// <summary>
        ///     Check if current open sequence is Gh compatible sequence, if it is return true, else return false
        /// </summary>
        /// <returns>true if current open sequence is Gh compatible sequence, else return false</returns>
        bool IsGateheadSequence(ISequenceData sequence);


        /// <summary>
        ///     Check if current sequence is tandem type
        /// </summary>
        /// <returns></returns>
        bool IsTandemSequence(ISequenceData sequence);


        /// <summary>
        /// Set the sequence property isReadonly per xml config. In basic card position column is readonly in tandem mode
        /// </summary>
        /// <param name="sequenceExtensionInfo">the sequnce info</param>
        /// <param name="isReadOnly">set to true to make property readonly, set to false to make property write enabled</param>
        void SetGhCardPositionColumnReadOnlyProperty(SequenceExtensionInfo sequenceExtensionInfo, bool isReadOnly);

        /// <summary>
        /// Sets the card position to "Left" if it has not been set before.
        /// </summary>
        /// <param name="items">A collection of msRunSettings</param>
        /// <param name="cardPosition">What to set the cardPosition to</param>
        /// <exception cref="ArgumentNullException">if items argument is null</exception>
        /// <exception cref="ArgumentNullException">if items argument is empty</exception>
        void SetGhCardPosition(IList<SequenceItemViewModel> items, bool isDualPump, string cardPosition = null);

        /// <summary>
        ///     Sets the same instrument method to Full and Tandem Samples in the sequence table 
        /// </summary>
        /// <param name="items"></param>
        /// <param name="instrumentMethod"></param>
        void SetTandemModeInstrumentMethod(ObservableBindingList<SequenceItemViewModel> items,string instrumentMethod);


        /// <summary>
        /// Sets storage buffer when changing run mode
        /// </summary>
        /// <param name="sequenceExtensionInfo">The sequence data</param>
        /// <param name="capabilities">The viewmodel capabilities</param>
        /// <param name="runMode">The selected runmode</param>
        void SetRunMode(SequenceExtensionInfo sequenceExtensionInfo, IReadOnlyDictionary<CapabilityTypes, BaseCapability> capabilities, GhInfoCapability.GhRunMode runMode);


        /// <summary>
        /// Sets storage buffer when changing failover mode
        /// </summary>
        /// <param name="sequenceExtensionInfo">The sequence data </param>
        /// <param name="failOverMode">The selected failover mode</param>
        void SetFailOverMode(SequenceExtensionInfo sequenceExtensionInfo, bool failOverMode);

        /// <summary>
        /// Sets to empty the instrumentMethod for all samples
        /// </summary>
        /// <param name="items">A collection of samples</param>
        void SetInstrumentMethodEmpty(IList<SequenceItemViewModel> items);

        /// <summary>
        /// Extracts left/right card methods info from sequence and updates sequence 
        /// grid with same
        /// </summary>
        /// <param name="sequence">The sequence data</param>
        /// <param name="items">The items data in sequence grid</param>
        void ConstructCardMethodInfoFromSequence(ISequenceData sequence, ObservableBindingList<SequenceItemViewModel> items);


        /// <summary>
        /// Adjust Card position for the samples individually according to their card method 
        /// files Card1Path and Card2Path respectively
        /// </summary>
        /// <param name="sequence">The sequence data</param>
        void AdjustCardPositionForBasicTypeSequence(ISequenceData sequence);
            
        /// <summary>
        /// Get Run mode from GhRelatedData in ExtensionArea of sequence  
        /// </summary>
        /// <param name="info">The sequence extension info</param>
        /// <returns>runmode</returns>
        GhInfoCapability.GhRunMode GetRunModeFromExtensionInfo(SequenceExtensionInfo info);

        /// <summary>
        /// Get failOver mode from GhRelatedData in ExtensionArea of sequence  
        /// </summary>
        /// <param name="info">The sequence extension info</param>
        /// <returns>The current failover mode saved in sequence</returns>
        bool GetFailOverModeFromExtensionInfo(SequenceExtensionInfo info);

        /// <summary>
        /// Updates instrumentMethodsUsed key to Sequence extended data
        /// </summary>
        /// <param name="instMethodsList">List of instrument methods names corresponding to sequence column SampleInfo.InstrumentMethod</param>
        void UpdateInstrumentMethodsUsedToJson(IList<string> instMethodsList);
    }
}
