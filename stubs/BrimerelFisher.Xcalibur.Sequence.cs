// Stand-in for the host program's assembly BrimerelFisher.Xcalibur.Sequence: only the types the contracts name.
namespace BrimerelFisher.Xcalibur.Sequence.Data
{
    public interface ISequenceData
    {
    }

    public class SequenceExtensionInfo
    {
    }

    public class ExtraColumnInfo
    {
    }
}

namespace BrimerelFisher.Xcalibur.Sequence.ViewModels
{
    public class SequenceItemViewModel
    {
    }
}
