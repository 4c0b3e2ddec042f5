/*
 * Edits one diagnosis record in a Windows Forms control. Initialize copies a Diag into the editors
 * and chooses which rows are shown or locked, and the public properties read the edited values
 * back. The buttons and both search boxes only raise events, so saving, deleting and searching
 * happen in whatever handlers the host attaches. LoadDiag and LoadSnomed let a caller put a chosen
 * code and description into the boxes. Save rebuilds a Diag from the editors together with the ID
 * and Ordinal kept from Initialize.
 */
using ZendeTor;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Modules.Common;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Diagnosis
{
	public class EditDiagView : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private UltraLabel AliasLabel;
		private UltraLabel Label3;
		private UltraLabel Label18;
		private UltraLabel Label1;
		private UltraLabel Label2;
		private UltraLabel DiagDateLabel;
		private UltraLabel ActiveLabel;
		private Panel AliasPanel;
		private Panel MainPanel;
		private UltraTextEditor AliasEditor;
		private Panel ButtonPanel;
		private SearchBox CodeEditor;
		private UltraTextEditor DescriptionEditor;
		private SearchBox SnomedCodeEditor;
		private UltraTextEditor SnomedDescriptionEditor;
		private UltraDateTimeEditor DiagDateEditor;
		private UltraCheckEditor ActiveEditor;
		private UltraButton SaveButton;
		private UltraButton CancelButton;
		private UltraButton DeleteButton;

		/// <summary>
		/// Starts empty and is set only by Initialize; the delete event is its only reader.
		/// </summary>
		private string Group { get; set; } = "";

		public EditDiagView()
		{
			InitializeComponent();
		}

		public event EventHandler<ValueEventArgs> OnDelete;
		public event EventHandler<DiagEventArgs> OnSave;
		public event EventHandler OnCancel;
		public event EventHandler<TextEventArgs> OnDiagSearch;
		public event EventHandler<CodeAndValueEventArgs> OnSnomedSearch;

		public int ID { get; set; }
		public int Ordinal { get; set; }
		/// <summary>
		/// Read-only: the alias text is set only by Initialize, but the user can still edit it in
		/// the box.
		/// </summary>
		public string Alias => AliasEditor.Text;
		public string Code { get { return CodeEditor.Text; } set { CodeEditor.Text = value; } }
		public string Description { get { return DescriptionEditor.Text; } set { DescriptionEditor.Text = value; } }
		public string SnomedCode { get { return SnomedCodeEditor.Text; } set { SnomedCodeEditor.Text = value; } }
		public string SnomedDescription { get { return SnomedDescriptionEditor.Text; } set { SnomedDescriptionEditor.Text = value; } }
		/// <summary>
		/// An empty date editor gives null, so an unset diagnosis date is never read as the
		/// editor's DateTime.
		/// </summary>
		public DateTime? DiagDate { get => (DiagDateEditor.Value == null) ? default(DateTime?) : DiagDateEditor.DateTime; }
		/// <summary>
		/// A hidden checkbox still holds the value loaded from the record, so a non-case save sends
		/// back the original flag.
		/// </summary>
		public bool Active { get => ActiveEditor.Checked; }

		private void InitializeButtons()
		{
			// Runs on every Initialize call, so each opening of a record shows the search buttons
			// again.
			CodeEditor.ShowSearchButton();
			CodeEditor.AllowClearAutoDisplay = DefaultableBoolean.True;
			SnomedCodeEditor.ShowSearchButton();
			SnomedCodeEditor.AllowClearAutoDisplay = DefaultableBoolean.True;
		}

		/// <summary>
		/// Must run before the values are read, since it copies the record and sets which fields
		/// are visible.
		/// </summary>
		public void Initialize(CydeVo.Model.Diag d, bool IsCase, bool IsVisit, bool IsFavorite, bool IsNone, bool DeleteVisible)
		{
			InitializeButtons();
			ID = d.ID;
			Ordinal = d.Ordinal;
			Group = d.Group;

			// A hidden alias row still holds d.Alias, so saving a non-favorite keeps its alias
			// unchanged.
			AliasPanel.Visible = AliasLabel.Visible = AliasEditor.Visible = IsFavorite;
			DeleteButton.Visible = DeleteVisible;

			ActiveEditor.Visible = ActiveLabel.Visible = IsCase;
			// When the date row is hidden, DiagDate still returns the loaded value rather than
			// null.
			DiagDateEditor.Visible = DiagDateLabel.Visible = IsCase || IsVisit;
			// Caps the date at 23:59 today, so a same-day diagnosis is accepted and any later day
			// is not; for example on 5 March the limit is 5 March 23:59.
			DiagDateEditor.MaxDate = DateTime.Now.Date.AddDays(1).AddMinutes(-1);

			AliasEditor.Text = d.Alias;
			CodeEditor.DisplayText = d.Code;
			// Display records the text loaded here, which the search handlers compare against to
			// tell a loaded code from a typed one.
			CodeEditor.Display = CodeEditor.DisplayText;
			DescriptionEditor.Text = d.Description;
			SnomedCodeEditor.DisplayText = d.SnomedCode;
			SnomedCodeEditor.Display = SnomedCodeEditor.DisplayText;
			SnomedDescriptionEditor.Text = d.SnomedDescription;
			DiagDateEditor.Value = d.DiagDate;
			ActiveEditor.Checked = d.Active;

			// A "none" entry locks both codes and both descriptions; the alias, date and active
			// flag stay editable.
			SnomedCodeEditor.Enabled = SnomedDescriptionEditor.Enabled = CodeEditor.Enabled = DescriptionEditor.Enabled = !IsNone;
		}

		public void LoadDiag(string Code, string Description)
		{
			// Only DisplayText changes here, not Display, so the loaded text no longer matches.
			// For example, if Initialize loaded "A" and this call sets "B", the next search sends
			// "B" instead of an empty string.
			CodeEditor.DisplayText = Code;
			DescriptionEditor.Text = Description;
		}

		public void LoadSnomed(string Code, string Description)
		{
			// Like LoadDiag, this leaves Display at its Initialize value, so a later SNOMED search
			// sends the new text.
			SnomedCodeEditor.DisplayText = Code;
			SnomedDescriptionEditor.Text = Description;
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			// The wait cursor stays on while the save handlers run synchronously inside Invoke.
			this.ShowWaitCursor();
			// ID and Ordinal are carried through unchanged from Initialize, so the saved record
			// matches the one that was loaded.
			OnSave?.Invoke(this, new DiagEventArgs(new CydeVo.Model.Diag(ID, Ordinal, Alias, Code, Description, SnomedCode, SnomedDescription, DiagDate, Active)));
			this.ShowDefaultCursor();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			// Raises only the event; the editors are not reset here.
			OnCancel?.Invoke(this, EventArgs.Empty);
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			// Group comes from the record passed to Initialize and is sent with the code, because
			// this view never shows or edits it.
			OnDelete?.Invoke(this, new ValueEventArgs(Code, Group));
			this.ShowDefaultCursor();
		}

		private void CodeEditor_OnSearch(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			// When Display still equals DisplayText the box holds the loaded code, so the search
			// sends an empty string instead of that code.
			OnDiagSearch?.Invoke(this, new TextEventArgs(CodeEditor.Display == CodeEditor.DisplayText ? "" : CodeEditor.DisplayText));
			this.ShowDefaultCursor();
		}

		private void SnomedCodeEditor_OnSearch(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			// Sends the current diagnosis Code with the SNOMED text; the text is empty when it
			// still matches what Initialize loaded.
			OnSnomedSearch?.Invoke(this, new CodeAndValueEventArgs(Code, SnomedCodeEditor.Display == SnomedCodeEditor.DisplayText ? "" : SnomedCodeEditor.DisplayText));
			this.ShowDefaultCursor();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only on an explicit Dispose call, and only if one
			// was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the alias panel is docked at the top, the buttons at the bottom, and
		/// the fields fill the rest. Alias controls start hidden, and Initialize replaces the date
		/// editor's preset value.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.AliasLabel = new UltraLabel();
			this.Label3 = new UltraLabel();
			this.Label18 = new UltraLabel();
			this.Label1 = new UltraLabel();
			this.Label2 = new UltraLabel();
			this.DiagDateLabel = new UltraLabel();
			this.ActiveLabel = new UltraLabel();
			this.AliasPanel = new Panel();
			this.AliasEditor = new UltraTextEditor();
			this.MainPanel = new Panel();
			this.ActiveEditor = new UltraCheckEditor();
			this.DiagDateEditor = new UltraDateTimeEditor();
			this.SnomedDescriptionEditor = new UltraTextEditor();
			this.DescriptionEditor = new UltraTextEditor();
			this.ButtonPanel = new Panel();
			this.CancelButton = new UltraButton();
			this.SaveButton = new UltraButton();
			this.DeleteButton = new UltraButton();
			this.SnomedCodeEditor = new SearchBox();
			this.CodeEditor = new SearchBox();
			this.AliasPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AliasEditor)).BeginInit();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DiagDateEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SnomedDescriptionEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SnomedCodeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// AliasLabel
			// 
			this.AliasLabel.AutoSize = true;
			this.AliasLabel.ForeColor = System.Drawing.Color.Black;
			this.AliasLabel.Location = new System.Drawing.Point(82, 17);
			this.AliasLabel.Name = "AliasLabel";
			this.AliasLabel.Size = new System.Drawing.Size(43, 19);
			this.AliasLabel.TabIndex = 420;
			this.AliasLabel.Text = "Alias:";
			this.AliasLabel.Visible = false;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.ForeColor = System.Drawing.Color.Black;
			this.Label3.Location = new System.Drawing.Point(16, 116);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(109, 19);
			this.Label3.TabIndex = 417;
			this.Label3.Text = "SNOMED FSN";
			// 
			// Label18
			// 
			this.Label18.AutoSize = true;
			this.Label18.ForeColor = System.Drawing.Color.Black;
			this.Label18.Location = new System.Drawing.Point(78, 20);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(47, 19);
			this.Label18.TabIndex = 414;
			this.Label18.Text = "Code:";
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Location = new System.Drawing.Point(38, 52);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(87, 19);
			this.Label1.TabIndex = 415;
			this.Label1.Text = "Description:";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = System.Drawing.Color.Black;
			this.Label2.Location = new System.Drawing.Point(22, 84);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(103, 19);
			this.Label2.TabIndex = 416;
			this.Label2.Text = "SNOMED-CT:";
			// 
			// DiagDateLabel
			// 
			this.DiagDateLabel.AutoSize = true;
			this.DiagDateLabel.ForeColor = System.Drawing.Color.Black;
			this.DiagDateLabel.Location = new System.Drawing.Point(10, 148);
			this.DiagDateLabel.Name = "DiagDateLabel";
			this.DiagDateLabel.Size = new System.Drawing.Size(115, 19);
			this.DiagDateLabel.TabIndex = 418;
			this.DiagDateLabel.Text = "Diagnosis Date:";
			// 
			// ActiveLabel
			// 
			this.ActiveLabel.AutoSize = true;
			this.ActiveLabel.ForeColor = System.Drawing.Color.Black;
			this.ActiveLabel.Location = new System.Drawing.Point(48, 181);
			this.ActiveLabel.Name = "ActiveLabel";
			this.ActiveLabel.Size = new System.Drawing.Size(52, 19);
			this.ActiveLabel.TabIndex = 419;
			this.ActiveLabel.Text = "Active:";
			// 
			// AliasPanel
			// 
			this.AliasPanel.Controls.Add(this.AliasEditor);
			this.AliasPanel.Controls.Add(this.AliasLabel);
			this.AliasPanel.Dock = DockStyle.Top;
			this.AliasPanel.Location = new System.Drawing.Point(0, 0);
			this.AliasPanel.Name = "AliasPanel";
			this.AliasPanel.Size = new System.Drawing.Size(474, 44);
			this.AliasPanel.TabIndex = 0;
			// 
			// AliasEditor
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.AliasEditor.Appearance = appearance1;
			this.AliasEditor.BackColor = System.Drawing.Color.White;
			this.AliasEditor.Location = new System.Drawing.Point(131, 13);
			this.AliasEditor.MaxLength = 50;
			this.AliasEditor.Name = "AliasEditor";
			this.AliasEditor.ShowOverflowIndicator = true;
			this.AliasEditor.Size = new System.Drawing.Size(269, 26);
			this.AliasEditor.TabIndex = 0;
			this.AliasEditor.Visible = false;
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.ActiveEditor);
			this.MainPanel.Controls.Add(this.DiagDateEditor);
			this.MainPanel.Controls.Add(this.SnomedDescriptionEditor);
			this.MainPanel.Controls.Add(this.SnomedCodeEditor);
			this.MainPanel.Controls.Add(this.DescriptionEditor);
			this.MainPanel.Controls.Add(this.CodeEditor);
			this.MainPanel.Controls.Add(this.Label18);
			this.MainPanel.Controls.Add(this.DiagDateLabel);
			this.MainPanel.Controls.Add(this.Label2);
			this.MainPanel.Controls.Add(this.Label3);
			this.MainPanel.Controls.Add(this.ActiveLabel);
			this.MainPanel.Controls.Add(this.Label1);
			this.MainPanel.Dock = DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 44);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(474, 369);
			this.MainPanel.TabIndex = 1;
			// 
			// ActiveEditor
			// 
			this.ActiveEditor.Location = new System.Drawing.Point(131, 182);
			this.ActiveEditor.Name = "ActiveEditor";
			this.ActiveEditor.Size = new System.Drawing.Size(40, 16);
			this.ActiveEditor.TabIndex = 5;
			// 
			// DiagDateEditor
			// 
			this.DiagDateEditor.DateTime = new DateTime(2015, 8, 18, 0, 0, 0, 0);
			this.DiagDateEditor.Location = new System.Drawing.Point(131, 144);
			this.DiagDateEditor.MaskInput = "{date}";
			this.DiagDateEditor.Name = "DiagDateEditor";
			this.DiagDateEditor.Size = new System.Drawing.Size(113, 26);
			this.DiagDateEditor.TabIndex = 4;
			this.DiagDateEditor.Value = new DateTime(2015, 8, 18, 0, 0, 0, 0);
			// 
			// SnomedDescriptionEditor
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.SnomedDescriptionEditor.Appearance = appearance2;
			this.SnomedDescriptionEditor.BackColor = System.Drawing.Color.White;
			this.SnomedDescriptionEditor.Location = new System.Drawing.Point(131, 112);
			this.SnomedDescriptionEditor.MaxLength = 300;
			this.SnomedDescriptionEditor.Name = "SnomedDescriptionEditor";
			this.SnomedDescriptionEditor.ReadOnly = true;
			this.SnomedDescriptionEditor.ShowOverflowIndicator = true;
			this.SnomedDescriptionEditor.Size = new System.Drawing.Size(322, 26);
			this.SnomedDescriptionEditor.TabIndex = 3;
			// 
			// DescriptionEditor
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			this.DescriptionEditor.Appearance = appearance3;
			this.DescriptionEditor.BackColor = System.Drawing.Color.White;
			this.DescriptionEditor.Location = new System.Drawing.Point(131, 48);
			this.DescriptionEditor.MaxLength = 200;
			this.DescriptionEditor.Name = "DescriptionEditor";
			this.DescriptionEditor.ShowOverflowIndicator = true;
			this.DescriptionEditor.Size = new System.Drawing.Size(322, 26);
			this.DescriptionEditor.TabIndex = 1;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Controls.Add(this.CancelButton);
			this.ButtonPanel.Controls.Add(this.SaveButton);
			this.ButtonPanel.Controls.Add(this.DeleteButton);
			this.ButtonPanel.Dock = DockStyle.Bottom;
			this.ButtonPanel.Location = new System.Drawing.Point(0, 367);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(474, 46);
			this.ButtonPanel.TabIndex = 2;
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = AnchorStyles.Left;
			this.CancelButton.Location = new System.Drawing.Point(313, 9);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 29);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
			// 
			// SaveButton
			// 
			this.SaveButton.Anchor = AnchorStyles.Right;
			this.SaveButton.Location = new System.Drawing.Point(394, 9);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(75, 29);
			this.SaveButton.TabIndex = 0;
			this.SaveButton.Text = "Save";
			this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
			// 
			// DeleteButton
			// 
			this.DeleteButton.Anchor = AnchorStyles.Left;
			this.DeleteButton.Location = new System.Drawing.Point(8, 9);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(75, 29);
			this.DeleteButton.TabIndex = 2;
			this.DeleteButton.Text = "Delete";
			this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
			// 
			// SnomedCodeEditor
			// 
			this.SnomedCodeEditor.Location = new System.Drawing.Point(131, 80);
			this.SnomedCodeEditor.Name = "SnomedCodeEditor";
			this.SnomedCodeEditor.Size = new System.Drawing.Size(164, 26);
			this.SnomedCodeEditor.TabIndex = 2;
			this.SnomedCodeEditor.OnSearch += new EventHandler<TextEventArgs>(this.SnomedCodeEditor_OnSearch);
			// 
			// CodeEditor
			// 
			this.CodeEditor.Location = new System.Drawing.Point(131, 16);
			this.CodeEditor.Name = "CodeEditor";
			this.CodeEditor.Size = new System.Drawing.Size(132, 26);
			this.CodeEditor.TabIndex = 0;
			this.CodeEditor.OnSearch += new EventHandler<TextEventArgs>(this.CodeEditor_OnSearch);
			// 
			// EditDiagView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ButtonPanel);
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.AliasPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "EditDiagView";
			this.Size = new System.Drawing.Size(474, 413);
			this.AliasPanel.ResumeLayout(false);
			this.AliasPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AliasEditor)).EndInit();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DiagDateEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SnomedDescriptionEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SnomedCodeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
