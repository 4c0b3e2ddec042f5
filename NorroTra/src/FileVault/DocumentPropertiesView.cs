/*
 * Collects the properties of a new document: its path, name, description, date, document types and
 * patient-share flag. Initialize fills the type combo with one unchecked row per type and sets
 * what is visible, and LoadTypes can then pre-check rows by ID. Upload copies the checked IDs into
 * TypeIDs, sets Continue to true and closes the parent form. Cancel sets Continue to false.
 * Callers read Continue and the properties once the form has closed. Clicking the path box's
 * button raises OnEditFilePath.
 */
using NorroTra.Modules.FileVault;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.FileVault {
    /// <summary>
    /// A panel to accept properties of a new scanned document
    /// </summary>
    public partial class DocumentPropertiesView : UserControl
    {
        public DocumentPropertiesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize working settings
        /// </summary>
        /// <param name="filePath">The absolute path to the file</param>
        /// <param name="fileName">The filename only</param>
        /// <param name="fileTypes">The choice of file types</param>
        public void Initialize(string filePath
           , string fileName
           , List<IdAndDesc> fileTypes
           , string saveLabel
						, bool canEditFilePath = false
           , bool showPortalShare = false)
        {
            this.FilePathEditor.Text = filePath;
            this.FileNameLabel.Text = fileName;
            foreach (IdAndDesc ft in fileTypes)
            {
                FileTypeDataSource.Rows.Add(new object[] { false, ft.ID, ft.Description });
            }
            this.UploadButton.Text = saveLabel;
            var col = this.FileTypeEditor.DisplayLayout.Bands[0].Columns["Selected"];
						// Swaps the Selected column's editor for a centred check box and moves the
						// column first, so it shows before the description rather than at the
						// position the designer set.
						col.Editor = new CheckEditor() { CheckAlign = System.Drawing.ContentAlignment.MiddleCenter };
						col.Header.VisiblePosition = 0;
            // The path box has one editor button, added in the designer. It stays hidden unless
            // canEditFilePath is true.
            FilePathEditor.ButtonsRight[0].Visible = canEditFilePath;
						ShareEditor.Visible = showPortalShare;
        }

				public event EventHandler OnEditFilePath;

				public bool Continue { get; set; }

				public string FilePath
				{
					get { return FilePathEditor.Text; }
					set { FilePathEditor.Text = value; }
				}

				public string Description
        {
            get { return DescriptionEditor.Text; }
            set { DescriptionEditor.Text = value; }
        }
        public DateTime? FileDate
        {
            get { return FileDateEditor.DateFrom; }
            set { FileDateEditor.DateFrom = value; }
        }

        public List<int> TypeIDs { get; private set; }
				public bool PortalShare { get { return ShareEditor.Checked; } }
				public int CategoryID { get; set; }

        public int DefaultEntityTreeID { get; set; }
        public int EntityTreeID { get; set; }

				public void LoadTypes(string typeIds)
        {
            var ids = typeIds.RemoveCommas(false);
            foreach (string id in ids)
            {
                foreach (UltraGridRow row in FileTypeEditor.Rows)
                {
                    // Convert.ToInt32 throws on an ID that is not a whole number. An ID with no
                    // matching row is skipped. Setting Selected checks the item, because Selected
                    // is the combo's CheckStateMember.
                    if (row.GId() == Convert.ToInt32(id))
                    {
                        row.Cells["Selected"].Value = true;
                    }
                }
            }
        }

        public void LoadTypes(List<int> typeIds)
        {
            if (typeIds == null) //... Or else will blow up trying to step through each item
                return;
            foreach (int id in typeIds)
            {
                foreach (UltraGridRow row in FileTypeEditor.Rows)
                {
                    if (row.GId() == id)
                    {
                        row.Cells["Selected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// TypeIDs is rebuilt from the combo's Value. Because EditorValueSource is CheckedItems,
        /// that value lists the ValueMember (ID) of each checked row. If Value is not an IList,
        /// TypeIDs is left empty.
        /// </summary>
        private void LoadTypeIDs()
        {
            if (TypeIDs == null)
                TypeIDs = new List<int>();
            else
                TypeIDs.Clear();

            if (FileTypeEditor.Value is IList l)
                foreach (var o in l)
                {
                    // The cast depends on the ID column being typed int in the data source.
                    TypeIDs.Add((int)o);
                }
        }

        private void UploadButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // This runs before the form closes, so callers see TypeIDs filled once Continue is
            // true.
            this.LoadTypeIDs();
            Continue = true;
            ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            // Cancel does not touch TypeIDs. It stays null unless Upload ran earlier.
            this.ShowWaitCursor();
            Continue = false;
            ParentForm.Close();
        }

        private void FilePathEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
					// The wait cursor stays on only while the subscribed handlers run.
					this.ShowWaitCursor();
					OnEditFilePath?.Invoke(this, EventArgs.Empty);
					this.ShowDefaultCursor();
				}

			}
		}
