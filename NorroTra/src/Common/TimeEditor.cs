/*
 * Asks the user for a time of day and reports the choice back to the hosting form. Initialize sets
 * the prompt and the starting value. OK stores the editor's time in SelectedTime, sets Saved, then
 * closes the parent form. Cancel closes it with Saved still false, so callers should check Saved
 * before trusting SelectedTime.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
	public class TimeEditor : UserControl
	{
		private IContainer components;
		private UltraLabel PromptLabel;
		private UltraDateTimeEditor DateEditor;
		private UltraButton CancelButton;
		private UltraButton OkButton;

		public TimeEditor()
		{
			InitializeComponent();
		}

		public void Initialize(string prompt, DateTime? timeValue = null)
		{

			PromptLabel.Text = prompt;
			// A null argument falls back to the current clock time, so the editor always opens
			// with a value.
			if (timeValue != null) DateEditor.DateTime = (DateTime)timeValue;
			else DateEditor.DateTime = DateTime.Now;
		}

		public DateTime SelectedTime { get; private set; }

		public bool Saved { get; private set; }

		#region Events ------------------------------------------------------
		private void OkButton_Click(object sender, EventArgs e)
		{
			// Value is null when the user has cleared the field; the message shows and the form
			// stays open.
			if(DateEditor.Value == null)
			{
				Methods.DisplayMsg("Please specify a time.", "", false);
				return;
			}

			this.SelectedTime = DateEditor.DateTime;
			Saved = true;


			// Needs the control to be hosted on a form, because ParentForm is null otherwise.
			this.ParentForm.Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			this.ParentForm.Close();
		}

		#endregion Events ---------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
			this.PromptLabel = new UltraLabel();
			this.DateEditor = new UltraDateTimeEditor();
			this.CancelButton = new UltraButton();
			this.OkButton = new UltraButton();
			((ISupportInitialize)this.DateEditor).BeginInit();
			this.SuspendLayout();
			//
			// PromptLabel
			//
			promptAppearance.TextHAlignAsString = "Center";
			promptAppearance.TextVAlignAsString = "Middle";
			this.PromptLabel.Appearance = promptAppearance;
			this.PromptLabel.Dock = DockStyle.Top;
			this.PromptLabel.ForeColor = Color.Black;
			this.PromptLabel.Location = new Point(0, 0);
			this.PromptLabel.Name = "PromptLabel";
			this.PromptLabel.Size = new Size(372, 55);
			this.PromptLabel.TabIndex = 1;
			this.PromptLabel.Text = "[Prompt]";
			//
			// DateEditor
			//
			this.DateEditor.Anchor = AnchorStyles.None;
			this.DateEditor.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
			this.DateEditor.Location = new Point(114, 89);
			this.DateEditor.MaskInput = "{longtime}";
			this.DateEditor.Name = "DateEditor";
			this.DateEditor.Size = new Size(144, 26);
			this.DateEditor.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
			this.DateEditor.TabIndex = 3;
			//
			// CancelButton
			//
			this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.CancelButton.DialogResult = DialogResult.Cancel;
			this.CancelButton.Location = new Point(201, 165);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new Size(75, 29);
			this.CancelButton.TabIndex = 5;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
			//
			// OkButton
			//
			this.OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.OkButton.Location = new Point(282, 165);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 29);
			this.OkButton.TabIndex = 4;
			this.OkButton.Text = "OK";
			this.OkButton.Click += new EventHandler(this.OkButton_Click);
			//
			// TimeEditor
			//
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.DateEditor);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.PromptLabel);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TimeEditor";
			this.Size = new Size(372, 207);
			((ISupportInitialize)this.DateEditor).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
