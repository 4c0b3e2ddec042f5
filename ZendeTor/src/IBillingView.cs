using Infragistics.Win.UltraWinGrid;

namespace ZendeTor
{
    /// <summary>
    /// The bulk billing screen, as the charge functions reach it.
    /// </summary>
    public interface IBillingView
    {
        UltraGrid GetChargeGrid();
    }
}
