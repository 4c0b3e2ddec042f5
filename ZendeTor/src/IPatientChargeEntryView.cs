/*
 * Defines what a charge-entry screen must offer. It raises events for grid cell edits, charge
 * activation, deletion, date-of-service changes, item searches and ordinal changes. It exposes
 * header values and methods to bind, refresh and size a grid of TranViewModel rows. The charge
 * diag, calendar, note, payment and Tp sub-views come from its Get methods rather than from
 * properties. Case, doctor and financial-category lists arrive through the Load methods.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IPatientChargeEntryView
    {
        event EventHandler OnAdd;
        /// <summary>
        /// CellEventArgs is the Infragistics grid type, so handlers receive the grid cell the event
        /// concerns.
        /// </summary>
        event EventHandler<CellEventArgs> OnCellUpdate;
        event EventHandler<IntEventArgs> OnChargeActivated;
        event EventHandler<IntEventArgs> OnDelete;
        event EventHandler<DateEventArgs> OnDosChanged;
        event EventHandler<SearchEventArgs> OnItemSearch;
        event EventHandler OnOrdinalChanged;
        event EventHandler OnShowPrevVisits;

        decimal Adj { get; set; }
        DateTime DateOfService { get; set; }
        bool InsVisible { get; set; }
        string LocalUse { get; set; }
        bool LocalUseVisible { get; set; }
        /// <summary>
        /// Write-only: callers can assign the image but cannot read it back through this interface.
        /// </summary>
        Image NameLabelImage { set; }

        /// <summary>
        /// Takes a BindingList, whose ListChanged notifications let bound controls follow added and
        /// removed items without a new bind.
        /// </summary>
        void BindData(BindingList<TranViewModel> tranList);
        void ClosePopup();
        void DeleteCurrentTran();
        IChargeDiagView GetChargeDiagView();
        IChargeEntryCalendarView GetChargeEntryCalendarView();
        IChargeEntryNoteView GetChargeEntryNoteView();
        IChargeEntryPaymentView GetChargeEntryPaymentView();
        IChargeEntryTpView GetChargeEntryTpView();
        /// <summary>
        /// Maps an int ordinal to an int row index; InitializeRow also takes an ordinal, not a row
        /// index.
        /// </summary>
        int GetRowIndex(int ordinal);
        void IsLoading(bool is_loading);
        void LoadCaseList(List<IPatientCaseViewModel> list);
        void LoadDoctorList(List<DoctorViewModel> list);
        void LoadFinCatList(List<IPatientFinCatViewModel> list);
        void LoadHeader(string AcctNo, string Name, string Dmpo, DateTime VisitDate, DateTime? OnsetDate);
        void RefreshData(int idx);
        void RefreshTran(Tran t);
        void InitializeRow(int ordinal);
        void Reset();
        void ShowAllowed(bool value);
        void ShowPopup(Control ctrl);
        void SizeGrid();
        void UpdateData();
        void ShowAWaitCursor();
        void ShowADefaultCursor();
    }
}
