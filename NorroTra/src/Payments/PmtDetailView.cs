using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Common;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Payments
{
	public partial class PmtDetailView: UserControl
	{
		public PmtDetailView ()
		{
			InitializeComponent();
		}

		//events
		#region public events

		public event EventHandler<BoolEventArgs> PrevCharge;
		public event EventHandler<BoolEventArgs> Finished;
		public event EventHandler<BoolEventArgs> NextCharge;
		public event EventHandler AdjChanged;
		public event EventHandler WOChanged;

		#endregion

		//fields - properties
		#region public fields and properties

		//panels
		public bool FieldsVisible_Prev {
			get { return PrevPanel.Visible;  }
			set { this.PrevPanel.Visible = value; }
		}
		public bool FieldsVisible_Adj {
			get { return AdjPanel.Visible; }
			set { this.AdjPanel.Visible = value; }
		}
		public bool FieldsVisible_WO {
			get { return WoPanel.Visible; }
			set { this.WoPanel.Visible = value; }
		}
		public bool FieldsVisible_New {
			get { return NewPanel.Visible; }
			set { this.NewPanel.Visible = value;}
		}
		public bool FieldsVisible_Nav {
			get { return NavPanel.Visible; }
			set { NavPanel.Visible = value; }
		}

		public bool FieldsVisible_Unapply {
			get { return this.numUnapplied.Visible; }
			// The unapplied editor and its label are always shown or hidden together.
			set { this.numUnapplied.Visible = this.lblUnapplied.Visible = value;  }
		}

		public bool NextEnabled {
			get { return this.NextButton.Enabled; }
			set { NextButton.Enabled = value;  }
		}
		public bool NextVisible {
			get { return this.NextButton.Visible; }
			set { NextButton.Visible = value; }
		}
		public bool PrevEnabled {
			get { return this.PrevButton.Enabled; }
			set { PrevButton.Enabled = value; }
		}
		public bool PrevVisible {
			get { return this.PrevButton.Visible; }
			set { this.PrevButton.Visible = value; }
		}

		/// <summary>
		/// Same panel as FieldsVisible_Nav; either property controls it.
		/// </summary>
		public bool ShowNav {
			get { return this.NavPanel.Visible; }
			set { this.NavPanel.Visible = value; }
		}
		
		//properties
		public PmtType PmtType { get; set; }

		public int PatientID { get; set; }

		//Adjustment Method
		public int AdjMethodID {
			get {
				// An empty combo yields 0 rather than throwing, so callers must treat 0 as no
				// method chosen.
				if (AdjMethodEditor.Value != null)
					return (int)AdjMethodEditor.Value;
				return 0;
			}
		}

		//Write-Off Method
		public int WoMethodID {
			get {
				// Returns 0 when no write-off method is selected, which happens for
				// Adjustment-only panels where this combo is never loaded.
				if (WoMethodEditor.Value != null)
					return (int)WoMethodEditor.Value;
				return 0;
			}
		}


		//invoice id
		public int InvoiceID {
			// Casts without a null check, so reading this before an invoice has been assigned
			// throws.
			get { return (int)InvoiceIdEditor.Value; }
			set {  InvoiceIdEditor.Value = value; }
		}
		
		//charge id
		public int ChargeID {
			// Same as the invoice ID: the charge must be set before it is read.
			get { return (int)ChargeIdEditor.Value; }
			set { ChargeIdEditor.Value = value; }
		}

		//DOS
		public string DOS {
			get { return DosEditor.Text;  }
			set { DosEditor.Text = value; }
		}

		//Code label
		public string CodeLbl {
			get { return CodeLabel.Text; }
			set { CodeLabel.Text = value;  }
		}

		//Code ID
		public string Code {
			get { return CodeEditor.Text; }
			set { CodeEditor.Text = value;  }
		}

		//Previous Payments
		public decimal PrevPmt {
			get { return PrevPmtEditor.Value; }
			set { PrevPmtEditor.Value = value; }
		}

		//Previous Adjustments
		public decimal PrevAdj {
			get { return PrevAdjEditor.Value; }
			set { PrevAdjEditor.Value = value; }
		}

		//Previous Write-Offs
		public decimal PrevWO {
			get { return PrevWOEditor.Value; }
			set { PrevWOEditor.Value = value; }
		}

		//Current Balance
		public decimal CurrentBal {
			get { return CurrentBalEditor.Value; }
			set { CurrentBalEditor.Value = value; }
		}

		//Adjustment amount
		public decimal Adjust {
			get { return AdjustEditor.Value; }
			set { AdjustEditor.Value = value; }
		}

		public string AdjNote {
			get { return AdjNotesEditor.Text; }
			set { AdjNotesEditor.Text = value;  }
		}

		//Adjustment reason
		public int AdjReasonID {
			get { return this.AdjReasonEditor.ID; }
			set { this.AdjReasonEditor.ID = value; }
		}

		//Write-Off amount
		public decimal WriteOff {
			get { return WriteOffEditor.Value; }
			set { WriteOffEditor.Value = value; }
		}

		public string WONote {
			get { return WoNotesEditor.Text; }
			set { WoNotesEditor.Text = value; }
		}

		//Write-Off Reason
		public int WoReasonID {
			get { return this.WoReasonEditor.ID; }
			set { this.WoReasonEditor.ID = value; }
		}

		//OK button label
		public string DoneButtonLabel {
			get { return DoneButton.Text; }
			set { DoneButton.Text = value; }
		}

		#endregion

		//properties
		#region private properties

		private IUserInfo TheUser {
			// Every location lookup goes through the shared current user, so it must be set before
			// Initialize runs.
			get { return Constants.TheUser; }
		}

		private ILocationData MyLoc {
			get { return this.TheUser.Location; }
		}

		#endregion

		//public methods
		#region public methods

		//initialize the control
		public void Initialize(PmtType t, int patientId)
		{
			//set the payment type
			this.PmtType = t;
			
			//set the patient ID
			this.PatientID = patientId;

			//for adjustment and combo types
			if (t == PmtType.Adjustment || t == PmtType.Combo)
			{
				//load the adjustment methods
				this.AdjMethodEditor.DataSource = this.MyLoc.GetPmtMethodDt(PmtSource.Insurance, PmtType.Adjustment);
				//format display
				Ultra.FormatPmtMethodCbo(this.AdjMethodEditor);

				//set default method to adjust
				foreach (UltraGridRow row in this.AdjMethodEditor.Rows)
				{
					// The first row whose code is "ADJ" becomes the default; if none matches, the
					// check below falls back to the first row, and with no rows the value stays
					// null so AdjMethodID reports 0.
					if (row.GCode() == "ADJ")
					{
						this.AdjMethodEditor.Value = row.GId();
						break;
					}
				}

				//check for null value
				if (AdjMethodEditor.Value == null && AdjMethodEditor.Rows.Count > 0)
					AdjMethodEditor.Value = AdjMethodEditor.Rows[0].GId();
			}
			//for write-offs and combo types
			if (t == PmtType.Combo || t == PmtType.CO45)
			{
				//load the write-off methods
				WoMethodEditor.DataSource = MyLoc.GetPmtMethodDt(PmtSource.Insurance, PmtType.CO45);
				//format display
				Ultra.FormatPmtMethodCbo(WoMethodEditor);

				//set default method to write-off
				foreach (UltraGridRow row in WoMethodEditor.Rows)
				{
					// Same default rule for write-offs, matching "WO" before falling back to the
					// first row.
					if (row.GCode() == "WO")
					{
						WoMethodEditor.Value = row.GId();
						break;
					}
				}

				//check for null value
				if (WoMethodEditor.Value == null && WoMethodEditor.Rows.Count > 0)
					WoMethodEditor.Value = WoMethodEditor.Rows[0].GId();
			}

			//load reason editors
			this.AdjReasonEditor.LoadData(this.PmtType, PmtSource.Insurance);
			// Both reason editors are loaded with this control's payment type, even when only one
			// panel is in use.
			this.WoReasonEditor.LoadData(this.PmtType, PmtSource.Insurance);

			//set button images
			this.NextButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.CaretRight);
			this.PrevButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.CaretLeft);
			this.DoneButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.OK);
			this.CancelledButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.Cancel);
		}

		//balance adjustment and write-off
		public void Balance()
		{
			//set new balance editor
			if (this.PmtType == PmtType.Adjustment)
			{
				// New balance is the current balance minus the adjustment, e.g. 120.00 - 20.00 =
				// 100.00; Combo and other types leave the new balance untouched, so only
				// Adjustment and CO45 recalculate.
				this.NewBalEditor.Value = this.CurrentBalEditor.Value - this.AdjustEditor.Value;
			}
			else if (this.PmtType == PmtType.CO45)
			{
				// Write-offs reduce the balance the same way, e.g. 120.00 - 45.00 = 75.00; the new
				// balance editor allows down to -1,000,000 so an overpaid result still shows.
				this.NewBalEditor.Value = this.CurrentBalEditor.Value - this.WriteOffEditor.Value;
			}
		}

		//check if reason used
		public bool CheckAdjReason()
		{
			//return adjustement reason check
			return this.AdjReasonEditor.CheckValue();
		}

		//check if reason used
		public bool CheckWoReason()
		{
			//return write-off reason check
			return this.WoReasonEditor.CheckValue();
		}

		//set the focus on the reason editor
		public void FocusOnReason()
		{
			// Combo focuses neither reason editor here.
			if (this.PmtType == PmtType.Adjustment)
			{
				this.AdjReasonEditor.Focus();
			}
			else if (this.PmtType == PmtType.CO45)
			{
				this.WoReasonEditor.Focus();
			}
		}
		#endregion

		//private methods
		#region private methods

		//set the appropriate focus
		private void SetFocus()
		{
			//check the value type
			if (this.PmtType == PmtType.Adjustment)
			{
				//if adjustment amount is zero
				if (this.AdjustEditor.Value == 0)
				{
					//focus on the adjustment amount
					this.AdjustEditor.Focus();
				}
				else
				{
					//focus on the reason
					this.AdjReasonEditor.Focus();
				}
			}
			else if (this.PmtType == PmtType.CO45)
			{
				//if no write-off amount, focus on write-off editor
				if (this.WriteOffEditor.Value == 0)
				{
					this.WriteOffEditor.Focus();
				}
				else
				{
					//focus on the reason
					this.WoReasonEditor.Focus();
				}
			}
		}


		#endregion

		//events
		#region private events

		private void AdjustEditor_ValueChanged (object sender, EventArgs e)
		{
			//balance the record
			Balance();
			//raise the adjustment change event
			if (this.AdjChanged != null) 
				AdjChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Recalculates first so handlers of WOChanged see the updated new balance.
		/// </summary>
		private void WriteOffEditor_ValueChanged (object sender, EventArgs e)
		{
			//balance the record
			this.Balance();
			//raise the write-off change event
			if (this.WOChanged != null) 
				WOChanged(this, EventArgs.Empty);
		}

		private void AdjustEditor_GotFocus (object sender, EventArgs e)
		{
			// Selecting all on entry lets a typed amount replace the previous one rather than
			// being inserted into it.
			this.AdjustEditor.SelectAll();
		}

		private void WriteOffEditor_GotFocus (object sender, EventArgs e)
		{
			this.WriteOffEditor.SelectAll();
		}

		private void PrevButton_Click (object sender, EventArgs e)
		{
			// The handler sets Value to approve the move; with no subscriber it stays false and
			// focus is left where it is.
			BoolEventArgs args = new BoolEventArgs();
			//raise prex charge event
			if (PrevCharge != null) 
				PrevCharge (this, args);
			//if controller approved
			if (args.Value == true)
				SetFocus();
		}

		private void DoneButton_Click (object sender, EventArgs e)
		{
			// Finished is raised with true to save, while Cancel raises it with false; the wait
			// cursor is restored only if the handler returns without throwing.
			this.ShowWaitCursor();
			//raise the finished event
			if (this.Finished != null)
				this.Finished (this, new BoolEventArgs (true));
			this.ShowDefaultCursor();
		}

		private void NextButton_Click (object sender, EventArgs e)
		{
			// Focus moves only when a handler approves by setting Value to true.
			BoolEventArgs args = new BoolEventArgs();

			//raise the next charge event
			if (this.NextCharge != null) 
				this.NextCharge (this, args);
			//if controller approved
			if (args.Value == true)
				SetFocus();
		}

		private void CancelledButton_Click (object sender, EventArgs e)
		{
			//raise the finished event
			if (this.Finished != null)
				this.Finished (this, new BoolEventArgs (false));
		}

		private void ReasonEditor_OnShowWaitCursor (object sender, EventArgs e)
		{
			this.ShowWaitCursor();
		}

		private void ReasonEditor_OnShowDefaultCursor (object sender, EventArgs e)
		{
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Shared by both amount editors and, through their enter-key events, both reason editors,
		/// so Enter anywhere on the panel finishes with true.
		/// </summary>
		private void Editor_KeyUp (object sender, KeyEventArgs e)
		{
			//if return key press
			if (e.KeyCode == Keys.Return) 
			{
				// Same completion path as the Finished button, so both must stay in step.
				this.ShowWaitCursor();
				//raise the finished event
				if (this.Finished != null)
					this.Finished (this, new BoolEventArgs (true));
				this.ShowDefaultCursor();
			}
		}


		#endregion
	}
}
