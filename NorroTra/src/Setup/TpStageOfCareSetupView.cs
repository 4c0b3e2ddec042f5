/*
 * Shows four stage-of-care texts and two treatment plan report flags for the current user's
 * location, and writes them back when the toolbar's save button is clicked. Initialize loads the
 * location's notes of the heading type into the MicroNotes list and fills the text boxes and check
 * boxes. Save uses that list to decide, for each stage, whether to update an existing note or
 * insert a new one. The click handler then runs Save and posts a "Settings saved" message.
 * Initialize must run before the first save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using CydeVo.Model;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Settings view for the stage-of-care texts and two treatment plan report flags. Texts are
    /// stored as MicroNotes under the TpStageOfCareHeading type and matched by their Description.
    /// </summary>
    public class TpStageOfCareSetupView : UserControl
    {
        /// <summary>
        /// This value is both the Type used to load notes and the Type given to new notes. If it
        /// changes, Initialize no longer finds the notes stored under the old value.
        /// </summary>
        private const string TpStageOfCareHeading = "TpStageOfCareHeading";
        /// <summary>
        /// Stage descriptions are compared by exact string equality in both Initialize's switch and
        /// GetID. A stored note whose Description differs in case or spacing is neither shown nor
        /// updated, and Save inserts a new note for that stage.
        /// </summary>
        private const string Inflammatory = "Inflammatory";
        private const string Repair = "Repair";
        private const string Remodel = "Remodel";
        private const string Wellness = "Wellness";
        /// <summary>
        /// Key of the detailed exercise description flag, read through CheckSysParm and written
        /// through UpdateSysParm.
        /// </summary>
        private const string TpRxDetail = "TpRxDetail";

        /// <summary>
        /// The stored parameter key is this string value, not the constant's name.
        /// </summary>
        private const string TpIncludeTreatmentPlanTimes = "ehrIncludeTreatmentPlanTimes";
#pragma warning disable IDE0044, CS0109 // Add readonly modifier
        /// <summary>
        /// The container is passed to TbmMain's constructor and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
#pragma warning restore IDE0044, CS0109, ReadOnly
        public TpStageOfCareSetupView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            // This must run after InitializeComponent, which creates the tool. The "save" key must
            // match the ButtonTool key set there.
            TbmMain.Tools["save"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.Save);
        }

        /// <summary>
        /// Call this before any save. It fills MicroNotes, and GetID calls Where on that list,
        /// which throws ArgumentNullException while it is null.
        /// </summary>
        public void Initialize()
        {
            // Replaces the whole list, so notes inserted since the last call are dropped and their
            // IDs come back from the store.
            MicroNotes = MyLoc.GetMicroNotes(TpStageOfCareHeading);
            foreach (MicroNote mn in MicroNotes)
            {
                // Notes with any other description are ignored. If a stage has no stored note, its
                // text box keeps its current text.
                switch (mn.Description)
                {
                    case Inflammatory:
                        txtInflammatory.Text = mn.Value;
                        break;
                    case Repair:
                        txtRepair.Text = mn.Value;
                        break;
                    case Remodel:
                        txtRemodel.Text = mn.Value;
                        break;
                    case Wellness:
                        txtWellness.Text = mn.Value;
                        break;
                }
            }

            chkTpRxDetail.Checked = MyLoc.CheckSysParm(TpRxDetail);
            chkIncludeTimes.Checked = MyLoc.CheckSysParm(TpIncludeTreatmentPlanTimes);
        }

        /// <summary>
        /// Read from Constants on every access, so MyLoc follows whatever location the shared user
        /// holds at that moment.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        private List<MicroNote> MicroNotes { get; set; }

	    /// <summary>
	    /// Returns the ID of the first note with this description, or 0 if there is none. Save
	    /// reads 0 as "not stored yet".
	    /// </summary>
	    private int GetID(string Description)
		{
			// Where is lazy, and Any and First each run the filter. With duplicate descriptions,
			// the note earliest in list order wins, and only that one is updated by Save.
			var mnList = MicroNotes.Where(a => a.Description == Description);
			
			if(mnList.Any())
				return mnList.First().ID;
						
			return 0;
		}
		
		/// <summary>
		/// Type is set to the heading so that Initialize loads this note on its next call.
		/// Exceptions are logged and not rethrown, and 0 is returned.
		/// </summary>
		private int InsertMicroNote(string textType, string Description, bool isHtml, string Value)
        {
            try
            {
                var mn = new MicroNote { Type = textType, Region = "", Description = Description, IsHtml = isHtml, Value = Value };
                mn.ID = MyLoc.InsertMicroNote(mn);
                // A note whose ID is not positive is not added. The next GetID for that stage
                // therefore returns 0, and the next Save tries to insert it again.
                if (mn.ID > 0)
                    MicroNotes.Add(mn);
                return mn.ID;
            }
            catch (Exception ex)
            {
                // Only the message is logged. Save ignores the returned ID, so a failed insert
                // does not change Save's result.
                Methods.LogError("InsertMicroNote", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Only ID, Description, IsHtml and Value are sent. Exceptions are logged and not rethrown.
        /// </summary>
        private void UpdateMicroNote(int ID, string Description, bool IsHtml, string Value)
        {
            // An exception here is logged and swallowed, so Save still goes on to the next stage
            // and the flags.
            try
            {
                MyLoc.UpdateMicroNote(new MicroNote { ID = ID, Description = Description, IsHtml = IsHtml, Value = Value });
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateMicroNote", ex.Message);
            }
        }

		/// <summary>
		/// For each stage, the note is updated if it was loaded, otherwise inserted. IDs come from
		/// the last Initialize, and a note inserted here is added to MicroNotes, so saving again
		/// without reloading updates it.
		/// </summary>
		private bool Save()
		{
            int id;

			// Each stage repeats the same update-or-insert step. For example, Initialize loads
			// Inflammatory with ID 12 and no Repair note. Save then updates note 12 and inserts
			// Repair, and a second Save without reloading updates both.
			id = GetID(Inflammatory);
            if (id > 0)
            {
                UpdateMicroNote(id, Inflammatory, false, txtInflammatory.Text);
            }
            else
            {
                InsertMicroNote(TpStageOfCareHeading, Inflammatory, false, txtInflammatory.Text);
            }

            id = GetID(Repair);
            if (id > 0)
            {
                UpdateMicroNote(id, Repair, false, txtRepair.Text);
            }
            else
            {
                InsertMicroNote(TpStageOfCareHeading, Repair, false, txtRepair.Text);
            }

            id = GetID(Remodel);
            if (id > 0)
            {
                UpdateMicroNote(id, Remodel, false, txtRemodel.Text);
            }
            else
            {
                InsertMicroNote(TpStageOfCareHeading, Remodel, false, txtRemodel.Text);
            }

            id = GetID(Wellness);
            if (id > 0)
            {
                UpdateMicroNote(id, Wellness, false, txtWellness.Text);
            }
            else
            {
                InsertMicroNote(TpStageOfCareHeading, Wellness, false, txtWellness.Text);
            }

            // The flags are stored as bool.ToString(), giving "True" or "False".
            MyLoc.UpdateSysParm(TpRxDetail, chkTpRxDetail.Checked.ToString());

            MyLoc.UpdateSysParm(TpIncludeTreatmentPlanTimes, chkIncludeTimes.Checked.ToString());
			
			// Always true. Note writes that fail are only logged, so the click handler reports
			// success whether or not they were stored.
			return true;
		}

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor stays on for the whole save and the message post, and is reset
            // afterwards.
            this.ShowWaitCursor();
            // This key must match the ButtonTool key created in InitializeComponent.
            if (e.Tool.Key == "save")
            {
                if (Save())
                {
                    // The message carries the user's identity, the location ID, and the save image
                    // as its payload.
                    var Args = new MessageEventArgs(TheUser.AppIdentity, "Settings saved")
                    {
                        LocationID = TheUser.LocationID,
                        Payload = Methods.GetAppImage(Images.Fa.Save)
                    };
                    TheUser.MessagingCenter.HasMessage(Args, false);
                }
            }
            this.ShowDefaultCursor();
        }

        #region Designer code

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Two ButtonTools share the key "save". NewTool2 goes into the manager's Tools collection
        /// with the caption, and NewTool1 is placed on the toolbar. The constructor and the click
        /// handler both find the tool through that key.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var NewToolbarMain = new UltraToolbar("tbrMain");
            var NewTool1 = new ButtonTool("save");
            var NewTool2 = new ButtonTool("save");
            this.chkIncludeTimes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTpRxDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtWellness = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.txtRemodel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRepair = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtInflammatory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTpRxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWellness)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemodel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInflammatory)).BeginInit();
            this.SuspendLayout();
            // 
            // chkIncludeTimes
            // 
            this.chkIncludeTimes.AutoSize = true;
            this.chkIncludeTimes.Location = new System.Drawing.Point(110, 486);
            this.chkIncludeTimes.Margin = new System.Windows.Forms.Padding(2);
            this.chkIncludeTimes.Name = "chkIncludeTimes";
            this.chkIncludeTimes.Size = new System.Drawing.Size(545, 22);
            this.chkIncludeTimes.TabIndex = 28;
            this.chkIncludeTimes.Text = "Include expected times for modalities and exercises on treatment plan report";
            // 
            // chkTpRxDetail
            // 
            this.chkTpRxDetail.AutoSize = true;
            this.chkTpRxDetail.Location = new System.Drawing.Point(110, 460);
            this.chkTpRxDetail.Margin = new System.Windows.Forms.Padding(2);
            this.chkTpRxDetail.Name = "chkTpRxDetail";
            this.chkTpRxDetail.Size = new System.Drawing.Size(510, 22);
            this.chkTpRxDetail.TabIndex = 19;
            this.chkTpRxDetail.Text = "Use detailed descriptions of exercise protocols on treatment plan report";
            // 
            // txtWellness
            // 
            this.txtWellness.Location = new System.Drawing.Point(110, 354);
            this.txtWellness.Multiline = true;
            this.txtWellness.Name = "txtWellness";
            this.txtWellness.Size = new System.Drawing.Size(891, 93);
            this.txtWellness.StyleSetName = "Normal";
            this.txtWellness.TabIndex = 27;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(10, 354);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(68, 19);
            this.UltraLabel5.TabIndex = 24;
            this.UltraLabel5.Text = "Wellness";
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1024, 25);
            this.ToolPanel.TabIndex = 18;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            NewToolbarMain.DockedColumn = 0;
            NewToolbarMain.DockedRow = 0;
            NewToolbarMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool1});
            NewToolbarMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            NewToolbarMain});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            NewTool2.SharedPropsInternal.Caption = "Save";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool2});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // txtRemodel
            // 
            this.txtRemodel.Location = new System.Drawing.Point(110, 255);
            this.txtRemodel.Multiline = true;
            this.txtRemodel.Name = "txtRemodel";
            this.txtRemodel.Size = new System.Drawing.Size(891, 93);
            this.txtRemodel.StyleSetName = "Normal";
            this.txtRemodel.TabIndex = 26;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(10, 255);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(67, 19);
            this.UltraLabel4.TabIndex = 23;
            this.UltraLabel4.Text = "Remodel";
            // 
            // txtRepair
            // 
            this.txtRepair.Location = new System.Drawing.Point(110, 157);
            this.txtRepair.Multiline = true;
            this.txtRepair.Name = "txtRepair";
            this.txtRepair.Size = new System.Drawing.Size(891, 93);
            this.txtRepair.StyleSetName = "Normal";
            this.txtRepair.TabIndex = 25;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 57);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(95, 19);
            this.UltraLabel1.TabIndex = 20;
            this.UltraLabel1.Text = "Inflammatory";
            // 
            // txtInflammatory
            // 
            this.txtInflammatory.Location = new System.Drawing.Point(110, 58);
            this.txtInflammatory.Multiline = true;
            this.txtInflammatory.Name = "txtInflammatory";
            this.txtInflammatory.Size = new System.Drawing.Size(891, 93);
            this.txtInflammatory.StyleSetName = "Normal";
            this.txtInflammatory.TabIndex = 21;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 156);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(51, 19);
            this.UltraLabel3.TabIndex = 22;
            this.UltraLabel3.Text = "Repair";
            // 
            // TpStageOfCareSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIncludeTimes);
            this.Controls.Add(this.chkTpRxDetail);
            this.Controls.Add(this.txtWellness);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.txtRemodel);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.txtRepair);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtInflammatory);
            this.Controls.Add(this.UltraLabel3);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "TpStageOfCareSetupView";
            this.Size = new System.Drawing.Size(1024, 517);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTpRxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWellness)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemodel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInflammatory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// No data binding connects these controls to the notes or flags. Their values are copied
        /// in by Initialize and read out by Save.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeTimes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTpRxDetail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWellness;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemodel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRepair;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtInflammatory;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;

        #endregion

        #endregion
    }
}
