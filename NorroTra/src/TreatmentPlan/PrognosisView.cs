/*
 * Hosts a NoteModuleHtmlView editor for the prognosis section, filling the control, and relays its
 * events. Either Initialize overload creates the editor and subscribes to its three events. HTML
 * changes pass straight out as OnValueChanged. The editor's custom button copies its HTML into
 * Html and raises OnComplete. Placeholder clicks are resolved against the visit and the location's
 * placeholders, and only a non-empty formatted result replaces the placeholder's description.
 */
using Infragistics.Win;
using CydeVo;
using System;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrVisit;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class PrognosisView : UserControl, ICtrlView
    {
        NoteModuleHtmlView Editor;

        public PrognosisView()
        {
            InitializeComponent();
            CanClose = true;
        }

        public void Initialize(IVisitData vd, string value)
        {
            Vd = vd;

            Editor = new NoteModuleHtmlView();

            Controls.Add(Editor);
            Editor.Dock = DockStyle.Fill;
            Editor.Initialize(vd, "Prognosis", "Prognosis", "", value, "Finished", false, true);
            Editor.OnHtmlChanged += Editor_OnHtmlChanged;
            Editor.OnPlaceholderClicked += Editor_OnPlaceholderClicked;
            Editor.OnCustomButtonClicked += Editor_OnCustomButtonClicked;
        }

        /// <summary>
        /// This overload has no visit, so Vd stays null and a placeholder click leaves the
        /// placeholder as it is.
        /// </summary>
        public void Initialize(int patientId, int patientCaseId, bool showFinished)
        {
            Editor = new NoteModuleHtmlView();

            Controls.Add(Editor);
            Editor.Dock = DockStyle.Fill;
            Editor.Initialize("Prognosis", patientId, patientCaseId, showFinished);
            Editor.OnHtmlChanged += Editor_OnHtmlChanged;
            Editor.OnPlaceholderClicked += Editor_OnPlaceholderClicked;
            Editor.OnCustomButtonClicked += Editor_OnCustomButtonClicked;
        }

        public event EventHandler OnComplete;
        public event EventHandler<TextEventArgs> OnValueChanged;

        public bool CanClose { get; set; }
        public string Html { get; private set; }
        IUserInfo TheUser => Constants.TheUser;
        ILocationData MyLoc => TheUser.Location;
        IVisitData Vd { get; set; }

        public void CloseControl() { }

        void Editor_OnPlaceholderClicked(object sender, PhEventArgs e)
        {
            // An empty ID, or no visit to take a value from, leaves the placeholder text unchanged.
            if (e.ID.Length == 0 || Vd == null)
            {
                return;
            }

            string htmlValue;
            var id = 0;

            // A non-numeric ID leaves id at 0, so "m12" can still reach the microeditor branch,
            // and "abc" ends with no field.
            if (e.ID.IsNumeric())
            {
                id = Convert.ToInt32(e.ID);
            }

            // When the ID parses to a negative number, e.g. "-3", its magnitude 3 is cast to
            // PhType and formatted from the description and current value.
            if (id < 0)
            {
                // Custom PhType
                htmlValue = Vd.FormatHtml((PhType)(-id), e.Description, e.CurrentValue);
                if (htmlValue.Length > 0)
                {
                    e.Description = htmlValue;
                }

                return;
            }

            MergeField field = null;

            // Replace strips every "m", so "m12" looks up micro-note placeholder 12.
            if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric())
            {
                // Microeditor
                field = new MergeField(MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(e.ID.Replace("m", ""))));
            }
            else if (id > 0)
            {
                // Note Module
                field = new MergeField(MyLoc.GetNoteModulePlaceholder(id));
            }

            // Neither a missing field nor a field with ID 0 is formatted, so the placeholder text
            // stays as it is.
            if (field == null)
            {
                return;
            }

            if (field.ID == 0)
            {
                return;
            }

            htmlValue = Vd.FormatHtml(field, e.CurrentValue);
            if (htmlValue.Length > 0)
            {
                e.Description = htmlValue;
            }
        }
        private void Editor_OnHtmlChanged(object sender, TextEventArgs e)
        {
            OnValueChanged?.Invoke(this, e);
        }

        private void Editor_OnCustomButtonClicked(object sender, EventArgs e)
        {
            // Html is set only here, so it stays null until the editor's custom button is clicked.
            Html = Editor.Html;
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
