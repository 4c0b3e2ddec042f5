/*
 * A settings panel for an encounter form that loads its check boxes, counters and note-type list
 * from the presenter's EncounterFormSetting, and reports each later edit as a setting code with a
 * string value through OnUpdateSetting. Initialize must run after construction and before use,
 * since every handler and the Settings property go through Presenter. Some check boxes also enable
 * their dependent controls: future appointments drives its counter, past visits drives its counter
 * and the diagnosis pointers box, notes drives the note-type list, and the CPT list drives the
 * page-2 diagnosis and price boxes. Each handler that raises the event returns early while Loading
 * is true.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public partial class EncFormSettings1 : UserControl
    {
        #region Constructor and Initialize

        public EncFormSettings1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Presenter is stored first because Settings reads through it. Setting each control's
        /// Checked or Value runs its handler, which also updates the enabled state of any dependent
        /// controls.
        /// </summary>
        public void Initialize(EncounterFormPresenter Presenter)
        {
            this.Presenter = Presenter;
            NoteTypeEditor.DisplayMember = "Description";
            NoteTypeEditor.ValueMember = "ID";
            NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
            var Col = NoteTypeEditor.DisplayLayout.Bands[0].Columns["Selected"];
            // The Selected column is given a centred check editor and moved to the first visible
            // position, so each note type shows its tick before its description.
            Col.Editor = new Infragistics.Win.CheckEditor { CheckAlign = ContentAlignment.MiddleCenter };
            Col.Header.VisiblePosition = 0;
            // With CheckedItems as the value source, the combo's Value is the list of checked
            // rows' ID values, and ListSeparator " / " joins their descriptions for display.
            NoteTypeEditor.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            NoteTypeEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            NoteTypeEditor.CheckedListSettings.ListSeparator = " / ";
            OnePerCheckBox.Checked = Settings.OnePerAppt;
            FinancialCheckBox.Checked = Settings.ShowFin;
            FutureApptCheckBox.Checked = Settings.ShowFutureAppts;
            FutureApptsEditor.Value = Settings.NumFutureAppts;
            PrevVisitsCheckBox.Checked = Settings.ShowPastVisits;
            PrevVisitsEditor.Value = Settings.NumPastVisits;
            DiagPointersCheckBox.Checked = Settings.ShowDiagPointers;
            Diag1CheckBox.Checked = Settings.ShowDiag1;
            NotesCheckBox.Checked = Settings.ViewMemo;
            // A row is ticked when its GId() text equals an item from the stored NoteTypes string.
            // Items that match no row are ignored, and a duplicate item only ticks the same row
            // again.
            foreach (var R in Settings.NoteTypes.RemoveCommas(false))
                foreach (UltraGridRow Row in NoteTypeEditor.Rows)
                    if (Row.GId().ToString() == R)
                        Row.Cells["Selected"].Value = true;
            CptListCheckBox.Checked = Settings.ShowCPT;
            Diag2CheckBox.Checked = Settings.ShowDiag2;
            CptPriceCheckBox.Checked = Settings.ShowPrice;
            SigCheckBox.Checked = Settings.ShowSig;
            CalcLastExamCheckBox.Checked = Settings.CalcLastExam;
            // This handler is attached only after the stored ticks are applied, so applying them
            // does not run it.
            NoteTypeEditor.ValueChanged += NoteTypeEditor_OnValueChanged;
            Loading = false;
        }

        #endregion


        #region Fields / Properties

        private EncounterFormPresenter Presenter { get; set; }


        /// <summary>
        /// Reads through Presenter on every access, so it throws until Initialize has set
        /// Presenter.
        /// </summary>
        private CydeVo.Model.EncounterFormSetting Settings => Presenter.Settings;
        private bool Loading { get;set; }

        #endregion


        #region Events

        /// <summary>
        /// Carries a setting code and its text value, for example "ShowFin" with "True", or
        /// "NumPastVisits" with "2".
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnUpdateSetting;

        /// <summary>
        /// The label is kept singular only at 1: a value of 1 gives "Past Visit", while 0 or 2 give
        /// "Past Visits". It updates even while Loading, before the early return.
        /// </summary>
        private void PastVisitsEditor_ValueChanged(object sender, EventArgs e)
        {
            PastVisitsLabel.Text = $@"Past Visit{(PrevVisitsEditor.Value == 1 ? "" : "s")}";
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NumPastVisits", PrevVisitsEditor.Value.ToString()));
        }

        private void FutureApptsEditor_ValueChanged(object sender, EventArgs e)
        {
            FutureApptLabel.Text = $@"Future Appt{(FutureApptsEditor.Value == 1 ? "" : "s")}";
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NumFutureAppts", FutureApptsEditor.Value.ToString()));
        }

        private void OnePerCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("OnePerAppt", OnePerCheckBox.Checked.ToString())); }
        private void FinancialCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowFin", FinancialCheckBox.Checked.ToString())); }
        private void FutureApptCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FutureApptsEditor.Enabled = FutureApptCheckBox.Checked;
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowFutureAppts", FutureApptCheckBox.Checked.ToString()));
        }

        private void PastVisitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // One tick state drives both the counter and the diagnosis pointers box, so unticking
            // past visits disables both.
            DiagPointersCheckBox.Enabled = PrevVisitsEditor.Enabled = PrevVisitsCheckBox.Checked;
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowPastVisits", PrevVisitsCheckBox.Checked.ToString()));
        }

        private void DiagPointersCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiagPointers", DiagPointersCheckBox.Checked.ToString())); }
        private void Diag1CheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiag1", Diag1CheckBox.Checked.ToString())); }
        private void NotesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NoteTypeEditor.Enabled = NotesCheckBox.Checked;
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ViewMemo", NotesCheckBox.Checked.ToString()));
        }

        /// <summary>
        /// Reports the checked note-type IDs joined by AddCommas under the code "NoteTypes".
        /// </summary>
        void NoteTypeEditor_OnValueChanged(object sender, EventArgs e)
        {
            var B = NoteTypeEditor.Value as IList;
            // An empty checked list gets ID 1 added, so a present list is never reported empty. In
            // the designer rows, ID 1 is described as "Memo".
            if (B != null && B.Count == 0) B.Add(1);
            if (Loading) return;
            // When Value is not an IList, nothing is reported.
            if (B != null) OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NoteTypes", B.AddCommas()));
        }

        /// <summary>
        /// The page-2 diagnosis and price boxes are only usable while the CPT list is ticked.
        /// </summary>
        private void CptListCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Diag2CheckBox.Enabled = CptPriceCheckBox.Enabled = CptListCheckBox.Checked;
            if (Loading) return;
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowCPT", CptListCheckBox.Checked.ToString()));
        }
        private void Diag2CheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiag2", Diag2CheckBox.Checked.ToString())); }
        private void CptPriceCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowPrice", CptPriceCheckBox.Checked.ToString())); }
        private void SigCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowSig", SigCheckBox.Checked.ToString())); }
        private void CalcLastExamCheckBox_CheckedChanged(object sender, EventArgs e) { if (Loading) return; OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("CalcLastExam", CalcLastExamCheckBox.Checked.ToString())); }

        #endregion
    }
}
