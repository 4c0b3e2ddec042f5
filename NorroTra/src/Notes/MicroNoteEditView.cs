/*
 * Plain-text editor for a micro note, with a 50-character description box, a multiline text box of
 * up to 3000 characters, and Save and Cancel buttons that raise events for the presenter to
 * handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
	public class MicroNoteEditView : UserControl, IMicroNoteEditView
	{
		private IContainer components;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
		private Infragistics.Win.Misc.UltraButton SaveButton;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ValueEditor;
		private Infragistics.Win.Misc.UltraButton CancelButton;

		public MicroNoteEditView()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Nothing to set up here; the presenter calls Initialize only on the HTML editor view.
		/// </summary>
		public void Initialize() { }
		public event EventHandler OnSave;
		public event EventHandler OnCancel;
		public string Description
		{
			get { return DescriptionEditor.Text; }
			set { DescriptionEditor.Text = value; }
		}
		/// <summary>
		/// Exposed as Html for the shared interface, but it holds the plain text box's contents.
		/// </summary>
		public string Html
		{
			get { return ValueEditor.Text; }
			set { ValueEditor.Text = value; }
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			// A click with either box empty raises nothing and shows no message.
			if (Description.Length > 0 && Html.Length > 0)
			{
				OnSave?.Invoke(this, EventArgs.Empty);
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			OnCancel?.Invoke(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.SaveButton = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.CancelButton = new Infragistics.Win.Misc.UltraButton();
			((ISupportInitialize)(this.DescriptionEditor)).BeginInit();
			((ISupportInitialize)(this.ValueEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(11, 17);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(83, 19);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Description";
			// 
			// DescriptionEditor
			// 
			this.DescriptionEditor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.DescriptionEditor.Location = new System.Drawing.Point(100, 13);
			this.DescriptionEditor.MaxLength = 50;
			this.DescriptionEditor.Name = "DescriptionEditor";
			this.DescriptionEditor.Size = new System.Drawing.Size(540, 26);
			this.DescriptionEditor.StyleSetName = "Normal";
			this.DescriptionEditor.TabIndex = 0;
			// 
			// SaveButton
			// 
			this.SaveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.SaveButton.Location = new System.Drawing.Point(560, 271);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(80, 29);
			this.SaveButton.TabIndex = 2;
			this.SaveButton.Text = "Save";
			this.SaveButton.Click += SaveButton_Click;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(11, 45);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(36, 19);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Text";
			// 
			// ValueEditor
			// 
			this.ValueEditor.AcceptsReturn = true;
			this.ValueEditor.AcceptsTab = true;
			this.ValueEditor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.ValueEditor.Location = new System.Drawing.Point(100, 45);
			this.ValueEditor.MaxLength = 3000;
			this.ValueEditor.Multiline = true;
			this.ValueEditor.Name = "ValueEditor";
			this.ValueEditor.Scrollbars = ScrollBars.Vertical;
			this.ValueEditor.Size = new System.Drawing.Size(540, 220);
			this.ValueEditor.StyleSetName = "Normal";
			this.ValueEditor.TabIndex = 1;
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.CancelButton.Location = new System.Drawing.Point(474, 271);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(80, 29);
			this.CancelButton.TabIndex = 3;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += CancelButton_Click;
			// 
			// MicroNoteEditView
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.Controls.Add(this.SaveButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.DescriptionEditor);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ValueEditor);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
			this.Name = "MicroNoteEditView";
			this.Size = new Size(662, 311);
			((ISupportInitialize)(this.DescriptionEditor)).EndInit();
			((ISupportInitialize)(this.ValueEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
