using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Framework.UI.Menu;
using BrimerelFisher.Xcalibur.Framework.UI.ToolBar;
using System.Windows.Input;

namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
    /// <summary>
    /// The IEquilibrateLCController interface provide services to equilibrate gateshead
    /// </summary>
    /// 
    public interface IEquilibrateLcController
    {
        /// <summary>
        ///     Gets a list of ToolBarCommandItem which need to display on toolbar
        /// </summary>
        IList<ToolBarCommandItem> ToolBarItems { get; }

        /// <summary>
        ///     Gets a list of MenuItems which need to display on menu bar
        /// </summary>
        IList<IMenuItemBase> MenuItems { get; }

        /// <summary>
        /// Command bound to the toolbar and menu entries listed above, so all of them share one
        /// enabled state.
        /// </summary>
        ICommand EquilibrateLcCommand { get; }
    }
}
