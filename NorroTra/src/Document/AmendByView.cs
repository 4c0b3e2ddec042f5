/*
 * Collects an amending person's name and initials, prefilled from a doctor looked up through the
 * current user's location. Hosts call Initialize after construction, then read By and Initials
 * when OnSave fires. OnSave is raised by the Finished button or by Return in the initials box, and
 * Cancel raises OnCancel.
 */
using System;
using System.Windows.Forms;
using NorroTra;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.Document
{
	public class AmendByView : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor InitialsEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor NameEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraButton SaveButton;
		private Infragistics.Win.Misc.UltraButton CancelButton;

		public AmendByView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// If no doctor matches the id, both boxes keep whatever text they already hold.
		/// </summary>
		public void Initialize(int doctorId)
		{
			var amendor = MyLoc.GetDoctor(doctorId);
			if (amendor != null)
			{
				NameEditor.Text = amendor.NiceName;
				InitialsEditor.Text = amendor.Initials;
			}
		}

		public event EventHandler OnCancel;
		public event EventHandler OnSave;

		public string By
		{
			get
			{
				// Trimmed, so whitespace-only input reads as an empty string.
				return NameEditor.Text.Trim();
			}
		}

		public string Initials
		{
			get
			{
				// The editor settings uppercase initials and cap them at five characters.
				return InitialsEditor.Text.Trim();
			}
		}

		#region Utility

		private IUserInfo TheUser
		{
			get
			{
				return Constants.TheUser;
			}
		}

		private ILocationData MyLoc
		{
			get
			{
				return TheUser.Location;
			}
		}

		#endregion Utility

		#region My Events

		/// <summary>
		/// Only Return raises OnSave here, so Enter in the initials box acts like the Finished
		/// button.
		/// </summary>
		private void InitialsEditor_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
			{
				return;
			}

			if (OnSave != null)
			{
				OnSave(this, EventArgs.Empty);
			}
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			if (OnSave != null)
			{
				OnSave(this, EventArgs.Empty);
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			if (OnCancel != null)
			{
				OnCancel(this, EventArgs.Empty);
			}
		}

		#endregion My Events

		#region Windows Designer Generated Code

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
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            this.InitialsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.InitialsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // InitialsEditor
            // 
            this.InitialsEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.InitialsEditor.Location = new System.Drawing.Point(116, 48);
            this.InitialsEditor.MaxLength = 5;
            this.InitialsEditor.Name = "InitialsEditor";
            this.InitialsEditor.Size = new System.Drawing.Size(61, 26);
            this.InitialsEditor.TabIndex = 1;
            this.InitialsEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InitialsEditor_KeyUp);
            // 
            // ultraLabel2
            // 
            appearance145.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance145;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(61, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Initials";
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(116, 16);
            this.NameEditor.MaxLength = 200;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(258, 26);
            this.NameEditor.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance166.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance166;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Amended By";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(299, 95);
            this.SaveButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 33);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Finished";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(218, 95);
            this.CancelButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 33);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // AmendByView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.InitialsEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AmendByView";
            this.Size = new System.Drawing.Size(398, 142);
            ((System.ComponentModel.ISupportInitialize)(this.InitialsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Windows Designer Generated Code
	}
}
