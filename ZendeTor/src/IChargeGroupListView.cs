/*
 * Declares a list view of pending charge groups. It takes groups through LoadData and tracks the
 * current group id and search text. It raises events when a group is activated, a name is clicked,
 * charges are processed, the grid is sized, a refresh is requested or no data is found.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IChargeGroupListView
    {
        int CurrentChargeGroupID { get; set; }
        int GridTotalColumnWidth { get; }
        int RowCount { get; }
        string SearchText { get; set; }
        string Title { set; }
        DateTime VisitDate { set; }
        event EventHandler<PatientVisitEventArgs> OnChargeGroupActivated;
        event EventHandler OnNoData;
        event EventHandler<IntEventArgs> OnGridSized;
        event EventHandler<PatientVisitEventArgs> OnNameClicked;
        event EventHandler<PatientVisitEventArgs> OnProcessCharges;
        event EventHandler OnRefresh;
        event EventHandler<PatientVisitEventArgs> OnShowMenu;
        void LoadData(List<PendingChargeGroup> groups);
        void SelectChargeDate(CydeVo.QueryObj.PatientChargeDateQueryObj pcd);
        void ToggleAppMenu();
    }
}
