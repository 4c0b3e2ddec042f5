/*
 * Declares a view contract for a standard care calculation. It raises reset, calculate,
 * row-activation, item-removal and items-added events, and exposes plan, patient, visit-count and
 * fee-total values as read-only. The two Initialize overloads take either optional patient and
 * financial-category IDs, both defaulting to 0, or a key and a parent form.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
namespace ZendeTor {
    public interface IStdCareCalcView {
        event EventHandler ResetQty;
        event EventHandler ResetPrices;
        event EventHandler<IntEventArgs> CarePlanSchedVisitsChanged;
        event EventHandler Calculate;
        event EventHandler<GridRowEventArgs> ActivateRow;
        event EventHandler<TextEventArgs> RemoveItem;
        event EventHandler<CarePlanStdEventArgs> ItemsAdded;
        int CarePlanID { get; }
        int DaysOpen { get; }
        bool ForPatient { get; }
        string Key { get; }
        int PatientID { get; }
        int SchedTotalVisits { get; }
        decimal StdFeeTotal { get; }
        void Initialize(int PatientID = 0, int PatientFinCatID = 0);
        void Initialize(string key, System.Windows.Forms.Form parentForm);
    }
}
