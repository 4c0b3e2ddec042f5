/*
 * A WinForms user control edits a list of per-station OpenEdge credentials and an active flag.
 * Initialize must run first: it stores the list, binds it to the station grid, and asks
 * RcmIntegration for a configured device to decide whether the device label and setup button show.
 * Clicking a row's computer-name link or the Add button opens OpenEdgeView in a ControlForm
 * dialog. A saved link edit is written back into that row's cells, while a saved new entry is
 * appended to Creds and the grid is rebound. Save rebuilds Creds from the grid rows, sets Saved
 * and PosStationCount, and closes the parent form, while Cancel only closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Pos;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    public class OpenEdgeSetupView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel DeviceLabel;
        private Infragistics.Win.Misc.UltraButton DeviceSetupButton;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid StationGrid;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;

        public OpenEdgeSetupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creds must be assigned before LoadStationGrid, because the grid is built from that list.
        /// Device detection runs last and reports its own errors, so a detection failure still
        /// leaves the grid loaded.
        /// </summary>
        public void Initialize(bool Active, List<OpenEdgeCredentials> creds)
        {
            chkActive.Checked = Active;
            this.Creds = creds;
            LoadStationGrid();
            DetectDevice();
        }

        /// <summary>
        /// This is the same list object the caller passed in, and Save and Add clear and refill it
        /// in place, so the caller's reference sees those changes. Only a null list is replaced by
        /// a new one on Save.
        /// </summary>
        public List<OpenEdgeCredentials> Creds { get; private set; }

        public bool Saved { get; private set; } = false;

        /// <summary>
        /// Set only on Save, to the number of grid rows read back into Creds.
        /// </summary>
        public int PosStationCount { get; private set; } = 0;

        /// <summary>
        /// Reads the checkbox each time it is called, so it reflects the current state rather than
        /// the value passed to Initialize.
        /// </summary>
        public bool Active => chkActive.Checked;

        // ── Detection ─────────────────────────────────────────────────

        private void DetectDevice()
        {
            try
            {
                // The using block disposes the integration object even when GetConfiguredDevice
                // throws.
                using (var rcm = new RcmIntegration())
                {
                    string deviceName = rcm.GetConfiguredDevice();
                    // A non-empty name shows the label with the name and the setup button, while
                    // an empty name hides both.
                    if (deviceName.Length > 0)
                    {
                        DeviceLabel.Visible = true;
                        DeviceLabel.Text = $"Device Detected: {deviceName}";
                        DeviceSetupButton.Visible = true;
                    }
                    else
                    {
                        DeviceLabel.Visible = false;
                        DeviceSetupButton.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from constructing RcmIntegration, is shown to the
                // user and hides both device controls.
                Methods.DisplayMsg(ex.Message, "OpenEdge Connectivity Issue", false);
                DeviceLabel.Visible = false;
                DeviceSetupButton.Visible = false;
            }
        }

        // ── Grid ──────────────────────────────────────────────────────

        private void LoadStationGrid()
        {
            Ultra.SetGridDt(StationGrid, Methods.ObjListToDt(Creds, "", true));
        }

        /// <summary>
        /// Maps grid cells to the constructor in this argument order. Link edits, Save and Add all
        /// read rows through here, so any column change must be made in every place. A
        /// "&lt;NONE&gt;" placeholder written during layout is read back as the machine name.
        /// </summary>
        private OpenEdgeCredentials GetCredsFromRow(UltraGridRow dRow)
        {
            return new OpenEdgeCredentials(
                dRow.GInt("StationID"),
                dRow.GString("TerminalID"),
                dRow.GString("WebID"),
                dRow.GString("AuthKey"),
                dRow.GString("MachineName"),
                dRow.GString("SerialNo"));
        }

        private void StationGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand dBand = e.Layout.Bands[0];
            Ultra.HideGridCols(dBand);
            Ultra.ShowGridCols(dBand, new string[] { "StationID", "mac" });

            // "mac" is a display-only column holding link text for the machine name, and it is
            // added only when the band lacks it.
            if (!dBand.Columns.Exists("mac"))
                dBand.Columns.Add("mac");

            foreach (UltraGridRow dRow in ((UltraGrid)sender).Rows)
            {
                // A blank machine name gets a placeholder so the link cell has clickable text.
                if (dRow.GString("MachineName").Length == 0)
                    dRow.SetGridRowValue("MachineName", "<NONE>");

                dRow.Cells["mac"].Value = Formatting.LinkText(dRow.GString("MachineName"));
            }

            dBand.FormatIntColumn("StationID", "Station #", ColumnStyle.Integer, false, HAlign.Right);
            dBand.SetColHeader("mac", "Computer Name");

            // The formatted link label editor turns the mac cells into links. Black is set for
            // both the normal and visited states so a clicked link does not change colour.
            dBand.Columns["mac"].EditorComponent = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            var linkLabel = dBand.Columns["mac"].EditorComponent as Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel;
            linkLabel.LinkAppearance.ForeColor = Color.Black;
            linkLabel.VisitedLinkAppearance.ForeColor = Color.Black;
            linkLabel.LinkClicked += Status_LinkClicked;

            dBand.Override.CellPadding = 4;

            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
        }

        private void Status_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The dialog works on the active row, so with no active row the click does nothing.
            if (StationGrid.ActiveRow == null)
                return;

            using (var h = new ControlForm())
            {
                using (var view = new OpenEdgeView())
                {
                    Methods.InitializeForm(h, view, "OpenEdge Credentials");
                    // The dialog gets a fresh object built from the row's cells, so earlier
                    // unsaved grid edits carry into it.
                    view.Initialize(GetCredsFromRow(StationGrid.ActiveRow));
                    h.ShowDialog();

                    if (view.Saved)
                    {
                        // Every field is copied back, and the mac text is recomputed so the link
                        // matches the new machine name. UpdateData commits the cell changes. Creds
                        // itself is not touched until Save or Add rereads the rows.
                        StationGrid.ActiveRow.SetGridRowValue("StationID", view.Creds.StationID);
                        StationGrid.ActiveRow.SetGridRowValue("TerminalID", view.Creds.TerminalID);
                        StationGrid.ActiveRow.SetGridRowValue("WebID", view.Creds.WebID);
                        StationGrid.ActiveRow.SetGridRowValue("AuthKey", view.Creds.AuthKey);
                        StationGrid.ActiveRow.SetGridRowValue("MachineName", view.Creds.MachineName);
                        StationGrid.ActiveRow.SetGridRowValue("SerialNo", view.Creds.SerialNo);
                        StationGrid.ActiveRow.SetGridRowValue("mac", Formatting.LinkText(view.Creds.MachineName));
                        StationGrid.UpdateData();
                    }
                }
            }
        }

        // ── Event Handlers ────────────────────────────────────────────

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Saved = true;
            // A null list gets a new list; otherwise the existing list is cleared in place so the
            // caller's reference stays valid.
            if (Creds == null)
                Creds = new List<OpenEdgeCredentials>();
            else
                Creds.Clear();

            foreach (UltraGridRow dRow in StationGrid.Rows)
                Creds.Add(GetCredsFromRow(dRow));

            PosStationCount = Creds.Count;
            this.ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            int nextStation = 0;

            // The next station is one above the highest StationID. For example, rows with 1 and 3
            // give 4.
            foreach (UltraGridRow dRow in StationGrid.Rows)
            {
                if (dRow.GInt("StationID") >= nextStation)
                    nextStation = dRow.GInt("StationID") + 1;
            }

            // With an empty grid, or only negative IDs, nothing raises the value above zero, so
            // numbering starts at 1.
            if (nextStation == 0)
                nextStation = 1;

            // A new entry defaults its machine name to the computer this code runs on.
            var newCreds = new OpenEdgeCredentials
            {
                StationID = nextStation,
                MachineName = Environment.MachineName
            };

            using (var h = new ControlForm())
            {
                using (var view = new OpenEdgeView())
                {
                    Methods.InitializeForm(h, view, "OpenEdge Credentials");
                    view.Initialize(newCreds);
                    h.ShowDialog();

                    if (view.Saved)
                    {
                        // The list is reloaded whole after a save. Creds must be non-null here, so
                        // Initialize has to run before the Add button is used.
                        // Rows are read back first so edits made through the link column are kept.
                        var rowCreds = new List<OpenEdgeCredentials>();
                        foreach (UltraGridRow dRow in StationGrid.Rows)
                            rowCreds.Add(GetCredsFromRow(dRow));
                        Creds.Clear();
                        Creds.AddRange(rowCreds);
                        // The new entry goes after all existing rows, so it appears last after the
                        // rebind.
                        Creds.Add(view.Creds);
                        LoadStationGrid();
                    }
                }
            }
        }

        private void DeviceSetupButton_Click(object sender, EventArgs e)
        {
            // The cursor is restored after both the success path and the catch path.
            this.ShowWaitCursor();
            try
            {
                using (var rcm = new RcmIntegration())
                {
                    string rc = rcm.DisplayDeviceSetup();
                    // A non-empty return string is shown to the user as a message.
                    if (rc.Length > 0)
                        Methods.DisplayMsg(rc, "Display Device Setup", false);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Display Device Setup", false);
            }
            this.ShowDefaultCursor();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: this wires the button click handlers and the grid's InitializeLayout
        /// handler that shapes the station columns.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.DeviceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DeviceSetupButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.StationGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // DeviceLabel
            // 
            this.DeviceLabel.Location = new System.Drawing.Point(137, 169);
            this.DeviceLabel.Name = "DeviceLabel";
            this.DeviceLabel.Size = new System.Drawing.Size(393, 23);
            this.DeviceLabel.TabIndex = 26;
            this.DeviceLabel.Text = "[Device]";
            // 
            // DeviceSetupButton
            // 
            this.DeviceSetupButton.AutoSize = true;
            this.DeviceSetupButton.Location = new System.Drawing.Point(137, 198);
            this.DeviceSetupButton.Name = "DeviceSetupButton";
            this.DeviceSetupButton.Size = new System.Drawing.Size(162, 29);
            this.DeviceSetupButton.TabIndex = 25;
            this.DeviceSetupButton.Text = "Display Device Setup";
            this.DeviceSetupButton.Click += new System.EventHandler(this.DeviceSetupButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Location = new System.Drawing.Point(495, 230);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 19;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(576, 230);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 18;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel5
            // 
            appearance5.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = appearance5;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(22, 12);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(52, 19);
            this.UltraLabel5.TabIndex = 21;
            this.UltraLabel5.Text = "Active";
            // 
            // AddButton
            // 
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(608, 51);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(43, 29);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 24;
            this.AddButton.Text = "Add";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(137, 15);
            this.chkActive.Margin = new System.Windows.Forms.Padding(5, 3, 4, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(14, 13);
            this.chkActive.TabIndex = 20;
            // 
            // StationGrid
            // 
            this.StationGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.StationGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.StationGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.StationGrid.Location = new System.Drawing.Point(137, 51);
            this.StationGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.StationGrid.Name = "StationGrid";
            this.StationGrid.Size = new System.Drawing.Size(432, 112);
            this.StationGrid.TabIndex = 23;
            this.StationGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StationGrid_InitializeLayout);
            // 
            // UltraLabel1
            // 
            appearance6.FontData.BoldAsString = "True";
            this.UltraLabel1.Appearance = appearance6;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(23, 51);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(66, 19);
            this.UltraLabel1.TabIndex = 22;
            this.UltraLabel1.Text = "Stations";
            // 
            // OpenEdgeSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeviceLabel);
            this.Controls.Add(this.DeviceSetupButton);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.StationGrid);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OpenEdgeSetupView";
            this.Size = new Size(673, 270);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
