using System;
using ZendeTor;

namespace NorroTra.Modules.Stats
{
    /// <summary>
    /// A statistics tab of the analytics screen. The host listens to its status text, menu and
    /// enable/disable requests while it is on screen.
    /// </summary>
    public interface IStatsView
    {
        event EventHandler<TextEventArgs> OnHasMsg;
        event EventHandler<StatMenuEventArgs> OnShowMenu;
        event EventHandler OnDisable;
        event EventHandler OnEnable;

        IStatsPresenter Presenter { get; set; }
        bool IsDisposed { get; }
    }
}
