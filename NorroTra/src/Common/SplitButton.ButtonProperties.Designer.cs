namespace NorroTra.Modules.Common
{
    partial class SplitButton
    {
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
    }
}
