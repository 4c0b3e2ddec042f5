using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace ZendeTor
{
    /// <summary>
    /// Shell view for charge entry. It hosts the group list and the patient charge entry view, and
    /// shows peek popups.
    /// </summary>
    public interface IChargeEntryView
    {
        int LocationID { get; }
        int PatientID { get; }
        IChargeEntryPresenter Presenter { get; }
        event System.EventHandler<PatientVisitEventArgs> OnGroupMenuToolClicked;
        void Initialize(IChargeEntryPresenter presenter);
       
        /// <summary>
        /// Performs 'enable' processes that are common between single- and multi-patient
        /// views.
        /// </summary>
        void Enable();

        /// <summary>
        /// Performs 'disable' processes that are common between single- and multi-patient
        /// views.
        /// </summary>
        void Disable();
        void ClosePeekPopup();
        IChargeGroupListView GetChargeGroupListView();
        IPatientChargeEntryView GetPatientChargeEntryView();
        void Loading(bool is_loading);
        /// <summary>
        /// Receives the total column width so the list panel can be sized to fit its grid.
        /// </summary>
        void SetListWidth(int total_column_width);
        void SetText(string value);
        void ShowGroupMenu(PatientVisitEventArgs e);
        /// <summary>
        /// The overloads differ only in how the popup is placed or captioned: by point, by caption,
        /// or anchored to an owner UI element.
        /// </summary>
        void ShowPeekPopup(Control ctrl);
        void ShowPeekPopup(UserControl view);
        void ShowPeekPopup(UserControl view, Point location);
        void ShowPeekPopup(UserControl view, string caption);
        void ShowPeekPopup(UserControl view, string caption, UIElement owner_element);
    }
}
