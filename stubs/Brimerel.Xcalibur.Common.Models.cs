// Stand-in for the host program's assembly Brimerel.Xcalibur.Common.Models: only the types the contracts name.
using System;

namespace Brimerel.Xcalibur.Common.Models.Experiment.Capabilities
{
    public enum CapabilityTypes
    {
    }

    public abstract class BaseCapability
    {
    }

    public class GhInfoCapability : BaseCapability
    {
        public enum GhRunMode
        {
        }

        public enum GhFailOverMode
        {
        }
    }
}

namespace Brimerel.Xcalibur.Common.Models.GatesheadConfiguration
{
    public class GatesheadConfigurationResponse
    {
    }
}

namespace Brimerel.Xcalibur.Common.Models.GhCard
{
    public class GhCardStatus
    {
    }

    public class GhMethodValidationResponse
    {
    }

    public class DefaultMethodValidationResponse
    {
    }
}

namespace Brimerel.Xcalibur.Common.Models.GhCard.Events
{
    public class GhCardInsertedEventArgs : EventArgs
    {
    }

    public class GhDeviceSourceChangedEventArgs : EventArgs
    {
    }

    public class GhDeviceSourceDetectedEventArgs : EventArgs
    {
    }

    public class GhCardOptimizeCompletedEventArgs : EventArgs
    {
    }

    public class GhCardOptimizationStatusEventArgs : EventArgs
    {
    }

    public class GhCardFailureEventArgs : EventArgs
    {
    }

    public class GhEquilibrateRequestCompletedEventArgs : EventArgs
    {
    }
}
