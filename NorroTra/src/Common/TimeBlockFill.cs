/*
 * A Windows Forms user control where a user ticks days of the week and picks a from/to time, then
 * presses Fill, Clear or Close. The control does no filling itself: each button only raises an
 * event, and the host's handlers read the choice back through GetDays, StartTime and EndTime.
 * Initialize lets the host preset every box and both times before the control is shown.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;

namespace NorroTra.Modules.Common
{
	/// <summary>
	/// The host does the filling and clearing by handling OnFill and OnClear.
	/// </summary>
	public class TimeBlockFill : UserControl
	{
		private IContainer components;
		/// <summary>
		/// The seven day editors map one-to-one to day numbers 1 (Su) to 7 (Sa);
		/// InitializeComponent starts Mo to Fr ticked and Su, Sa unticked.
		/// </summary>
		private UltraCheckEditor SuEditor;
		private UltraCheckEditor MoEditor;
		private UltraDateTimeEditor TimeTo;
		private UltraLabel UltraLabel2;
		private UltraCheckEditor TuEditor;
		private UltraButton FillButton;
		private UltraButton ClearButton;
		private UltraCheckEditor SaEditor;
		private UltraLabel UltraLabel1;
		private UltraDateTimeEditor TimeFrom;
		private UltraCheckEditor ThEditor;
		private UltraCheckEditor WeEditor;
		private UltraCheckEditor FrEditor;
		private UltraButton CloseButton;

		public TimeBlockFill()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Days run 1 = Sunday to 7 = Saturday, one above System.DayOfWeek. Other numbers are
		/// ignored; an empty list unticks every box, including the default weekdays.
		/// </summary>
		public void Initialize(List<int> days, DateTime start, DateTime end)
		{
			// Each box is assigned, not just set, so a day missing from the list is unticked; a
			// null list throws at the first Contains.
			SuEditor.Checked = days.Contains(1);
			MoEditor.Checked = days.Contains(2);
			TuEditor.Checked = days.Contains(3);
			WeEditor.Checked = days.Contains(4);
			ThEditor.Checked = days.Contains(5);
			FrEditor.Checked = days.Contains(6);
			SaEditor.Checked = days.Contains(7);

			// The times are stored as given, so an end earlier than the start is accepted.
			TimeFrom.DateTime = start;
			TimeTo.DateTime = end;
		}

		/// <summary>
		/// Each event passes this control as sender, so a handler can call GetDays on it.
		/// </summary>
		public event EventHandler OnClose;
		public event EventHandler OnFill;
		public event EventHandler OnClear;

		#region Properties --------------------------------------------------

		/// <summary>
		/// Read live from the editor on each call, so handlers see what the user currently shows.
		/// </summary>
		public DateTime StartTime { get { return TimeFrom.DateTime; } }

		public DateTime EndTime { get { return TimeTo.DateTime; } }

		#endregion Properties -----------------------------------------------

		/// <summary>
		/// Ticked days in ascending order, same numbering as Initialize; empty, never null, when
		/// none is ticked.
		/// </summary>
		public List<int> GetDays()
		{
			// Example: Mo, We and Fr ticked gives [2, 4, 6].
			List<int> days = new List<int>();

			if (SuEditor.Checked)
			{
				days.Add(1);
			}
			if (MoEditor.Checked)
			{
				days.Add(2);
			}
			if (TuEditor.Checked)
			{
				days.Add(3);
			}
			if (WeEditor.Checked)
			{
				days.Add(4);
			}
			if (ThEditor.Checked)
			{
				days.Add(5);
			}
			if (FrEditor.Checked)
			{
				days.Add(6);
			}
			if(SaEditor.Checked)
			{
				days.Add(7);
			}

			return days;
		}

		#region Events ------------------------------------------------------
		/// <summary>
		/// Only raises the event; hiding or removing the control is up to the subscriber.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			OnClose?.Invoke(this, EventArgs.Empty);
		}

		private void FillButton_Click(object sender, EventArgs e)
		{
			// Subscribers run synchronously, so the wait cursor stays until all of them return.
			this.ShowWaitCursor();

			OnFill?.Invoke(this, EventArgs.Empty);

			this.ShowDefaultCursor();
		}

		private void ClearButton_Click(object sender, EventArgs e)
		{
			// Same wait-cursor bracketing as Fill, for the same reason.
			this.ShowWaitCursor();

			OnClear?.Invoke(this, EventArgs.Empty);

			this.ShowDefaultCursor();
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

		/// <summary>
		/// Day boxes sit in one row with tab order 0 to 6, then the from/to times at 7 and 8, then
		/// Fill and Clear at 9 and 10.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance closeAppearance = new Infragistics.Win.Appearance();
			this.SuEditor = new UltraCheckEditor();
			this.MoEditor = new UltraCheckEditor();
			this.TimeTo = new UltraDateTimeEditor();
			this.UltraLabel2 = new UltraLabel();
			this.TuEditor = new UltraCheckEditor();
			this.FillButton = new UltraButton();
			this.ClearButton = new UltraButton();
			this.SaEditor = new UltraCheckEditor();
			this.UltraLabel1 = new UltraLabel();
			this.TimeFrom = new UltraDateTimeEditor();
			this.ThEditor = new UltraCheckEditor();
			this.WeEditor = new UltraCheckEditor();
			this.FrEditor = new UltraCheckEditor();
			this.CloseButton = new UltraButton();
			((ISupportInitialize)this.SuEditor).BeginInit();
			((ISupportInitialize)this.MoEditor).BeginInit();
			((ISupportInitialize)this.TimeTo).BeginInit();
			((ISupportInitialize)this.TuEditor).BeginInit();
			((ISupportInitialize)this.SaEditor).BeginInit();
			((ISupportInitialize)this.TimeFrom).BeginInit();
			((ISupportInitialize)this.ThEditor).BeginInit();
			((ISupportInitialize)this.WeEditor).BeginInit();
			((ISupportInitialize)this.FrEditor).BeginInit();
			this.SuspendLayout();
			//
			// SuEditor
			//
			this.SuEditor.AutoSize = true;
			this.SuEditor.Location = new Point(55, 27);
			this.SuEditor.Name = "SuEditor";
			this.SuEditor.Size = new Size(41, 22);
			this.SuEditor.TabIndex = 0;
			this.SuEditor.Text = "Su";
			//
			// MoEditor
			//
			this.MoEditor.AutoSize = true;
			this.MoEditor.Checked = true;
			this.MoEditor.CheckState = CheckState.Checked;
			this.MoEditor.Location = new Point(102, 27);
			this.MoEditor.Name = "MoEditor";
			this.MoEditor.Size = new Size(44, 22);
			this.MoEditor.TabIndex = 1;
			this.MoEditor.Text = "Mo";
			//
			// TimeTo
			//
			this.TimeTo.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
			this.TimeTo.Location = new Point(237, 65);
			this.TimeTo.MaskInput = "{time}";
			this.TimeTo.Name = "TimeTo";
			this.TimeTo.Size = new Size(94, 26);
			this.TimeTo.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
			this.TimeTo.TabIndex = 8;
			//
			// UltraLabel2
			//
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new Point(213, 69);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new Size(18, 19);
			this.UltraLabel2.TabIndex = 96;
			this.UltraLabel2.Text = "to";
			//
			// TuEditor
			//
			this.TuEditor.AutoSize = true;
			this.TuEditor.Checked = true;
			this.TuEditor.CheckState = CheckState.Checked;
			this.TuEditor.Location = new Point(152, 27);
			this.TuEditor.Name = "TuEditor";
			this.TuEditor.Size = new Size(41, 22);
			this.TuEditor.TabIndex = 2;
			this.TuEditor.Text = "Tu";
			//
			// FillButton
			//
			this.FillButton.Location = new Point(132, 108);
			this.FillButton.Name = "FillButton";
			this.FillButton.Size = new Size(75, 29);
			this.FillButton.TabIndex = 9;
			this.FillButton.Text = "Fill";
			this.FillButton.Click += new EventHandler(this.FillButton_Click);
			//
			// ClearButton
			//
			this.ClearButton.Location = new Point(213, 108);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new Size(75, 29);
			this.ClearButton.TabIndex = 10;
			this.ClearButton.Text = "Clear";
			this.ClearButton.Click += new EventHandler(this.ClearButton_Click);
			//
			// SaEditor
			//
			this.SaEditor.AutoSize = true;
			this.SaEditor.Location = new Point(341, 27);
			this.SaEditor.Name = "SaEditor";
			this.SaEditor.Size = new Size(41, 22);
			this.SaEditor.TabIndex = 6;
			this.SaEditor.Text = "Sa";
			//
			// UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new Point(71, 69);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new Size(36, 19);
			this.UltraLabel1.TabIndex = 94;
			this.UltraLabel1.Text = "from";
			//
			// TimeFrom
			//
			this.TimeFrom.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
			this.TimeFrom.Location = new Point(113, 65);
			this.TimeFrom.MaskInput = "{time}";
			this.TimeFrom.Name = "TimeFrom";
			this.TimeFrom.Size = new Size(94, 26);
			this.TimeFrom.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
			this.TimeFrom.TabIndex = 7;
			//
			// ThEditor
			//
			this.ThEditor.AutoSize = true;
			this.ThEditor.Checked = true;
			this.ThEditor.CheckState = CheckState.Checked;
			this.ThEditor.Location = new Point(251, 27);
			this.ThEditor.Name = "ThEditor";
			this.ThEditor.Size = new Size(41, 22);
			this.ThEditor.TabIndex = 4;
			this.ThEditor.Text = "Th";
			//
			// WeEditor
			//
			this.WeEditor.AutoSize = true;
			this.WeEditor.Checked = true;
			this.WeEditor.CheckState = CheckState.Checked;
			this.WeEditor.Location = new Point(199, 27);
			this.WeEditor.Name = "WeEditor";
			this.WeEditor.Size = new Size(46, 22);
			this.WeEditor.TabIndex = 3;
			this.WeEditor.Text = "We";
			//
			// FrEditor
			//
			this.FrEditor.AutoSize = true;
			this.FrEditor.Checked = true;
			this.FrEditor.CheckState = CheckState.Checked;
			this.FrEditor.Location = new Point(298, 27);
			this.FrEditor.Name = "FrEditor";
			this.FrEditor.Size = new Size(37, 22);
			this.FrEditor.TabIndex = 5;
			this.FrEditor.Text = "Fr";
			//
			// CloseButton
			//
			closeAppearance.Image = NorroTra.Properties.Resources.times;
			closeAppearance.ImageHAlign = HAlign.Center;
			closeAppearance.ImageVAlign = VAlign.Middle;
			this.CloseButton.Appearance = closeAppearance;
			this.CloseButton.Location = new Point(412, 3);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.ShowFocusRect = false;
			this.CloseButton.Size = new Size(24, 24);
			this.CloseButton.StyleSetName = "ButtonLink";
			this.CloseButton.TabIndex = 97;
			this.CloseButton.Tag = "";
			this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
			//
			// TimeBlockFill
			//
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.SuEditor);
			this.Controls.Add(this.MoEditor);
			this.Controls.Add(this.TimeTo);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.TuEditor);
			this.Controls.Add(this.FillButton);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.SaEditor);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.TimeFrom);
			this.Controls.Add(this.ThEditor);
			this.Controls.Add(this.WeEditor);
			this.Controls.Add(this.FrEditor);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TimeBlockFill";
			this.Size = new Size(439, 156);
			((ISupportInitialize)this.SuEditor).EndInit();
			((ISupportInitialize)this.MoEditor).EndInit();
			((ISupportInitialize)this.TimeTo).EndInit();
			((ISupportInitialize)this.TuEditor).EndInit();
			((ISupportInitialize)this.SaEditor).EndInit();
			((ISupportInitialize)this.TimeFrom).EndInit();
			((ISupportInitialize)this.ThEditor).EndInit();
			((ISupportInitialize)this.WeEditor).EndInit();
			((ISupportInitialize)this.FrEditor).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
