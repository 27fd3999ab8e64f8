// Stand-in for the host program's assembly Brimerel.Xcalibur.Service.Contracts.Common: only the types the contracts name.
namespace Brimerel.Xcalibur.Service.Contracts.Common.Client
{
    public interface IGhCardClient
    {
    }

    public interface ISequenceDataClient
    {
    }

    public interface ISystemMonitorClient
    {
    }
}
