/*
 * Declares a ledger charge grid view keyed by LedgerTab. It wraps an UltraGrid, exposes a date
 * range control whose visibility can be toggled, and raises events for date changes, refresh
 * requests and popup menus, while charges and totals arrive through LoadData and LoadTotals.
 */
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IChargeGridView
    {
        IReportDateRange DateRangeControl { get; }
        bool DateRangeVisible { get; set; }
        UltraGrid Grid { get; }
        string GridText { get; set; }
        LedgerTab Key { get; }
        int PatientID { get; set; }
        int RowCount { get; }
        event System.EventHandler OnDateChanged;
        event System.EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        event System.EventHandler OnRefreshData;
        event System.EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        event System.EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        void AdjMode(bool value);
        bool CheckCharges(List<int> chargeIds);
        void HideBillingStatus();
        void Initialize(LedgerTab key, DateRange dateRange);
        void LoadData(List<LedgerCharge> charges, int id);
        /// <summary>
        /// Takes patient, case and FinCat ids together with an IncludeVisits flag.
        /// </summary>
        void LoadTotals(int PatientID, int PatientCaseID, int FinCatID, bool IncludeVisits);
        void SizeGrid();
        void StartRefresh();
    }
}
