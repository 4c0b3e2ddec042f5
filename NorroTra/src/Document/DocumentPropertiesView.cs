/*
 * Fills editors and an amendment grid from caller data, then returns the edited values once its
 * parent form closes. Initialize binds a fresh DataTable to AmendGrid, and the grid's layout and
 * row events then pick and label the visible columns. Save sets the Saved flag before closing the
 * form, while Cancel only closes it. The FileDate and Description getters read the editors
 * directly, so they report whatever the controls hold when called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZendeTor;
using Dml = CydeVo.Model;

namespace NorroTra.Modules.Document
{
	/// <summary>
	/// Edits a document's file date and description and lists its amendments. It must sit in a
	/// form: once the form closes, the host checks Saved, then reads FileDate and Description.
	/// </summary>
	public class DocumentPropertiesView : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblFileDate;
		private Infragistics.Win.Misc.UltraLabel lblDesc;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor FileDateEditor;
		private Infragistics.Win.Misc.UltraLabel Label1;
		private Infragistics.Win.Misc.UltraButton SaveButton;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
		private Infragistics.Win.Misc.UltraButton CancelledButton;
		private Infragistics.Win.UltraWinGrid.UltraGrid AmendGrid;

		public DocumentPropertiesView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// amendments must not be null; an empty list gives an empty grid. A null fileDate leaves
		/// the date editor as it was.
		/// </summary>
		public void Initialize(DateTime? fileDate, string description, List<Dml.DocumentAmendment> amendments)
		{
			if (fileDate != null)
			{
				FileDateEditor.DateTime = (DateTime)fileDate;
			}

			DescriptionEditor.Text = description;
			// A new table is built on every call and replaces the grid's DataSource, so calling
			// Initialize again swaps the rows rather than appending to them.
			var dt = new DataTable();
			// These column names are the keys used in AmendGrid_InitializeLayout and
			// AmendGrid_InitializeRow, so a rename here must be made there too. User is loaded but
			// is not among the shown columns.
			dt.Columns.AddRange(new DataColumn[] { new DataColumn("RequestDate", typeof(DateTime)), new DataColumn("By"), new DataColumn("User"), new DataColumn("Reason"), new DataColumn("RequestedBy"), new DataColumn("Decision") });

			foreach (Dml.DocumentAmendment amend in amendments)
			{
				// Values are matched to columns by position, so their order must follow the
				// AddRange above.
				dt.Rows.Add(amend.RequestDate, amend.By, amend.User, amend.Reason, amend.RequestedBy, amend.Decision);
			}
			AmendGrid.DataSource = dt;
		}

		public bool Saved { get; set; }

		public DateTime? FileDate
		{
			get
			{
				// An empty editor has a null Value, and this check makes the getter return null
				// instead of reading DateTime.
				if (FileDateEditor.Value == null)
				{
					return null;
				}

				return FileDateEditor.DateTime;
			}
		}

		public string Description
		{
			get
			{
				// Trimming turns an all-space entry into an empty string; the editor's MaxLength
				// of 50 applies before the trim.
				return DescriptionEditor.Text.Trim();
			}
		}

		#region My Events

		private void AmendGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.AllowGridMultiLine(AmendGrid, 3);
			// All columns are hidden first, so only the names listed next show, and User stays
			// hidden.
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "RequestDate", "By", "Reason", "RequestedBy", "Decision");
			Ultra.FormatDateColumn(band.Columns["RequestDate"], "Date Requested", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "");
			Ultra.SetColHeader(band.Columns["RequestedBy"], "Requested By");
			Ultra.SizeGrid(AmendGrid, Infragistics.Win.DefaultableBoolean.False, false, true, Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn);
		}

		private void AmendGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// This runs for each row the grid initializes and sets that row's By cell tooltip to
			// the result of GUser.
			e.Row.Cells["By"].ToolTipText = e.Row.GUser();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			// Set before Close, since Close raises the form's closing events at once and their
			// handlers may read Saved. Cancel never sets it, so it stays false.
			Saved = true;
			ParentForm.Close();
			this.ShowDefaultCursor();
		}
		private void CancelledButton_Click(object sender, EventArgs e)
		{
			ParentForm.Close();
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.lblFileDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDesc = new Infragistics.Win.Misc.UltraLabel();
            this.FileDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.AmendGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.FileDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmendGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileDate
            // 
            this.lblFileDate.Location = new System.Drawing.Point(15, 16);
            this.lblFileDate.Name = "lblFileDate";
            this.lblFileDate.Size = new System.Drawing.Size(122, 24);
            this.lblFileDate.TabIndex = 497;
            this.lblFileDate.Text = "File Date:";
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(15, 46);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(122, 20);
            this.lblDesc.TabIndex = 498;
            this.lblDesc.Text = "Description:";
            // 
            // FileDateEditor
            // 
            this.FileDateEditor.Location = new System.Drawing.Point(143, 11);
            this.FileDateEditor.Name = "FileDateEditor";
            this.FileDateEditor.Size = new System.Drawing.Size(128, 26);
            this.FileDateEditor.TabIndex = 492;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(15, 77);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(122, 20);
            this.Label1.TabIndex = 499;
            this.Label1.Text = "Amendments:";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(934, 427);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 495;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionEditor.Location = new System.Drawing.Point(143, 43);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(866, 26);
            this.DescriptionEditor.TabIndex = 493;
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(853, 427);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 496;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // AmendGrid
            // 
            this.AmendGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.AmendGrid.DisplayLayout.Appearance = appearance3;
            this.AmendGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AmendGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.AmendGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AmendGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.AmendGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AmendGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AmendGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.AmendGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.AmendGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AmendGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.AmendGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.AmendGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.AmendGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.AmendGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.AmendGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.AmendGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.AmendGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.AmendGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.AmendGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.AmendGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.AmendGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.AmendGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.AmendGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AmendGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.AmendGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.AmendGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.AmendGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.AmendGrid.Location = new System.Drawing.Point(143, 75);
            this.AmendGrid.Name = "AmendGrid";
            this.AmendGrid.Size = new System.Drawing.Size(866, 339);
            this.AmendGrid.TabIndex = 494;
            this.AmendGrid.Text = "UltraGrid1";
            this.AmendGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.AmendGrid_InitializeLayout);
            this.AmendGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.AmendGrid_InitializeRow);
            // 
            // DocumentPropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFileDate);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.FileDateEditor);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.AmendGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DocumentPropertiesView";
            this.Size = new System.Drawing.Size(1024, 466);
            ((System.ComponentModel.ISupportInitialize)(this.FileDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmendGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Windows Designer Generated Code
	}
}
