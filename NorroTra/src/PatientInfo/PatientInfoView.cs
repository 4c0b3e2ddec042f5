/*
 * A patient-information screen that combines a demographics editor, an account-status editor, a
 * stats editor and a checklist grid of marketing categories. Initialize must run after
 * construction: it sets the patient ID, hooks editor events, loads every editor and fills the
 * grid. While the Loading flag is set, grid changes are not saved. Afterwards, each tick or untick
 * in the grid adds or removes that category for the patient. Email and communication events from
 * the demographics editor are passed on to this control's listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.PatientInfo
{
    public class PatientInfoView : UserControl
    {
        private System.ComponentModel.IContainer components;

        public PatientInfoView()
        {
            InitializeComponent();
        }

        public event EventHandler<BoolEventArgs> OnHasEmail;
        public event EventHandler<IntEventArgs> OnShowComms;

        private IUserInfo TheUser => Constants.TheUser;
        private int PatientID { get;  set; }
        /// <summary>
        /// The patient is looked up through GetMyPatient on each access rather than kept in a
        /// field, so every use goes back through the user's location.
        /// </summary>
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

        /// <summary>
        /// Set only while Initialize fills the grid, so that ticking rows from stored data is not
        /// saved back as new inserts.
        /// </summary>
        private bool Loading { get; set; }

        public void Initialize(int patientId, bool showEmailRefused)
        {
            Loading = true;
            // Set first because the editor loads and the category lookups below all read
            // PatientID.
            PatientID = patientId;
            DemographicsEditor.OnHasEmail += Info_OnHasEmail;
            DemographicsEditor.OnShowComms += Info_OnShowComms;
            DemographicsEditor.Initialize(showEmailRefused);

            //Load list data
            DemographicsEditor.LoadListData(Constants.Titles, Constants.MaritalStats, Constants.EmployStats,
                TheUser.Location.GetLanguages());

            DemographicsEditor.LoadData(PatientID);
            StatusEditor.Initialize(PatientID);
            StatsEditor.Initialize(PatientID);
            StatsEditor.OnRefreshStats += StatsEditor_OnRefreshStats;
            try
            {
                //Load Marketing Categories
                foreach (var item in TheUser.Location.GetMarketingCats())
                {
                    CategoryDataSource.Rows.Add(new object[] { false, item.ID, item.Code, item.Description });
                }

                foreach (var dRow in CategoryGrid.Rows)
                {

                    // A row is ticked when any of the patient's categories has the row's ID; for
                    // example, a patient holding category 7 ticks only the row whose ID is 7.
                    dRow.Cells["Select"].Value = PatientData.GetMarketingCats().Where(x => x.MarketingCatID == dRow.GId()).
                        Any();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInfoView.Initialize.MarketingCats");
            }

            // Placed after the catch so that grid edits are still saved even if loading the
            // categories failed.
            Loading = false;
        }

        private void StatsEditor_OnRefreshStats(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Stats are recomputed on the patient data first, and the editor is then reloaded so
            // it shows the new values.
            PatientData.UpdateStats();
            StatsEditor.Initialize(PatientID);
            this.ShowDefaultCursor();
        }

        private void CategoryGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only the Select column is editable, since Code and Description are NoEdit, so only a
            // change to Select is saved.
            if (Loading) return;
            //Quit if not marketing cat
            if (e.Cell.Column.Key != "Select") return;

            try
            {
                if ((bool)e.Cell.Value)
                {
                    PatientData.InsertMarketingCat(e.Cell.Row.GId());
                }
                else
                {
                    PatientData.DeleteMarketingCat(e.Cell.Row.GId());
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInfoView.UpdateMarketingCats");
            }
        }

        private void CategoryGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Flipping the value in code goes through AfterCellUpdate, so a double-click is saved
            // in the same way as clicking the checkbox.
            e.Row.Cells["Select"].Value = !e.Row.GBool("Select");
        }

        private void Info_OnHasEmail(object sender, BoolEventArgs e)
        {
            OnHasEmail?.Invoke(sender, e);
        }

        private void Info_OnShowComms(object sender, EventArgs e)
        {
            // The sender becomes this control and the arguments carry the patient ID, so listeners
            // know which patient's communications to show.
            OnShowComms?.Invoke(this, new IntEventArgs(PatientID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Select = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Code = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Description = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Select1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ID1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Code1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Description1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CategoryGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CategoryDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.StatsEditor = new NorroTra.Modules.PatientInfo.PatientStatsView();
            this.StatusEditor = new NorroTra.Modules.PatientInfo.PatientStatusView();
            this.DemographicsEditor = new NorroTra.Modules.PatientInfo.PatientDemographicsView();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel4
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance2;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(766, 20);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(119, 19);
            this.UltraLabel4.TabIndex = 108;
            this.UltraLabel4.Text = "Account Status";
            // 
            // UltraLabel1
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance3;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(766, 278);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(43, 19);
            this.UltraLabel1.TabIndex = 107;
            this.UltraLabel1.Text = "Stats";
            // 
            // CategoryGrid
            // 
            this.CategoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CategoryGrid.DataSource = this.CategoryDataSource;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CategoryGrid.DisplayLayout.Appearance = appearance1;
            this.CategoryGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            Select.Header.VisiblePosition = 0;
            Select.Width = 30;
            ID.Header.VisiblePosition = 1;
            ID.Hidden = true;
            Code.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Code.Header.VisiblePosition = 2;
            Description.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Description.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            Select,
            ID,
            Code,
            Description});
            this.CategoryGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.CategoryGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CategoryGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CategoryGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.CategoryGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.CategoryGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CategoryGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CategoryGrid.Location = new System.Drawing.Point(762, 513);
            this.CategoryGrid.Name = "CategoryGrid";
            this.CategoryGrid.Size = new System.Drawing.Size(383, 159);
            this.CategoryGrid.StyleSetName = "GridAlt";
            this.CategoryGrid.TabIndex = 109;
            this.CategoryGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.CategoryGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CategoryGrid_AfterCellUpdate);
            this.CategoryGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.CategoryGrid_DoubleClickRow);
            // 
            // CategoryDataSource
            // 
            Select1.DataType = typeof(bool);
            ID1.DataType = typeof(int);
            this.CategoryDataSource.Band.Columns.AddRange(new object[] {
            Select1,
            ID1,
            Code1,
            Description1});
            // 
            // UltraLabel2
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance4;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(766, 484);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(85, 19);
            this.UltraLabel2.TabIndex = 110;
            this.UltraLabel2.Text = "Categories";
            // 
            // StatsEditor
            // 
            this.StatsEditor.AutoSize = true;
            this.StatsEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatsEditor.Location = new System.Drawing.Point(762, 304);
            this.StatsEditor.Margin = new System.Windows.Forms.Padding(4);
            this.StatsEditor.Name = "StatsEditor";
            this.StatsEditor.Size = new System.Drawing.Size(299, 170);
            this.StatsEditor.TabIndex = 106;
            // 
            // StatusEditor
            // 
            this.StatusEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusEditor.Location = new System.Drawing.Point(762, 46);
            this.StatusEditor.Margin = new System.Windows.Forms.Padding(4);
            this.StatusEditor.Name = "StatusEditor";
            this.StatusEditor.Size = new System.Drawing.Size(384, 225);
            this.StatusEditor.TabIndex = 105;
            // 
            // DemographicsEditor
            // 
            this.DemographicsEditor.AutoScroll = true;
            this.DemographicsEditor.AutoSize = true;
            this.DemographicsEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DemographicsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DemographicsEditor.Location = new System.Drawing.Point(5, 5);
            this.DemographicsEditor.Margin = new System.Windows.Forms.Padding(0);
            this.DemographicsEditor.Name = "DemographicsEditor";
            this.DemographicsEditor.Size = new System.Drawing.Size(715, 660);
            this.DemographicsEditor.TabIndex = 100;
            // 
            // PatientInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.CategoryGrid);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.StatsEditor);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.StatusEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.DemographicsEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientInfoView";
            this.Size = new System.Drawing.Size(1156, 681);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        private PatientDemographicsView DemographicsEditor;
        private PatientStatsView StatsEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private PatientStatusView StatusEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid CategoryGrid;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CategoryDataSource;
    }
}
