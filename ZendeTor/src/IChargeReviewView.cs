/*
 * Declares a charge review view with four Initialize overloads, built from saved criteria,
 * explicit filters, a patient id or charge ids, plus status bar setters and grid access.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IChargeReviewView
    {
        void Initialize(CydeVo.Model.ChargeReviewCriteria settings);
        void Initialize(DateRangeValue ChargeDate, string BillTo, string Status, int Hold, int PatientID, int CaseTypeID, bool run_query);
        void Initialize(int PatientID);
        void Initialize(List<int> chgids);
        void SetStatusBarProg(int value);
        void SetStatusBarStatus(string status);
        UltraGrid GetChgGrid();
    }
}
