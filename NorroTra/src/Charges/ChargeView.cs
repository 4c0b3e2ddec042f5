/*
 * A user control that shows one charge for editing. Initialize fills the provider, case, financial
 * class, facility and POS lists and copies each field of the given charge into its editor;
 * UpdateRec later copies the editors back onto that same charge object. A Loading flag is raised
 * for the whole of Initialize, so the case, charge-date and onset handlers skip their work while
 * fields are being filled. The units and unit-price handlers do not check Loading and recompute
 * the total on every change. Initialize must run before UpdateRec, SetCaseLabel or the setters,
 * because they read state it sets.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Charges
{
	public partial class ChargeView : UserControl
	{
		private IUserInfo TheUser => Constants.TheUser;
		private ILocationData MyLoc => TheUser.Location;
		//properties
		private bool Loading { get; set; }
		private int ChargeID { get; set; }
		private int PatientID { get; set; }
		/// <summary>
		/// Compared with the selected case in SetCaseLabel to decide whether the new-invoice note
		/// is shown.
		/// </summary>
		private int InvCaseID { get; set; }
		private int InvPatientFinCatID { get; set; }
		private ChargeViewFull Chg { get; set; }
		
		public ChargeView() { InitializeComponent(); }

		public void Initialize(int chargeId, int patientId, int invCaseId, int invPatientFinCatId, ChargeViewFull chg, bool showCase)
		{
			// Set first so that assigning editor values below does not run SetCaseLabel, DateSync
			// or raise ChargeDateChanged from the guarded handlers; it is cleared at the end.
			Loading = true;

			ChargeID = chargeId;
			PatientID = patientId;
			InvCaseID = invCaseId;
			InvPatientFinCatID = invPatientFinCatId;


			// The three provider tables share one schema through Clone, which copies the columns
			// but no rows. Each table then gets its own ID 0 "None" row, so a charge with no
			// provider still has a row to select.
			var refer = new DataTable();
			refer.Columns.Add("ID", typeof(int));
			refer.Columns.Add("Name", typeof(string));
			refer.Columns.Add("Code", typeof(string));
			var rend = refer.Clone();
			var treat = refer.Clone();
			refer.Rows.Add(0, "None", "");
			rend.Rows.Add(0, "None", "");
			treat.Rows.Add(0, "None", "");

			// Only active doctors are listed, ordered by first name.
			foreach (var doc in MyLoc.GetDoctorList(ProvType.Referring).Where(x => x.Active).OrderBy(x => x.FirstName))
				refer.Rows.Add(doc.ID, doc.NiceName, doc.Code);
			foreach (var doc in MyLoc.GetDoctorList(ProvType.Rendering).Where(x => x.Active).OrderBy(x => x.FirstName))
				rend.Rows.Add(doc.ID, doc.NiceName, doc.Code);
			foreach (var doc in MyLoc.GetDoctorList(ProvType.Treating).Where(x => x.Active).OrderBy(x => x.FirstName))
				treat.Rows.Add(doc.ID, doc.NiceName, doc.Code);

			Chg = chg;
			// A provider saved on the charge but missing from the active list, as CheckId reports,
			// is appended after the active rows so the stored value can still be shown and kept.
			if (Chg.ReferProvID > 0 && !refer.CheckId(Chg.ReferProvID))
				refer.Rows.Add(Chg.ReferProvID, MyLoc.GetDoctorNiceName(Chg.ReferProvID), MyLoc.GetDoctorCode(Chg.ReferProvID));
			if (Chg.RendProvID > 0 && !rend.CheckId(Chg.RendProvID))
				rend.Rows.Add(Chg.RendProvID, MyLoc.GetDoctorNiceName(Chg.RendProvID), MyLoc.GetDoctorCode(Chg.RendProvID));
			if (Chg.TreatProvID > 0 && !treat.CheckId(Chg.TreatProvID))
				treat.Rows.Add(Chg.TreatProvID, MyLoc.GetDoctorNiceName(Chg.TreatProvID), MyLoc.GetDoctorCode(Chg.TreatProvID));


			TreatEditor.ValueMember	= RendEditor.ValueMember	= ReferEditor.ValueMember	= "ID";
			TreatEditor.DisplayMember = RendEditor.DisplayMember = ReferEditor.DisplayMember = "Name";			
			ReferEditor.DataSource		= refer;
			RendEditor.DataSource		= rend;
			TreatEditor.DataSource		= treat;

			Methods.SetCaseList(CaseEditor, MyLoc.GetMyPatient(PatientID), false, true);
			Methods.SetPatientFinCatList(PatientFinCatEditor, MyLoc.GetMyPatient(PatientID), true);

			// Hiding the case editor does not stop its value being set here and read back in
			// UpdateRec.
			CaseEditor.Visible = CaseLabel.Visible = showCase;

			ChgDateEditor.DateTime = Chg.ChargeDate;
			PatientFinCatEditor.Value = Chg.PatientFinCatID;
			CaseEditor.Value = Chg.PatientCaseID;
			SetCaseLabel();
			// Tag carries the item ID, while Text shows only its code; UpdateRec unboxes Tag back
			// to int.
			ItemEditor.Tag = Chg.ItemID;
			ItemEditor.Text = TheUser.InventoryData.GetItemCode(Chg.ItemID);
			CptEditor.Text = Chg.CPTCode;
			DescriptionEditor.Text = Chg.ChargeDesc;
			UnitsEditor.Value = Chg.Units;
			UnitPriceEditor.Value = Chg.UnitPrice;
			TaxEditor.Value = Chg.Tax;
			TotalEditor.Value = Chg.Total;
			BalanceEditor.Value = Chg.Balance;
			FacilityEditor.DataSource = TheUser.Location.GetFacilities();
			FacilityEditor.ValueMember = "ID";
			FacilityEditor.DisplayMember = "Name";
			FacilityEditor.Value = Chg.FacilityID;
			if (Chg.Onset.HasValue)
			{
				// The limit is raised first so a stored onset later than the current MaxDate falls
				// within the editor's range.
				if (OnsetEditor.MaxDate < Chg.Onset.Value) OnsetEditor.MaxDate = Chg.Onset.Value;
				OnsetEditor.DateTime = Chg.Onset.Value;
			}
			POSEditor.DataSource = TheUser.Location.GetPosList();
			// POS rows are both keyed and shown by Code, so Chg.POS is matched as a code string.
			POSEditor.ValueMember = "Code";
			POSEditor.DisplayMember = "Code";
			POSEditor.Value = Chg.POS;
			Mod1Editor.Text = Chg.Mod1;
			Mod2Editor.Text = Chg.Mod2;
			Mod3Editor.Text = Chg.Mod3;
			Mod4Editor.Text = Chg.Mod4;
			LocalUseEditor.Initialize(PatientID, Chg.LocalUse);
			EmployRelatedEditor.Checked = Chg.EmployRelated;
			ReferEditor.Value = Chg.ReferProvID;
			RendEditor.Value = Chg.RendProvID;
			TreatEditor.Value = Chg.TreatProvID;

			// Units and price are disabled, so only code such as SetUnits changes them; the yellow
			// disabled background marks these read-only amounts.
			UnitsEditor.Enabled = false;
			UnitsEditor.Appearance.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			UnitPriceEditor.Enabled = false;
			UnitPriceEditor.Appearance.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			TaxEditor.Appearance.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			TotalEditor.Appearance.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			BalanceEditor.Appearance.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;

			// Run once here because the date handlers skipped it while Loading was set.
			DateSync();
			Loading = false;
		}

		/// <summary>
		/// Each setter fires its editor's ValueChanged; SetUnits recomputes the total, and
		/// SetPatientCaseID refreshes the case note once loading is over.
		/// </summary>
		public void SetTax(decimal value) => TaxEditor.Value = value;
		public void SetTotal(decimal value) => TotalEditor.Value = value;
		public void SetBalance(decimal value) => BalanceEditor.Value = value;
		public void SetUnits(int value) => UnitsEditor.Value = value;
		public void SetPatientCaseID(int value) => CaseEditor.Value = value;
		public void SetPatientFinCatID(int value) => PatientFinCatEditor.Value = value;

		public void UpdateRec(ChargeViewFull rec, BillTo BillToID, BillStatus StatusID, bool Hold)
		{
			// A BillTo or BillStatus of 0 or less leaves the stored value unchanged; only positive
			// values overwrite it.
			if ((int)BillToID > 0) Chg.BillToID = (int)BillToID;
			if ((int)StatusID > 0) Chg.StatusID = (int)StatusID;
			Chg.Hold = Hold;
			Chg.ChargeDate = ChgDateEditor.DateTime;
			Chg.PatientFinCatID = (int)PatientFinCatEditor.Value;
			Chg.PatientCaseID = (int)CaseEditor.Value;
			Chg.ItemID = (int)ItemEditor.Tag;
			Chg.CPTCode = CptEditor.Text;
			Chg.ChargeDesc = DescriptionEditor.Text;
			Chg.Units = (int)UnitsEditor.Value;
			Chg.UnitPrice = UnitPriceEditor.Value;
			Chg.Tax = TaxEditor.Value;
			Chg.Total = TotalEditor.Value;
			Chg.Balance = BalanceEditor.Value;
			Chg.RendProvID = Convert.ToInt32(RendEditor.Value);
			Chg.ReferProvID = Convert.ToInt32(ReferEditor.Value);
			Chg.TreatProvID = Convert.ToInt32(TreatEditor.Value);
			Chg.FacilityID = (int)FacilityEditor.Value;
			// An empty onset is saved as null rather than as the editor's DateTime.
			if (OnsetEditor.Value == null) Chg.Onset = null;
			else Chg.Onset = OnsetEditor.DateTime;
			// With no POS selected the charge keeps its previous POS.
			if (POSEditor.Value != null) Chg.POS = POSEditor.Value.ToString();
			Chg.Mod1 = Mod1Editor.Text;
			Chg.Mod2 = Mod2Editor.Text;
			Chg.Mod3 = Mod3Editor.Text;
			Chg.Mod4 = Mod4Editor.Text;
			// LocalUse is written to rec, while every other field goes to Chg, the object passed
			// to Initialize.
			rec.LocalUse = LocalUseEditor.Value;
			Chg.EmployRelated = EmployRelatedEditor.Checked;
		}

		/// <summary>
		/// Caps the onset date at the charge date, or at today when no charge date is set. The cap
		/// is moved only when onset is empty or not after that limit. If the onset is two days
		/// after the charge date, MaxDate stays where Initialize raised it, so the onset remains
		/// valid.
		/// </summary>
		private void DateSync()
		{
			if (ChgDateEditor.Value != null)
			{
				if (OnsetEditor.Value == null) OnsetEditor.MaxDate = ChgDateEditor.DateTime;
				else if (OnsetEditor.DateTime <= ChgDateEditor.DateTime) OnsetEditor.MaxDate = ChgDateEditor.DateTime;
			}
			else
			{
				if (OnsetEditor.Value == null) OnsetEditor.MaxDate = DateTime.Now.Date;
				else if (OnsetEditor.DateTime <= DateTime.Now.Date) OnsetEditor.MaxDate = DateTime.Now.Date;
			}
		}

		/// <summary>
		/// Shows a bold note whenever the selected case differs from InvCaseID, and clears it and
		/// the bold style otherwise.
		/// </summary>
		public void SetCaseLabel()
		{
			if ((int)CaseEditor.Value != InvCaseID)
			{
				lblStatus.Text = "Upon save, this charge will appear under a new invoice #.";
				lblStatus.Appearance.FontData.Bold = DefaultableBoolean.True;
			}
			else
			{
				lblStatus.Text = "";
				lblStatus.Appearance.FontData.Bold = DefaultableBoolean.False;
			}

		}
		
		/// <summary>
		/// Total is units × price, with units unboxed as int; for example, 4 × 12.50 gives 50.00.
		/// </summary>
		private void UnitPriceEditor_ValueChanged(object sender, EventArgs e)
		{
			TotalEditor.Value = (int)UnitsEditor.Value * UnitPriceEditor.Value;
		}

		/// <summary>
		/// Same calculation as the price handler, so changing either value keeps the total in step.
		/// </summary>
		private void UnitsEditor_ValueChanged(object sender, EventArgs e)
		{
			TotalEditor.Value = (int)UnitsEditor.Value * UnitPriceEditor.Value;
		}

		private void CaseEditor_ValueChanged(object sender, EventArgs e)
		{
			if (Loading) return;

			SetCaseLabel();
		}

		private void ChgDateEditor_ValueChanged(object sender, EventArgs e)
		{
			if (Loading) return;

			// The onset limit is refreshed before listeners hear of the new charge date.
			DateSync();
			ChargeDateChanged?.Invoke(this, new DateEventArgs(ChgDateEditor.DateTime));
		}

		private void OnsetEditor_ValueChanged(object sender, EventArgs e)
		{
			if (Loading) return;

			DateSync();
		}	

		/// <summary>
		/// Shared by the referring, rendering and treating combos; it hides the ID column so only
		/// Name and Code show.
		/// </summary>
		private void DocEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCol(band, "ID");
			Ultra.SizeCombo((UltraCombo)sender, true);
		}
		private void DocEditor_ValueChanged(object sender, EventArgs e)
		{
			// A null value is ignored. ID 0, the "None" row, is shown in light gray, and any real
			// provider is shown in black.
			if (((UltraCombo)sender).Value == null) return;

			if (Convert.ToInt32(((UltraCombo)sender).Value) == 0) ((UltraCombo)sender).Appearance.ForeColor = System.Drawing.Color.LightGray;
			else ((UltraCombo)sender).Appearance.ForeColor = System.Drawing.Color.Black;
		}
		private void DocEditor_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Greys out the "None" row in the drop-down list when e.Row.GId() returns 0.
			if (e.Row.GId() == 0) e.Row.CellAppearance.ForeColor = System.Drawing.Color.LightGray;
		}
		private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCols(band);
			// Shows only Code, Description and isDefault, the last under the header "Default".
			Ultra.ShowGridCols(band, "Code", "Description", "isDefault");
			band.SetColHeader("isDefault", "Default");
			Ultra.SizeCombo((UltraCombo)sender, true);
		}

		private void PatientFinCatEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCols(band);
			// Shows entry date, code, description and active flag, with two of the headers
			// renamed.
			Ultra.ShowGridCols(band, "EntryDate", "FinCat", "Description", "Active");
			band.SetColHeader("EntryDate", "Entered");
			band.SetColHeader("FinCat", "Code");
			Ultra.SizeCombo((UltraCombo)sender, true);
		}

		private void FacilityEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "Code", "Name");
			Ultra.SizeCombo((UltraCombo)sender, false);
		}

		private void POSEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "Code", "Description");
			Ultra.SizeCombo((UltraCombo)sender, false);
		}

		/// <summary>
		/// Raised only when the charge date changes after Initialize has finished, because the
		/// handler returns early while Loading is set.
		/// </summary>
		public event EventHandler<DateEventArgs> ChargeDateChanged;
	}
}
