/*
 * Edits an initial-visit flag and a list of CPT codes for a parent form: Initialize loads them,
 * showing % as *, and Save converts * back to %, drops blank rows, rejoins the codes and sets the
 * properties before closing the form.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup {
    public partial class VisitCodeNoteModuleSettingsView : UserControl {
        public VisitCodeNoteModuleSettingsView() {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are appended, not replaced, so a second call adds to those already loaded.
        /// </summary>
        public void Initialize(bool initialVisit, string coding) {
            InitialVisitEditor.Checked = initialVisit;

            foreach (string cpt in CydeVo.Extensions.RemoveCommas(coding, false)) {
                CodingDataSource.Rows.Add(new object[] { cpt.Replace("%", "*") });
            }
        }

        /// <summary>
        /// Stays false after Cancel, so InitialVisit and Coding are meaningful only when this is
        /// true.
        /// </summary>
        public bool Saved { get; private set; }
        public bool InitialVisit { get; private set; }
        public string Coding { get; private set; }

        private void AddButton_Click(object sender, EventArgs e) {
            CodingDataSource.Rows.Add(new object[] { "" });
            CodingGrid.Focus();
            // The new blank row is last, so index Count - 1 activates it for typing.
            CodingGrid.Rows[CodingGrid.Rows.Count - 1].Activate();
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();

            Saved = true;
            InitialVisit = InitialVisitEditor.Checked;

            List<string> codes = new List<string>();

            foreach (UltraGridRow row in CodingGrid.Rows) {
                // Skips blank rows, such as an added row left empty.
                if (row.GCptCode().Trim().Length > 0) {
                    codes.AddToList(row.GCptCode().Replace("*", "%"), true);
                }
            }

            Coding = CydeVo.Extensions.AddCommas(codes, false, 0);

            this.ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            this.ParentForm.Close();
        }
    }
}
