using System.Drawing;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.PatientInfo
{
    /// <summary>
    /// The window body of a patient's timeline: it makes its own ControlForm and holds one view at
    /// a time (the timeline, then a visit or therapy log opened from it, then the timeline again).
    /// The main presenter finds an open timeline by PatientID and IsTimeline.
    /// </summary>
    public class ControlView : UserControl
    {
        public int PatientID { get; private set; }
        public bool IsTimeline { get; private set; }
        /// <summary>The form made by Initialize that shows this view.</summary>
        public ControlForm MyParent { get; private set; }

        public ControlView()
        {
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "ControlView";
            Size = new Size(1200, 800);
        }

        public void Initialize(int patientId, string title, bool isTimeline)
        {
            PatientID = patientId;
            IsTimeline = isTimeline;
            MyParent = this.InitializeForm(title, true, true);
        }

        /// <summary>
        /// Shows ctrl in place of the view held before, which is only taken off (its presenter
        /// keeps it to show again), and puts title on the window.
        /// </summary>
        public void AddCtrl(Control ctrl, string title)
        {
            SuspendLayout();
            Controls.Clear();
            ctrl.Dock = DockStyle.Fill;
            Controls.Add(ctrl);
            ResumeLayout();
            if (MyParent != null) MyParent.Title = title;
        }

        /// <summary>The visit and therapy log views are controls behind their interfaces.</summary>
        public void AddCtrl(IVisitView view, string title)
        {
            AddCtrl((Control)view, title);
        }

        public void AddCtrl(ITherapyLogView view, string title)
        {
            AddCtrl((Control)view, title);
        }
    }
}
