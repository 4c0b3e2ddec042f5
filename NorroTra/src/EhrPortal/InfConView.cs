/*
 * Records, for one patient and visit date, whether the informed consent policy was reviewed, plus
 * free-text details. Initialize must run first. It caches the data access, patient and date, fills
 * the answer options from "InformedConsent" micro notes plus a fixed "No", and restores any saved
 * record for that date. Choosing an answer rewrites the details from the matching micro note.
 * Save, Cancel and the toolbar tool all raise OnComplete, but Save does so only after a successful
 * write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using ZendeTor;
using NorroTra.Model;

using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.EhrPortal
	{
	/// <summary>
    /// All of these edit views must implement ICtrlView to be recognized and handled by the framework
    /// 
    /// Generally *ALL* database updates are handled in the Save method and an exception is thrown when 
    /// the data cannot be saved for whatever reason.  Exceptions are handled by the framework using the
    /// ErrorService object that provides logging functionality.
	/// </summary>
	public class InfConView : UserControl, ICtrlView
        {
        /// <summary>
        /// Carries no data; listeners read Saved to tell a successful save from a cancel or close.
        /// </summary>
        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        /// <summary>
        /// Set only in SaveButton_Click after Save succeeds and never reset, so a later cancel
        /// still reports true.
        /// </summary>
        public bool Saved { get; private set; }

        // instance variable storage
        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// Null means no visit was chosen; Save then prompts and stores the picked date here, so
        /// later saves reuse it without asking.
        /// </summary>
        private DateTime? VisitDate { get; set; }
        
        // contructor
		public InfConView()
		{
			InitializeComponent();

			Extensions.FormatToolbarManager(Tbm, 5);
            // "close" is the key the designer gives the toolbar's only button tool.
            Extensions.SetToolImage(Tbm, "close");

			// other settings
			this.CanClose = true;
		}

        public void Initialize( IEhrDataAccess db, int patientId, DateTime? visitDate, bool showClose = false)
        {
            // cache variables
            Db = db;
            PatientID = patientId;
            VisitDate = visitDate;

            // The Close toolbar is hidden unless the caller asks for it.
            ToolPanel.Visible = showClose;

            // The option list is rebuilt before the saved answer is assigned to the editor.
            LoadAnswers();

            InformedConsent ic = null;
            if (VisitDate.HasValue)
                ic = db.GetInformedConsent(PatientID, VisitDate.Value);

            // A record with an empty answer is treated as no record, leaving the designer default
            // "". Details are set after the answer, so the stored text is what remains even if
            // assigning the answer triggers the change handler.
            if (ic != null && ic.Answer.Length > 0)
            {
                AnswerEditor.Value = ic.Answer;
                DetailEditor.Text = ic.Value;
            }
        }

        public void CloseControl()
        {
         
        }

        private void LoadAnswers()
        {
            // load answers
            AnswerEditor.ClearOptions();

            // Each note's Description is both label and value. "No" is appended last, and
            // AnswerEditor_ValueChanged matches that exact string.
            List<MicroNote> items = Db.GetMicroNotes("InformedConsent");
            foreach (MicroNote item in items)
            {
                AnswerEditor.AddOption(item.Description, item.Description);
            }
            AnswerEditor.AddOption("No", "No");
        }


		// this method saves the editor contents to the database and returns TRUE if successful.  A
		// return value of false will effectively prevent the control from closing.  Validation should
		// occur ahead of this step so that this return value is synonymous with false indicating only a
		// failure to save rather than a validation issue.
		private bool Save()
        {
            // get variables
            string answer = AnswerEditor.Value;
            
            // Example: opened with visitDate null, the dialog defaults to today. Declining it or
            // returning no date gives false, so nothing is written and Saved stays false.
            if (!VisitDate.HasValue)
            {
                DateResult dateResult = Methods.GetDate("Date of Informed Consent", "Please verify the visit date", DateTime.Now.Date, DateTime.Now.Date, null);
                if (dateResult.Success == false)
                {
                    return false;
                }

                if (dateResult.Date != null)
                {
                    VisitDate = dateResult.Date;
                }
                else
                {
                    return false;
                }
            }

            // update database
            using (EhrBp bp = new EhrBp(Db.DbConnStr))
            {
                // Lookup goes through Db, while the write goes through an EhrBp on Db's connection
                // string. An existing record for this patient and date is updated by ID, otherwise
                // one is inserted.
                InformedConsent ic = Db.GetInformedConsent(PatientID, VisitDate.Value);

                if (ic == null)
                    bp.InsertInformedConsent(PatientID, VisitDate.Value, answer, DetailEditor.Text);
                else
                    bp.UpdateInformedConsent(ic.ID, answer, DetailEditor.Text);
            }

            return true;
        }

        #region event handlers
        private void AnswerEditor_ValueChanged(object sender, ValueEventArgs e)
        {
            // Any other value fills the details with the matching note's Value, formatted against
            // the patient. With no matching description the details stay unchanged.
            if (e.Value == "No")
                DetailEditor.Text = "";
            else
            {
                List<MicroNote> items = Db.GetMicroNotes("InformedConsent");
                foreach (MicroNote item in items)
                {
                    if (item.Description == e.Value)
                    {
                        DetailEditor.Text = Db.FormatSentence(item.Value, Db.GetPatient(PatientID));
                        break;
                    }
                }
            }
        }

        private void CustomButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            MicroNotesParm mnParm = new MicroNotesParm("InformedConsent");

            // Opens the custom editor seeded with the current details. On success the options are
            // reloaded before the returned value is checked against them, and it is applied only
            // when it matches an option.
            SuccessAndValue sav = Methods.GetCustomInput("Informed Consent Editor", "", DetailEditor.Text, false, Db.GetPatient(PatientID), mnParm);
            if (sav.Success == true)
            {
                // refresh the list
                LoadAnswers();

                // set the result
                if (AnswerEditor.OptionExists(sav.Value) == true)
                {
                    AnswerEditor.Value = sav.Value;
                    DetailEditor.Text = Db.FormatSentence(sav.Value, Db.GetPatient(PatientID));
                }
            }
            this.ShowDefaultCursor();

        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // A false result, such as a declined date prompt, leaves Saved false and raises no
            // event.
            if (Save() == true)
            {
                Saved = true;
                if (OnComplete != null)
                    OnComplete(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes without saving, so Saved keeps its previous value.
            if (OnComplete != null)
                OnComplete(this, EventArgs.Empty);
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any tool click is treated as close; the toolbar defines only the "close" tool.
            if(OnComplete != null)
                OnComplete(this, EventArgs.Empty);
        }
        #endregion

        #region fields
        /// <summary>
        /// Owns Tbm, which is created with this container, so Dispose releases the toolbar manager
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel AnswerPanel;
        /// <summary>
        /// Single-select (AllowMultiSelect is false), so Value holds one option string.
        /// </summary>
        private Modules.Common.CheckBoxOptionSet AnswerEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        /// <summary>
        /// Limited to 1000 characters by the designer; this text is what Save stores as the detail.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DetailEditor;
        private Infragistics.Win.Misc.UltraButton CustomButton;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel ToolPanel;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;
		#endregion

		#region designer methods
		// clean crap up
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// DO NOT PUT ANYTHING HERE; USE THE DESIGNER
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            this.AnswerPanel = new System.Windows.Forms.Panel();
            this.AnswerEditor = new Modules.Common.CheckBoxOptionSet();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.DetailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CustomButton = new Infragistics.Win.Misc.UltraButton();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.AnswerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailEditor)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.SuspendLayout();
            // 
            // AnswerPanel
            // 
            this.AnswerPanel.AutoSize = true;
            this.AnswerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnswerPanel.Controls.Add(this.AnswerEditor);
            this.AnswerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AnswerPanel.Location = new System.Drawing.Point(0, 109);
            this.AnswerPanel.MinimumSize = new System.Drawing.Size(598, 84);
            this.AnswerPanel.Name = "AnswerPanel";
            this.AnswerPanel.Size = new System.Drawing.Size(598, 84);
            this.AnswerPanel.TabIndex = 12;
            // 
            // AnswerEditor
            // 
            this.AnswerEditor.AllowMultiSelect = false;
            this.AnswerEditor.AutoSize = true;
            this.AnswerEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AnswerEditor.Code = null;
            this.AnswerEditor.Location = new System.Drawing.Point(51, 6);
            this.AnswerEditor.Name = "AnswerEditor";
            this.AnswerEditor.Size = new System.Drawing.Size(76, 30);
            this.AnswerEditor.TabIndex = 0;
            this.AnswerEditor.Value = "";
            this.AnswerEditor.Vertical = false;
            this.AnswerEditor.ValueChanged += new System.EventHandler<ZendeTor.ValueEventArgs>(this.AnswerEditor_ValueChanged);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(19, 34);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(416, 19);
            this.UltraLabel2.TabIndex = 8;
            this.UltraLabel2.Text = "Did you review the informed consent policy with the patient?";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(19, 88);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(53, 19);
            this.UltraLabel1.TabIndex = 3;
            this.UltraLabel1.Text = "Details";
            // 
            // SaveButton
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            this.SaveButton.Appearance = appearance1;
            this.SaveButton.Location = new System.Drawing.Point(508, 239);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton.Appearance = appearance2;
            this.CancelButton.Location = new System.Drawing.Point(427, 239);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DetailEditor
            // 
            this.DetailEditor.Location = new System.Drawing.Point(76, 85);
            this.DetailEditor.MaxLength = 1000;
            this.DetailEditor.Multiline = true;
            this.DetailEditor.Name = "DetailEditor";
            this.DetailEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DetailEditor.Size = new System.Drawing.Size(507, 90);
            this.DetailEditor.TabIndex = 0;
            // 
            // CustomButton
            // 
            this.CustomButton.Location = new System.Drawing.Point(495, 181);
            this.CustomButton.Name = "CustomButton";
            this.CustomButton.Size = new System.Drawing.Size(88, 29);
            this.CustomButton.TabIndex = 1;
            this.CustomButton.Text = "Customize";
            this.CustomButton.Click += new System.EventHandler(this.CustomButton_Click);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.UltraLabel1);
            this.BottomPanel.Controls.Add(this.CustomButton);
            this.BottomPanel.Controls.Add(this.SaveButton);
            this.BottomPanel.Controls.Add(this.CancelButton);
            this.BottomPanel.Controls.Add(this.DetailEditor);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomPanel.Location = new System.Drawing.Point(0, 109);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(598, 317);
            this.BottomPanel.TabIndex = 13;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 50);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(598, 59);
            this.TopPanel.TabIndex = 14;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(598, 50);
            this.ToolPanel.TabIndex = 15;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
            this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool1.SharedPropsInternal.Caption = "Close";
            this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(598, 50);
            this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
            this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 50);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(598, 0);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(598, 50);
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // InfConView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnswerPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InfConView";
            this.Size = new System.Drawing.Size(598, 426);
            this.AnswerPanel.ResumeLayout(false);
            this.AnswerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailEditor)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
	}
