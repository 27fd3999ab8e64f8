// Stand-in for the host program's assembly BrimerelFisher.Xcalibur.Framework.UI: only the types the contracts name.
namespace BrimerelFisher.Xcalibur.Framework.UI.Menu
{
    public interface IMenuItemBase
    {
    }
}

namespace BrimerelFisher.Xcalibur.Framework.UI.ToolBar
{
    public class ToolBarCommandItem
    {
    }
}
