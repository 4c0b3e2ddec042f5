/*
 * Shows cervical pickers in Cpanel and lumbar pickers in Lpanel, all bound to one Shin record, and
 * displays the region, category and total scores returned by the data access object. Initialize
 * must run after construction and before use: it stores the data access, record and exam flag,
 * wires the picker handlers, fills each picker's choice list, copies exam type and x-ray state
 * from the record, then loads values and computes scores. After setup, each picker or exam-type
 * change writes the enabled picker values back into MyShi and asks Db.GetShinScores for new
 * totals, so the record changes while the user edits, not only on Save. The Auto flag makes the
 * handlers return early while the code itself is setting values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;

namespace NorroTra.Modules.Shi
{
    public partial class ShiScoreView : UserControl
    {

        public ShiScoreView()
        {
            InitializeComponent();
            // Auto stays true until the end of Initialize, so change events raised during setup,
            // before Db and MyShi are assigned, return early.
            Auto = true;
        }

        public void Initialize(ZendeTor.IEhrDataAccess db, CydeVo.Model.Shin shi, bool hasExam)
        {
            // Db and MyShi must be set before LoadData, because CalcScores passes the record to
            // Db.
            Db = db;
            MyShi = shi;
            HasExam = hasExam;

            LoadHandlers();

            // Each picker gets its own table from a separate ObjListToDt call. It starts at -1,
            // which means no selection and shows as blank.
            foreach (ShiScore ctrl in new ShiScore[] { PostureC, PostureL, SagC, SagL, SpineC, SpineL, DegLatC, DegLatL})
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.RenvatecList(), "", true));
                ctrl.SetValue(-1);
            }
            foreach (ShiScore ctrl in new ShiScore[] { RomC, RomL})
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.Roms(), "", true));
                ctrl.SetValue(-1);
            }
            foreach (ShiScore ctrl in new ShiScore[] { HsmsC, HsmsL, OrthoC, OrthoL, NeuroC, NeuroL})
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.Nums(), "", true));
                ctrl.SetValue(-1);
            }
            foreach (ShiScore ctrl in new ShiScore[] {  DysSegC, DysSegL })
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.Segs(), "", true));
                ctrl.SetValue(-1);
            }
            foreach (ShiScore ctrl in new ShiScore[] { VasC, VasL })
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.VasList(), "", true));
                ctrl.SetValue(-1);
            }
            foreach (ShiScore ctrl in new ShiScore[] { Neck, Oswestry })
            {
                ctrl.SetDataSource(Methods.ObjListToDt(ShiHelpers.Percs(), "", true));
                ctrl.SetValue(-1);
            }

            // Setting the exam type here does not reload the view through its handler, because
            // Auto is still true. LoadData below is called explicitly instead.
            if (MyShi != null)
            {
                ExamTypeEditor.Value = MyShi.ExamType;
                XrayEditor.Checked = MyShi.Xray;
            }
            else
            {
                // Data value 0 is the "Both" item in the combo, so both panels are active.
                ExamTypeEditor.Value = 0;
            }

            ShowXray();

            LoadData();

            Auto = false;
        }

        /// <summary>
        /// The combo's data values are 1 for cervical, 2 for lumbar and 0 for both.
        /// </summary>
        public int ExamType { get { return Convert.ToInt32(ExamTypeEditor.Value); } }
        public bool Xray { get { return XrayEditor.Checked; } }
        /// <summary>
        /// The setter shows or hides the label and the text box together. The getter reads only the
        /// text box.
        /// </summary>
        public bool NotesVisible { get { return txtNotes.Visible; } set { lblNotes.Visible = txtNotes.Visible = value; } }
        public string Notes { get { return txtNotes.Text; } set { txtNotes.Text = value; } }
        public CydeVo.Model.Shin MyShi { get; set; }
        /// <summary>
        /// This property has the same name as the ShiScore control type. It holds the result of the
        /// most recent CalcScores.
        /// </summary>
        public CydeVo.Model.ShinScore ShiScore { get; private set; }

        private ZendeTor.IEhrDataAccess Db { get; set; }
        private bool HasExam { get; set; }
        private bool Auto { get; set; }
        private int ShinID { get { return MyShi.ID; } }

        private void LoadData()
        {
            if (MyShi != null)
            {
                // The record has a single Hsms field, so it fills both the cervical and the lumbar
                // HSMS pickers.
                HsmsC.SetValue(MyShi.Hsms);
                RomC.SetValue(MyShi.RomC);
                DysSegC.SetValue(MyShi.DysSegC);
                SagC.SetValue(MyShi.XraySagC);
                SpineC.SetValue(MyShi.XraySpineC);
                DegLatC.SetValue(MyShi.XrayDegLatC);
                PostureC.SetValue(MyShi.PostureC);
                VasC.SetValue(MyShi.VasC);
                Neck.SetValue(MyShi.Neck);
                OrthoC.SetValue(MyShi.OrthoC);
                NeuroC.SetValue(MyShi.NeuroC);

                HsmsL.SetValue(MyShi.Hsms);
                RomL.SetValue(MyShi.RomL);
                DysSegL.SetValue(MyShi.DysSegL);
                SagL.SetValue(MyShi.XraySagL);
                SpineL.SetValue(MyShi.XraySpineL);
                DegLatL.SetValue(MyShi.XrayDegLatL);
                PostureL.SetValue(MyShi.PostureL);
                VasL.SetValue(MyShi.VasL);
                Oswestry.SetValue(MyShi.Oswestry);
                OrthoL.SetValue(MyShi.OrthoL);
                NeuroL.SetValue(MyShi.NeuroL);
            }
            // LoadType runs after the values are set. It can then clear the pickers of an inactive
            // panel or refill the empty pickers of an active one.
            LoadType();
            CalcScores();
        }

        /// <summary>
        /// Save only copies control values into MyShi. Writing the record anywhere else is left to
        /// the caller.
        /// </summary>
        public void Save()
        {
            UpdateValues();
        }

        private void AllWnl(Panel pnl)
        {
            // The check matches on the type name, so the score labels in the panel are skipped.
            foreach (object ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "ShiScore")
                {
                    ((ShiScore)ctrl).SetValue(0);
                }
            }

        }

        /// <summary>
        /// Each call adds one more subscription per picker, so this is meant to run once, from
        /// Initialize.
        /// </summary>
        private void LoadHandlers()
        {
            foreach (object ctrl in Cpanel.Controls)
            {
                if (ctrl.GetType().Name == "ShiScore")
                {
                    ((ShiScore)ctrl).ValueChanged += new EventHandler(Score_ValueChanged);
                }
            }
            foreach (object ctrl in Lpanel.Controls)
            {
                if (ctrl.GetType().Name == "ShiScore")
                {
                    ((ShiScore)ctrl).ValueChanged += new EventHandler(Score_ValueChanged);
                }
            }
        }

        /// <summary>
        /// The property is looked up by the control's name, for example "Neck" reads MyShi.Neck. If
        /// no property has that name, the result is -1, an empty picker.
        /// </summary>
        private int GetValue(string ctrlName)
        {
            foreach (PropertyInfo prop in MyShi.GetType().GetProperties())
            {
                if (prop.Name == ctrlName) { return Convert.ToInt32(prop.GetValue(MyShi, null)); }
            }

            return -1;
        }

        private void ShowXray()
        {
            ShowXray(new List<ShiScore> { SagC, SpineC, DegLatC, PostureC});
            ShowXray(new List<ShiScore> { SagL, SpineL, DegLatL, PostureL});
        }
        /// <summary>
        /// Only controls whose Tag is the string "xray" follow the checkbox. Other controls keep
        /// their current visibility.
        /// </summary>
        private void ShowXray(List<ShiScore> ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.Tag != null)
                {
                    if (ctrl.Tag.ToString() == "xray")
                    {
                        ctrl.Visible = XrayEditor.Checked;
                    }
                }
            }
        }

        private void LoadType()
        {
            // An exam type outside 0 to 2 leaves both panels as they are.
            if (ExamType == 0) //both
            {
                TypeEnabled(Cpanel);
                TypeEnabled(Lpanel);
            }
            else if (ExamType == 1) //cervical
            {
                TypeEnabled(Cpanel);
                TypeDisabled(Lpanel);
            }
            else if (ExamType == 2) //lumbar
            {
                TypeDisabled(Cpanel);
                TypeEnabled(Lpanel);
            }

            // Once an exam exists, the pickers fed by the exam are locked. VAS is locked only if
            // it already has a value, so a missing VAS can still be entered. The All Normal button
            // is hidden.
            if (HasExam)
            {
                foreach (ShiScore ctrl in new List<ShiScore> { RomC, RomL, DysSegC, DysSegL, HsmsC, HsmsL, OrthoC, OrthoL, NeuroC, NeuroL })
                {
                    ctrl.DropDownEnabled = false;
                }
                foreach (ShiScore ctrl in new List<ShiScore> { VasC, VasL })
                {
                    if (ctrl.GetValue() > -1) { ctrl.DropDownEnabled = false; }
                }
                btnAllWnl.Visible = false;
            }

        }

        private void TypeDisabled(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "ShiScore")
                {
                    // Both the selection and Score are reset to -1, so the inactive region shows
                    // nothing. The record keeps its stored value because UpdateValues skips
                    // disabled pickers.
                    ctrl.Enabled = false;
                    ((ShiScore)ctrl).SetValue(-1);
                    ((ShiScore)ctrl).Score = -1;
                }
            }
        }
        private void TypeEnabled(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "ShiScore")
                {
                    ctrl.Enabled = true;
                    // Only empty pickers are refilled from the record, so a selection already made
                    // survives a switch of exam type.
                    if (((ShiScore)ctrl).GetValue() == -1)
                    {
                        ((ShiScore)ctrl).SetValue(GetValue(ctrl.Name));
                    }
                }
            }
        }
        /// <summary>
        /// Disabled pickers are skipped. For example, switching from "Both" to "Lumbar" blanks the
        /// cervical pickers, but MyShi keeps its cervical values, and switching back restores them.
        /// </summary>
        private void UpdateValues()
        {
            MyShi.ExamType = ExamType;
            MyShi.Xray = Xray;
            if (RomC.Enabled) { MyShi.RomC = RomC.GetValue(); }
            if (RomL.Enabled) { MyShi.RomL = RomL.GetValue(); }
            if (DysSegC.Enabled) { MyShi.DysSegC = DysSegC.GetValue(); }
            if (DysSegL.Enabled) { MyShi.DysSegL = DysSegL.GetValue(); }
            if (SagC.Enabled) { MyShi.XraySagC = SagC.GetValue(); }
            if (SagL.Enabled) { MyShi.XraySagL = SagL.GetValue(); }
            if (SpineC.Enabled) { MyShi.XraySpineC = SpineC.GetValue(); }
            if (SpineL.Enabled) { MyShi.XraySpineL = SpineL.GetValue(); }
            if (DegLatC.Enabled) { MyShi.XrayDegLatC = DegLatC.GetValue(); }
            if (DegLatL.Enabled) { MyShi.XrayDegLatL = DegLatL.GetValue(); }
            if (PostureC.Enabled) { MyShi.PostureC = PostureC.GetValue(); }
            if (PostureL.Enabled) { MyShi.PostureL = PostureL.GetValue(); }
            if (VasC.Enabled) { MyShi.VasC = VasC.GetValue(); }
            if (VasL.Enabled) { MyShi.VasL = VasL.GetValue(); }
            if (Neck.Enabled) { MyShi.Neck = Neck.GetValue(); }
            if (Oswestry.Enabled) { MyShi.Oswestry = Oswestry.GetValue(); }
            if (OrthoC.Enabled) { MyShi.OrthoC = OrthoC.GetValue(); }
            if (OrthoL.Enabled) { MyShi.OrthoL = OrthoL.GetValue(); }
            if (NeuroC.Enabled) { MyShi.NeuroC = NeuroC.GetValue(); }
            if (NeuroL.Enabled) { MyShi.NeuroL = NeuroL.GetValue(); }

            // There is one Hsms field. It is taken from the cervical picker for types 0 and 1 and
            // from the lumbar picker for type 2.
            if (ExamType == 0 | ExamType == 1)
            {
                if (HsmsC.Enabled) { MyShi.Hsms = HsmsC.GetValue(); }
            }
            else
            {
                if (HsmsL.Enabled) { MyShi.Hsms = HsmsL.GetValue(); }
            }
        }

        private CydeVo.Model.Shin GetValues()
        {
            UpdateValues();
            return this.MyShi;
        }

        /// <summary>
        /// A score of -1 shows as blank. Any other score shows as its decimal text, for example
        /// 12.5 becomes "12.5".
        /// </summary>
        private void SetScore(UltraLabel lbl, decimal score)
        {
            if (score == -1)
            {
                lbl.Text = "";
            }
            else
            {
                lbl.Text = score.ToString();
            }
        }

        private void CalcScores()
        {
            // The record is updated from the controls first, so the scores reflect the pickers as
            // they are now.
            ShiScore = Db.GetShinScores(GetValues());
            SetScore(MobilityC, ShiScore.MobilityC);
            SetScore(MobilityL, ShiScore.MobilityL);
            SetScore(AlignmentC, ShiScore.AlignmentC);
            SetScore(AlignmentL, ShiScore.AlignmentL);
            SetScore(PainC, ShiScore.PainC);
            SetScore(PainL, ShiScore.PainL);
            SetScore(StabilityC, ShiScore.StabilityC);
            SetScore(StabilityL, ShiScore.StabilityL);
            SetScore(Mobility, ShiScore.Mobility);
            SetScore(Alignment, ShiScore.Alignment);
            SetScore(Pain, ShiScore.Pain);
            SetScore(Stability, ShiScore.Stability);
            SetScore(Total, ShiScore.Total);
        }

        private void chkXray_CheckedChanged(object sender, EventArgs e)
        {
            ShowXray();
        }

        private void ExamTypeEditor_ValueChanged(object sender, EventArgs e)
        {
            // During setup the handler returns early. After setup it reloads the whole view, which
            // switches the panels and recalculates.
            if (Auto) { return; }
            LoadData();
        }

        private void Score_ValueChanged(object sender, EventArgs e)
        {
            if (Auto) { return; }
            // In "Both" mode the two HSMS pickers mirror each other, because the record stores one
            // Hsms value.
            if (ExamType == 0)
            {
                if (((Control)sender).Name == "HsmsC")
                {
                    // Auto is raised around the mirrored SetValue so that the copy does not
                    // re-enter this handler. Only one CalcScores then runs.
                    Auto = true;
                    HsmsL.SetValue(HsmsC.GetValue());
                    Auto = false;
                }
                else if (((Control)sender).Name == "HsmsL")
                {
                    Auto = true;
                    HsmsC.SetValue(HsmsL.GetValue());
                    Auto = false;
                }
            }
            CalcScores();
        }

        private void btnAllWnl_Click(object sender, EventArgs e)
        {
            // Only the panels active for the current exam type are set to 0. An exam type outside
            // 0 to 2 does nothing.
            switch (ExamType) {
                case 0:
                    AllWnl(Cpanel);
                    AllWnl(Lpanel);
                    break;
                case 1:
                    AllWnl(Cpanel);
                    break;
                case 2:
                    AllWnl(Lpanel);
                    break;
            }
        }
    }
}
