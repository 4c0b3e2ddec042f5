/*
 * Edits the future-care part of a narrative: an include checkbox, anticipated visits and cost, a
 * list of referrals and a free-text paragraph. Initialize fills the controls from the stored
 * "FutureSettings" and "FutureText" values; when no settings exist, it checks include and seeds
 * referrals from GetInitialTp's result. Changes to visits, cost, include or referrals rebuild the
 * paragraph through GenerateText, and the Loading flag keeps those handlers quiet while values are
 * set in code. Save writes GetSettings' pipe-separated "key=value" string and the current text,
 * the same format Initialize parses.
 */
namespace CalroRio.Modules.PINarrative
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using CydeVo;
    using NorroTra;
    using NorroTra.Modules.Common;
    using ZendeTor;
    using CydeVo.Model;
    using NorroTra.Model;

    public partial class FutureView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Read live from the checkbox, so GenerateText and GetSettings see its state at the moment
        /// they run.
        /// </summary>
        public bool Include { get { return IncludeEditor.Checked; } }
        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// True while Initialize fills controls or while the checkbox is reset in code; every
        /// change handler returns early so programmatic changes neither rebuild text nor prompt the
        /// user.
        /// </summary>
        private bool Loading { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// Chosen statement text, filled from settings or by GetFutureCare.
        /// </summary>
        private string FutureCare { get; set; }

        public FutureView()
        {
            InitializeComponent();

            // Starts empty so the Length checks in GenerateText, GetSettings and the checkbox
            // handler never meet null.
            FutureCare = string.Empty;

            SelectButton.Appearance.Image = Methods.GetAppImage("edit");
            RefButton.Appearance.Image = Methods.GetAppImage("edit");
        }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            // Set before any control is touched so the ValueChanged and CheckedChanged handlers
            // ignore the assignments below.
            Loading = true;

            Db = db;
            PatientID = nar.PatientID;

            var future = Helpers.GetValue(values, "FutureSettings");

            if (future.Length > 0)
            {
                var items = future.RemovePipes();
                foreach (var item in items)
                {
                    if (item.StartsWith("IncludeFuture")) { IncludeEditor.Checked = true; }
                    // Takes the segment after the first '='; "NumVisits=3" sets 3, and Convert
                    // throws if that segment is not numeric.
                    if (item.StartsWith("NumVisits")) { VisitsEditor.Value = Convert.ToInt32(item.Split('=')[1]); }
                    if (item.StartsWith("Cost")) { CostEditor.Value = Convert.ToDecimal(item.Split('=')[1]); }
                    // Split('=')[1] keeps only the text between the first and any second '=' in
                    // the item.
                    if (item.StartsWith("FutureCare")) { FutureCare = item.Split('=')[1]; }

                    if (item.StartsWith("Referrals"))
                    {
                        // Referrals are stored comma-separated, matching how GetSettings joins the
                        // grid rows.
                        var refs = item.Split('=')[1].RemoveCommas(false);
                        foreach (var val in refs)
                        {
                            RefDataSource.Rows.Add(new object[] { val });
                        }
                    }
                }
            }
            else
            {
                // Empty settings mean nothing was saved yet; GetSettings always writes NumVisits
                // and Cost, so after one Save this branch no longer runs.
                IncludeEditor.Checked = true;

                var tp = Helpers.GetInitialTp(db, nar.PatientCaseID);

                if (tp != null)
                {
                    foreach (var value in db.GetTpValues(tp.ID, "Referrals Expected"))
                    {
                        RefDataSource.Rows.Add(new object[] { value });
                    }
                }
            }

            // Stored text is shown as saved rather than regenerated, so manual edits in the text
            // box survive reopening.
            if (Helpers.GetValue(values, "FutureText").Length > 0)
            {
                txtText.Text = Helpers.GetValue(values, "FutureText");
            }
            else
            {
                GenerateText();
            }

            Loading = false;
        }

        /// <summary>
        /// Returns true whenever both updates complete; an exception from NarrativeBp propagates to
        /// the caller.
        /// </summary>
        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "FutureSettings", GetSettings());
                bp.UpdateNarrativeValue(ID, "FutureText", txtText.Text);
            }
            return true;
        }

        private void GenerateText()
        {
            // The whole text is replaced, so manual edits in txtText are lost whenever visits,
            // cost, include or referrals change.
            txtText.Text = "";

            if (Include)
            {
                // The statement appears only when include is checked; the visits, cost and
                // referral lines below are added regardless of the checkbox.
                if (FutureCare.Length > 0) { txtText.Text = FutureCare; }
            }

            var list = new System.Collections.Generic.List<string>();

            // Zero values are left out: with 4 visits, cost 0 and one referral, the list holds two
            // lines.
            if (((int)VisitsEditor.Value) > 0) { list.Add(string.Format("Number of visits anticipated: {0}", (int)VisitsEditor.Value)); }
            if (CostEditor.Value > 0) { list.Add("Total approximate cost of future care: " + CostEditor.Value.ToString("c")); }

            if (RefGrid.Rows.Count > 0)
            {
                var refs = new System.Collections.Generic.List<string>();
                foreach (UltraGridRow value in RefGrid.Rows)
                {
                    refs.Add(value.GValue());
                }
                list.Add("Future referrals anticipated: " + refs.AddCommasWithAnd());
            }

            if (list.Count > 0)
            {
                // The two-line break is added only when a statement precedes the list.
                txtText.Text += ((txtText.Text.Length > 0) ? Formatting.GetRet(2) : "") + list.AddLineFeed();
            }
        }

        private string GetSettings()
        {
            var settings = string.Empty;

            if (Include) { settings += "IncludeFuture"; }

            // NumVisits and Cost are written even when zero, so with include checked and 2 visits
            // the string starts "IncludeFuture|NumVisits=2|Cost=" followed by the cost.
            settings += (settings.Length > 0 ? "|" : "") + string.Format("NumVisits={0}", (int)VisitsEditor.Value);
            settings += (settings.Length > 0 ? "|" : "") + string.Format("Cost={0}", CostEditor.Value);

            var visits = string.Empty;
            foreach (UltraGridRow row in RefGrid.Rows)
            {
                // Joined with commas, so a referral containing a comma comes back as two rows
                // after Initialize splits it.
                visits += (visits.Length > 0 ? "," : "") + row.GValue();
            }
            if (visits.Length > 0)
            {
                settings += (settings.Length > 0 ? "|" : "") + "Referrals=" + visits;
            }

            if (FutureCare.Length > 0)
            {
                settings += (settings.Length > 0 ? "|" : "") + "FutureCare=" + FutureCare;
            }

            return settings;
        }

        private bool GetFutureCare()
        {
            // Returns true only when the prompt succeeds; the chosen text is passed through
            // FormatSentence with the patient before being kept.
            var value = Methods.GetCustomInput("Select Future Care Statement", "", "", false, Db.GetPatient(PatientID), new MicroNotesParm("FutureCare"));
            if (value.Success)
            {
                FutureCare = Db.FormatSentence(value.Value, Db.GetPatient(PatientID));
                return true;
            }
            return false;
        }

        private void AddViewToList(ref List<TpViewModel> list, bool selected, string code, string value, string text)
        {
            // A code is matched case-insensitively and text exactly, and an empty code or text
            // skips that check; entries added first, such as the grid rows, win over later
            // duplicates.
            if (code.Length > 0 && list.Where(a => a.Code.ToLower() == code.ToLower()).Any()) { return; }
            if (text.Length > 0 && list.Where(a => a.Text == text).Any()) { return; }
            list.Add(new TpViewModel(selected, code, value, text));
        }

        private void VisitsEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            GenerateText();
        }

        private void CostEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            GenerateText();
        }

        private void IncludeEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            // Checking include with no statement opens the prompt; on cancel the box is unchecked
            // under Loading so this handler does not run again.
            if (Include && FutureCare.Length == 0)
            {
                if (GetFutureCare())
                {
                    GenerateText();
                }
                else
                {
                    Loading = true;
                    IncludeEditor.Checked = false;
                    Loading = false;
                }
            }
            else
            {
                GenerateText();
            }
        }

        private void Referral_ValueChanged(object sender, TextEventArgs e)
        {
            // Rebuilds the rows from the panel's whole current selection on every select or
            // deselect, and reloads the grid so GenerateText reads the new rows.
            RefDataSource.Rows.Clear();
            foreach (var item in ((SelectButtonPanel)sender).Selected)
            {
                RefDataSource.Rows.Add(new object[] { item });
            }
            RefGrid.Rows.Refresh(RefreshRow.ReloadData);
            GenerateText();
        }

        private void RefGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            RefGrid.SizeUltraGrid(true, true, false, false, false, false, false, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
        }

        private void RefButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var values = new List<TpViewModel>();

            foreach (UltraGridRow row in RefGrid.Rows)
            {
                AddViewToList(ref values, true, row.GValue(), row.GValue(), row.GValue());
            }

            foreach (var item in Db.GetTpText("Referrals"))
            {
                AddViewToList(ref values, false, item.Value, item.Value, item.Value);
            }

            // The panel lists current referrals preselected, then the remaining GetTpText values
            // unselected, and reports each toggle to Referral_ValueChanged.
            var panel = new SelectButtonPanel { Font = this.Font };
            foreach (var item in values)
            {
                panel.AddItem(item.Value);
                if (item.Selected) { panel.SelectItem(item.Value); }
            }

            panel.OnItemSelected += Referral_ValueChanged;
            panel.OnItemDeselected += Referral_ValueChanged;

            PeekPopup.Content = panel;
            PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.Default);

            this.ShowDefaultCursor();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // On cancel the previous statement and text are left unchanged.
            if (GetFutureCare())
            {
                GenerateText();
            }
        }
    }
}
