using Infragistics.Win.UltraWinToolTip;

namespace NorroTra.Modules.Stats
{
    /// <summary>
    /// Drives one statistics tab: it is initialized with its view the first time the tab is
    /// shown, then loads its data.
    /// </summary>
    public interface IStatsPresenter
    {
        bool Initialized { get; }

        void Initialize(IStatsView view, UltraToolTipManager toolTipManager);
        void LoadData();
    }
}
