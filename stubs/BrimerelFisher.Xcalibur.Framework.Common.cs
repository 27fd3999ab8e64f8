// Stand-in for the host program's assembly BrimerelFisher.Xcalibur.Framework.Common: only the types the contracts name.
namespace BrimerelFisher.Xcalibur.Framework.Common
{
    public class ObservableBindingList<T>
    {
    }
}
