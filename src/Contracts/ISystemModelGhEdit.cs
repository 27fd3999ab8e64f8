using Brimerel.Xcalibur.Common.Models.GatesheadConfiguration;
using Brimerel.Xcalibur.Common.Models.GhCard;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    /// <summary>
    /// Write-only: the system model receives configuration and insertion state here and never
    /// exposes it through this interface.
    /// </summary>
    public interface ISystemModelGhEdit
    {
        /// <summary>
        /// Set Gateshead configuration info
        /// </summary>
        GatesheadConfigurationResponse GatesheadConfiguration { set; }

        /// <summary>
        /// Set Whether 
        ///  has any left and right gh Card
        /// </summary>
        bool IsGatesheadCardInserted { set; }
    }
}
