/*
 * Builds the charge list for an EHR visit, spreads a payment, an adjustment and open credits over
 * those charges, and then posts the charges, the invoice and the payments. Initialize must run
 * first, because it sets the visit data and the billing object Pvb that nearly every member reads;
 * ContinueLoading then fills the grid. Loading stays true between those two calls, so the provider
 * combo's change handler ignores values set while loading. The grid rows are the working copy:
 * TotalTran recomputes each row's amounts, and the Disburse methods write Payment and Adj amounts
 * into rows in grid order. Child views such as the charge picker replace the main panel inside
 * FillPanel until they raise OnComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using Infragistics.Win.Misc;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Pos;
using ZendeTor.Images;
using CydeVo.Model;
using NorroTra.Modules.ChargeEntry;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrVisit
{
	public partial class SuperBillView2 : UserControl, ICtrlView, ISuperBillView
	{
		#region private variables
		/// <summary>
		/// The charge picker being shown or last shown. ShowSelectCharge disposes and replaces it,
		/// and ShowMain detaches its handlers when it closes.
		/// </summary>
		private SelectChargeView2 SelectCharge;
		/// <summary>
		/// The child view docked in FillPanel in place of MainPanel, or null. ShowMain removes and
		/// disposes it but does not reset this field.
		/// </summary>
		private ICtrlView CtrlView = null;
		/// <summary>
		/// Pending charges built by the last CreateInvoice call. After the invoice is created they
		/// carry the ChargeID values that PaymentCreated uses for its allocations.
		/// </summary>
		private List<PendingCharge2> Charges;
		/// <summary>
		/// Popup for taking money as open credit. Each CreateCredit overload disposes the previous
		/// popup before it builds a new one.
		/// </summary>
		private PaymentView CreditView;
		#endregion
		#region constructor
		public SuperBillView2()
		{
			// CanClose starts true because no child view is shown yet. The designer's grid caption
			// is cleared until LoadChargeGrid sets the onset date text.
			InitializeComponent();

			CanClose = true;

			ChargeGrid.Text = "";
		}
		#endregion
		#region public functions
		/// <summary>
		/// Stores the visit data, hooks up the toolbar buttons, builds the billing object and fills
		/// the treating-provider list, then sets up the payment editor and the open-credit tooltip.
		/// Loading is set here and is cleared only by ContinueLoading.
		/// </summary>
		public void Initialize(IVisitData vd)
		{
			Vd = vd;

			Loading = true;

			// Each call to Initialize adds these handlers again, so a second call would make each
			// button run its action twice.
			ReturnButton.Click += ReturnButton_Click;
			SaveSummaryButton.Click += SaveSummaryButton_Click;
			SaveDashboardButton.Click += SaveDashboardButton_Click;
			SignButton.Click += SignButton_Click;
			NextButton.Click += NextButton_Click;

			// Pvb must exist before anything below reads it. LastChargeList, ChargeList,
			// FeeSchedList and TaxList all come from this object.
			Pvb = new PatientVisitBilling2(vd, true, MyLoc.Shiitake);

			try
			{
				var l = Db.GetDoctorListEhrOnly();

				// An unset provider (ID 0) gets a blank row, so the combo has a row that matches
				// the value 0.
				if (vd.TreatProvID == 0)
				{
					TreatProvSource.Rows.Add(new object[] { 0, "", "" });
				}

				// When the visit's provider is not in the EHR doctor list, its code and name are
				// looked up one by one and added ahead of the sorted list. This lets the combo
				// still show the current value.
				if (!l.Where(x => x.ID == vd.TreatProvID).Any())
				{
					TreatProvSource.Rows.Add(new object[] { vd.TreatProvID, Db.GetDoctorCode(vd.TreatProvID), Db.GetDoctorName(vd.TreatProvID) });
				}

				foreach (var dr in l.OrderBy(x => x.Code))
				{
					TreatProvSource.Rows.Add(new object[] { dr.ID, dr.Code, dr.Name });
				}

				// Setting Value here raises ValueChanged, which returns early because Loading is
				// true.
				TreatProvEditor.Value = vd.TreatProvID;
			}
			catch (Exception ex)
			{
				// A failure while loading providers is shown to the user and Initialize carries
				// on. The combo may then be empty or only partly filled.
				Methods.DisplayEx(ex, "SuperBillView.Initialize.TreatProv");
			}

			// The previous-charges button is shown only when Pvb found earlier charges. Its
			// tooltip reads "3 Charges on" followed by the short date of LastChargeDate.
			if (Pvb.LastChargeList.Count == 0)
			{
				LastChargesButton.Visible = false;
			}
			else
			{
				LastChargesButton.Appearance.Image = Methods.GetAppImage(Fa.FilePrescription);
				ToolTip1.SetUltraToolTip(LastChargesButton, new UltraToolTipInfo(Pvb.LastChargeList.Count.ToString() + " Charges on " + Pvb.LastChargeDate.Value.ToShortDateString(), ToolTipImage.Default, "", DefaultableBoolean.True));
			}

			// The location's ProviderDesc replaces the designer label text only when it is not
			// empty.
			if (MyLoc.ProviderDesc.Length > 0)
			{
				ProviderLabel.Text = MyLoc.ProviderDesc;
			}

			// Starts with no open credits applied. ApplyOpenCredits replaces this list after the
			// credit dialog is saved.
			OcAppliedList = new List<OcApplied>();

			PaymentEditor.Initialize(PatientID, VisitDate);

			LoadCredits();
		}

		/// <summary>
		/// Second loading step: fills the grid from Pvb.ChargeList and sets the button states. It
		/// then clears Loading, so later provider changes are written back to the visit.
		/// </summary>
		public void ContinueLoading()
		{
			LoadChargeGrid();
			CheckNext();

			Loading = false;
		}
		#endregion
		#region public events
		/// <summary>
		/// Raised by the Return button, by the save-and-return button after saving, and by
		/// CloseControl.
		/// </summary>
		public event EventHandler OnComplete;
		public event EventHandler OnDashboard;
		/// <summary>
		/// OnSign and OnNext fire only when ProcessAll succeeds.
		/// </summary>
		public event EventHandler OnSign;
		public event EventHandler OnNext;
		/// <summary>
		/// Raised after Clear All has reset the visit's completion, signature and flag state.
		/// </summary>
		public event EventHandler OnRefresh;
		#endregion
		#region public properties
		/// <summary>
		/// False while a child view fills the control, true otherwise.
		/// </summary>
		public bool CanClose { get; set; }
		/// <summary>
		/// Set by ProcessAll after payment processing succeeds. Nothing in this class resets it.
		/// </summary>
		public bool IsComplete { get; set; }
		#endregion
		#region private properties
		private IUserInfo TheUser
		{
			get
			{
				return Constants.TheUser;
			}
		}

		/// <summary>
		/// The current user's location. Settings, payment methods, tax rates and patient lookups
		/// all go through it.
		/// </summary>
		private ILocationData MyLoc
		{
			get
			{
				return TheUser.Location;
			}
		}

		private IVisitData Vd { get; set; }

		/// <summary>
		/// Data access comes from the visit data, so it works only after Initialize has set Vd.
		/// </summary>
		private IEhrDataAccess Db
		{
			get
			{
				return Vd.Db;
			}
		}

		private PatientVisitBilling2 Pvb { get; set; }

		/// <summary>
		/// Reads Vd.TreatProvID each time, so it reflects provider changes made in the combo.
		/// </summary>
		private int DoctorID
		{
			get
			{
				return Vd.TreatProvID;
			}
		}

		/// <summary>
		/// True from the start of Initialize until the end of ContinueLoading. While true,
		/// TreatProvEditor_ValueChanged does nothing.
		/// </summary>
		private bool Loading { get; set; }

		/// <summary>
		/// Parent form caption saved by ShowControl and restored by ShowMain.
		/// </summary>
		private string MyTitle { get; set; }

		private int PatientID
		{
			get
			{
				return Vd.PatientID;
			}
		}

		private int PatientCaseID
		{
			get
			{
				return Vd.PatientCaseID;
			}
		}

		private DateTime VisitDate
		{
			get
			{
				return Vd.VisitDate;
			}
		}

		private decimal PmtAmount
		{
			get
			{
				return PaymentEditor.Amount;
			}
		}

		private decimal Adj
		{
			get
			{
				return PaymentEditor.Adj;
			}
		}

		/// <summary>
		/// ID of the adjustment payment inserted by CreateAdjustment. CreateInvoice allocates row
		/// Adj amounts against it, and it stays 0 until an adjustment is inserted.
		/// </summary>
		private int AdjID { get; set; }

		private DateTime PaymentDate
		{
			get
			{
				return PaymentEditor.PaymentDate;
			}
		}

		private string Notes
		{
			get
			{
				return PaymentEditor.Notes;
			}
		}

		private string RefNo
		{
			get
			{
				return PaymentEditor.RefNo;
			}
		}

		/// <summary>
		/// Open-credit allocations chosen in the credit dialog, keyed by the 1-based grid row
		/// position. CreateInvoice turns each positive amount into an allocation row.
		/// </summary>
		private List<OcApplied> OcAppliedList { get; set; }

		/// <summary>
		/// Sum of each row's Total cell (subtotal plus tax), so it is current only after TotalTran
		/// has run for every row.
		/// </summary>
		private decimal Total
		{
			get
			{
				decimal t = default(decimal);

				foreach (UltraGridRow dr in ChargeGrid.Rows)
				{
					t += dr.GTotal();
				}

				return t;
			}
		}

		/// <summary>
		/// Sum of the Payment cells. CalcDue subtracts this from the amount entered.
		/// </summary>
		private decimal Applied
		{
			get
			{
				decimal t = default(decimal);

				foreach (UltraGridRow dr in ChargeGrid.Rows)
				{
					t += dr.GPayment();
				}

				return t;
			}
		}
		#endregion
		#region private functions
		/// <summary>
		/// Raises OnComplete without saving anything.
		/// </summary>
		public void CloseControl()
		{
			OnComplete?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Hides the main panel and docks the child view over it in FillPanel. The parent form
		/// caption is saved and extended with " - " plus the title, so ParentForm must be set here.
		/// ShowMain undoes these steps when the child raises OnComplete.
		/// </summary>
		private void ShowControl(ICtrlView ctrl, string title)
		{
			CtrlView = ctrl;

			MainPanel.Visible = false;

			FillPanel.Controls.Add((Control)(object)ctrl);

			((Control)(object)ctrl).Dock = DockStyle.Fill;

			ctrl.OnComplete += Control_Complete;

			CanClose = false;

			MyTitle = ParentForm.Text;

			var f = ParentForm;

			f.Text = f.Text + " - " + title;
		}

		/// <summary>
		/// Brings back the main panel after a child view completes and disposes that child.
		/// </summary>
		private void ShowMain()
		{
			if (CtrlView != null)
			{
				FillPanel.Controls.Remove((Control)(object)CtrlView);
			}

			MainPanel.Visible = true;
			MainPanel.Dock = DockStyle.Fill;

			if (CtrlView != null)
			{
				// Only a child whose Name is "SelectChargeView" has the picker's three handlers
				// detached from the SelectCharge field.
				if (((Control)(object)CtrlView).Name == "SelectChargeView")
				{
					SelectCharge.OnChangeFeeSched -= SelectCharge_ChangeFeeSched;
					SelectCharge.OnChargeSelected -= SelectCharge_ChargeSelected;
					SelectCharge.OnChargeDeselected -= SelectCharge_ChargeDeselected;
				}

				// The completion handler is detached before the control is disposed.
				CtrlView.OnComplete -= Control_Complete;

				((Control)(object)CtrlView).Dispose();
			}

			// Restores the caption saved by ShowControl when the control still has a parent form.
			if (ParentForm != null)
			{
				ParentForm.Text = MyTitle;
			}

			CanClose = true;

		}

		/// <summary>
		/// Rebuilds every grid row from Pvb.ChargeList, seeding the calculated columns with zeros.
		/// Any Payment, Adj or open-credit amounts already spread over rows are lost; InitializeRow
		/// recomputes each new row through TotalTran.
		/// </summary>
		private void LoadChargeGrid()
		{
			if (Db.GetOnsetDate(PatientCaseID) == null)
			{
				ChargeGrid.Text = "";
			}
			else
			{
				ChargeGrid.Text = "Onset Date: " + Db.GetOnsetDate(PatientCaseID).Value.NiceDate();
			}

			GridDataSource.Rows.Clear();

			foreach (VisitCharge vc in Pvb.ChargeList)
			{
				GridDataSource.Rows.Add(new object[] { vc.ID, vc.ChargeGroupID, vc.ChargeDate, 
													   vc.Ordinal, vc.ItemID, vc.Item, vc.Description, 
													   vc.Units, vc.UnitPrice, 0, 0, 0, 0, vc.Manual });

			}

			// Runs the layout setup again so column formats, the delete button column and the
			// summaries apply to the rebuilt rows.
			ChargeGrid_InitializeLayout(this, new InitializeLayoutEventArgs(ChargeGrid.DisplayLayout));
		}

		/// <summary>
		/// Adds the charge through Pvb, optionally sorting the list, then rebuilds the grid and the
		/// button states.
		/// </summary>
		private void AddToCharges(int itemId, string item, string description, int units, decimal unit_price, bool manual, bool sort_charges = false)
		{
			Pvb.AddToCharges(itemId, item, description, units, unit_price, manual, sort_charges);

			LoadChargeGrid();

			CheckNext();
		}

		/// <summary>
		/// Asks for confirmation, using one wording for several rows and a wording that names the
		/// item for a single row. It then removes each row from Pvb and from the grid. Returns
		/// false on null, empty or declined input, and true once the user confirms, even if a
		/// removal threw.
		/// </summary>
		private bool DeleteCharge(UltraGridRow[] rows)
		{
			if (rows == null)
			{
				return false;
			}

			if (rows.ToList().Count == 0)
			{
				return false;
			}

			if (rows.ToList().Count > 1)
			{
				if (!Methods.GetYesNo("Are you certain you want to delete the selected charges?", "Visit Billing"))
				{
					return false;
				}
			}
			else
			{
				if (!Methods.GetYesNo("Are you certain you want to remove " + rows[0].GDescription() + " (" + rows[0].GItem() + ")?", "Visit Billing"))
				{
					return false;
				}
			}

			try
			{
				foreach (UltraGridRow dRow in rows)
				{
					// Rows not yet saved have ID 0, so they are removed by item and description
					// instead of by ID.
					if (dRow.GId() == 0)
					{
						Pvb.RemoveFromCharges(rows[0].GItem(), rows[0].GDescription());
					}
					else
					{
						Pvb.RemoveFromCharges(dRow.GId());
					}

					// Passing false deletes the row without the grid's own delete prompt, since
					// the user was already asked above.
					dRow.Delete(false);
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx(ex, "SuperBillView.DeleteCharge");
			}

			CheckNext();

			return true;
		}

		/// <summary>
		/// Creates a fresh picker each time and loads the fee schedules, the given items and the
		/// filter. Each item already in the charge list is marked as selected, and the picker then
		/// replaces the main panel.
		/// </summary>
		private void ShowSelectCharge(string Title, List<FeeSchedItem> itemList, List<string> filter, string filterText = "", bool closeOnSelect = false)
		{
			if (SelectCharge != null)
			{
				if (!SelectCharge.IsDisposed)
				{
					SelectCharge.Dispose();
				}

				SelectCharge = null;
			}

			SelectCharge = new SelectChargeView2();
			SelectCharge.OnChangeFeeSched += SelectCharge_ChangeFeeSched;
			SelectCharge.OnChargeSelected += SelectCharge_ChargeSelected;
			SelectCharge.OnChargeDeselected += SelectCharge_ChargeDeselected;

			SelectCharge.Initialize(Db.GetFeeSchedList());
			SelectCharge.LoadItems(Pvb.FeeSchedID, itemList, filter);

			if (filterText.Length > 0)
			{
				SelectCharge.SetFilter(filterText);
			}

			SelectCharge.CloseOnSelect = closeOnSelect;

			foreach (VisitCharge vc in Pvb.ChargeList)
			{
				SelectCharge.ChargeSelected(vc.Item);
			}

			ShowControl(SelectCharge, Title);
		}

		/// <summary>
		/// Sets the process buttons from the charge count. With charges, Sign is enabled only when
		/// a signature exists for the provider, case and visit date, and Next reads "Process &amp;
		/// View Report" with no image. With no charges both buttons are disabled and Next reads
		/// "View Report" with the report image.
		/// </summary>
		private void CheckNext()
		{
			if (Pvb.ChargeList.Count > 0)
			{
				SignButton.Enabled = Db.GetSignature(DoctorID,PatientCaseID, VisitDate).Value.Length > 0;
				NextButton.Text = "Process && View Report";
				NextButton.Appearance.Image = null;
				NextButton.Enabled = true;
			}
			else
			{
				NextButton.Text = "View Report";
				NextButton.Appearance.Image = NorroTra.Properties.Resources.file_lines;
				NextButton.Enabled = false;
				SignButton.Enabled = false;
			}
		}

		/// <summary>
		/// Copies a grid row back into a VisitCharge. Unit price and the calculated amounts are not
		/// read from the row.
		/// </summary>
		private VisitCharge GetCharge(UltraGridRow dRow)
		{
			return new VisitCharge()
			{
				ID = dRow.GId(),
				ChargeGroupID = dRow.GInt("ChargeGroupID"),
				ChargeDate = dRow.GDateTime("ChargeDate"),
				Ordinal = dRow.GOrdinal(),
				ItemID = dRow.GInt("ItemID"),
				Item = dRow.GString("Item"),
				Description = dRow.GDescription(),
				Units = dRow.GInt("Units"),
				Manual = dRow.GBool("Manual")
			};
		}

		/// <summary>
		/// Saves the charges before processing the payment, so the charges stay saved even when the
		/// user cancels at the payment step. IsComplete is set only on success.
		/// </summary>
		private bool ProcessAll()
		{
			SaveCharges();

			if (!ProcessPayment())
			{
				return false;
			}

			IsComplete = true;

			return true;
		}

		/// <summary>
		/// Writes the chosen provider to the visit and replaces Pvb.ChargeList with the rows in
		/// grid order. It then saves through Pvb under the treating provider.
		/// </summary>
		private void SaveCharges()
		{
			if (TreatProvEditor.Value != null)
			{
				Vd.TreatProvID = Convert.ToInt32(TreatProvEditor.Value);
			}

			// The grid's UpdateMode is OnUpdate, so this commits any pending edit; without it the
			// last typed value would be missed.
			ChargeGrid.UpdateData();

			Pvb.ChargeList.Clear();

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				Pvb.ChargeList.Add(GetCharge(dRow));
			}

			Pvb.SaveAll(DoctorID);
		}

		/// <summary>
		/// The adjustment is created first, so AdjID exists before the invoice allocations run.
		/// Next comes either the payment, whose success path creates the invoice through
		/// PaymentCreated, or the invoice alone when there is no payment. Example: amount 0 and Adj
		/// 10 insert the adjustment, then CreateInvoice allocates the row Adj amounts to AdjID.
		/// </summary>
		private bool ProcessPayment()
		{
			if (PmtAmount == 0 && Adj == 0)
			{
				if (!Methods.GetYesNo("No payment or adjustment has been entered.  Are you sure you want to continue?", "Visit Billing"))
				{
					return false;
				}
			}

			if (Adj > 0)
			{
				if (!CreateAdjustment())
				{
					return false;
				}
			}

			if (PmtAmount > 0)
			{
				if (!CreatePayment(PatientID, PatientCaseID, VisitDate))
				{
					return false;
				}
			}
			else
			{
				if (!CreateInvoice(VisitDate))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// A card-on-file code maps to the patient card method. Any other code is resolved to a
		/// method ID, with manual passed by reference to that lookup.
		/// </summary>
		private PmtMethod GetPmtMethodFromCode(string code, ref bool manual)
		{
			PmtMethod pm;

			if (PosHelpers.IsCcOnFile(code))
			{
				pm = PosHelpers.GetPatCcMethod();
			}
			else
			{
				pm = PosHelpers.GetPmtMethod(PosHelpers.GetMethodID(code, ref manual));
			}

			return pm;
		}

		/// <summary>
		/// Follows one of three paths: card on file, a swipe method not flagged manual, or a direct
		/// insert. The first two start a card transaction and return true at once; the payment row,
		/// the invoice and the allocations follow when the transaction completes. The direct path
		/// returns true only when the insert gives an ID above 0 and PaymentCreated is called.
		/// </summary>
		private bool CreatePayment(int PatientID, int PatientCaseID, DateTime VisitDate)
		{
			bool manual = false;
			PmtMethod pm = GetPmtMethodFromCode(PaymentEditor.GetMethod(), ref manual);
			bool storeCard = PaymentEditor.StoreCard;

			if (pm == null)
			{
				Methods.DisplayMsg("Please select a payment method.");
				return false;
			}

			// The card paths apply only when PosHelpers.MProc is true. Otherwise even swipe
			// methods are recorded directly.
			if (PosHelpers.MProc && PosHelpers.IsCcOnFile(PaymentEditor.GetMethod()))
			{
				PaymentProfile p = GetPaymentProfile(PosHelpers.GetCcOnFileID(PaymentEditor.GetMethod()));

				if (p == null)
				{
					Methods.DisplayMsg("Credit Card On File not found.");
					return false;
				}

				SwipeEventArgs e = new SwipeEventArgs(new PatientVisitViewModel(MyLoc.ID, PatientID, PatientCaseID, VisitDate),
													  p.ID, PmtAmount, pm, PaymentDate, this.Notes, storeCard);

				Swipe(e);

				return true;
			}
			else if (PosHelpers.MProc && pm.Swipe && !manual)
			{
				SwipeEventArgs e = new SwipeEventArgs(
					new PatientVisitViewModel(MyLoc.ID, PatientID, PatientCaseID, VisitDate),
					pm, PmtAmount, PaymentDate, Notes, storeCard);

				Swipe(e);

				return true;
			}
			else
			{
				using (PaymentBp ubp = new PaymentBp(TheUser.ConnectionString))
				{
					try
					{
						int NewID = ubp.InsertPayment(TheUser.UserLogin, PatientID, PaymentDate,
													  pm.ID, PmtAmount, RefNo, Notes, 0, 0);

						// A non-positive ID or an exception falls through to return false.
						if (NewID > 0)
						{
							PaymentCreated(NewID, false, new PatientVisitViewModel(MyLoc.ID, PatientID, PatientCaseID, VisitDate));
							return true;
						}
					}
					catch (Exception ex)
					{
						Methods.DisplayEx(ex);
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Requires an adjustment note when the location setting "ForceAdjReason" is on. With
		/// several patient adjustment methods, a modal picker is shown, and a method ID of 0
		/// returns false. The Adj amount is inserted as a payment, and its ID is kept in AdjID.
		/// </summary>
		private bool CreateAdjustment()
		{
			if (PaymentEditor.AdjNote.Length == 0)
			{
				if (MyLoc.CheckFacilitySetting("ForceAdjReason"))
				{
					Methods.DisplayMsg("Please enter a reason for the adjustment in the Adj. Note");
					return false;
				}
			}

			try
			{
				var l = MyLoc.GetPmtMethodList(PmtSource.Patient, PmtType.Adj);

				if (l.Count == 0)
				{
					Methods.DisplayMsg("Patient Adjustment method not found.");
					return false;
				}
				else
				{
					int methodId = 0;

					if (l.Count > 1)
					{ 
						AdjMethodView view = new AdjMethodView();

						view.AddOptions(l.ToList());
						// Choosing a value closes the modal form through AdjMethod_HasValue, so
						// ShowDialog returns.
						view.OnHasValue += AdjMethod_HasValue;

						ControlForm cf = new ControlForm();
						cf.AddControl(view, "Select Adjustment Method");
						cf.Text = "Select Adjustment Method";
						cf.StartPosition = FormStartPosition.CenterScreen;
						cf.ShowDialog();

						methodId = view.Value;
					}
					else
					{
						methodId = l[0].ID;
					}

					if (methodId > 0)
					{ 
						using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
						{
							AdjID = pbp.InsertPayment(TheUser.UserLogin, PatientID, PaymentEditor.PaymentDate, methodId, PaymentEditor.Adj, "", PaymentEditor.AdjNote, 0, 0);
						}

						return true;
					}
				}

			}
			catch (Exception ex)
			{
				Methods.DisplayEx(ex);
			}

			return false;
		}

		/// <summary>
		/// Closes the form that hosts the method picker once a value is chosen.
		/// </summary>
		private void AdjMethod_HasValue(object sender, IntEventArgs e)
		{
			((AdjMethodView)sender).ParentForm.Close();
		}

		/// <summary>
		/// On any load error, logs it and returns null; callers treat null as "card not found".
		/// </summary>
		private PaymentProfile GetPaymentProfile(int ID)
		{
			try
			{
				using (PaymentProfileBp ppbp = new PaymentProfileBp(TheUser.ConnectionString))
				{
					return ppbp.GetPaymentProfile(ID);
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("SuperVillView2.GetPaymentProfile", ex.Message);
			}

			return null;
		}

		/// <summary>
		/// Enables From Credit only when the patient has open credits, and sets its tooltip to
		/// their total as currency. Example: credits of 10.00 and 5.50 give 15.50 in the current
		/// culture's format.
		/// </summary>
		public void LoadCredits()
		{
			List<PmtBal> ob;

			using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
			{
				ob = pbp.GetOpenCredits(PatientID);
			}

			PaymentEditor.FromCreditEnabled = ob.Count > 0;

			if (PaymentEditor.FromCreditEnabled)
			{
				decimal TotalCredit = default(decimal);

				foreach (PmtBal o in ob)
				{
					TotalCredit += o.Credit;
				}

				PaymentEditor.FromCreditTooltip = TotalCredit.ToString("c");
			}
			else
			{
				PaymentEditor.FromCreditTooltip = (0).ToString("c");
			}
		}

		/// <summary>
		/// Runs once a payment row exists, either directly or after a card sale. The invoice is
		/// created first because allocations need ChargeIDs; if it fails, the method returns
		/// without allocating. Then a receipt is shown for card payments, and each pending charge's
		/// Payment amount is allocated and added to v.PmtsApplied.
		/// </summary>
		public void PaymentCreated(int PaymentID, bool Cc, PatientVisitViewModel v)
		{
			if (!CreateInvoice(v.VisitDate))
			{
				return;
			}

			if (Cc)
			{
				TheUser.MainPresenter.ShowCcReceipt(PaymentID);
			}

			v.PmtsApplied = 0;

			// insert allocations for the payment
			using (PaymentBp ubp = new PaymentBp(TheUser.ConnectionString))
			{
				foreach (PendingCharge2 c in Charges)
				{
					if (c.Payment > 0)
					{
						ubp.InsertPmtCharge(TheUser.UserLogin, PaymentID, c.ChargeID, c.Payment, 0, "");
						v.PmtsApplied += c.Payment;
					}
				}
			}

			PatientVisitEventArgs e = new PatientVisitEventArgs(v);
			e.PmtIds = new List<int>();

			if (PaymentID > 0)
			{
				e.PmtIds.Add(PaymentID);
			}

			if (AdjID > 0)
			{
				e.PmtIds.Add(AdjID);
			}
		}

		/// <summary>
		/// Builds pending charges from the grid rows with 1-based ordinals, matching OcApplied
		/// ordinals, and attaches the item's tax lines from Pvb.TaxList. Any exception is shown and
		/// returns false. Patient stats are queued only on success.
		/// </summary>
		private bool CreateInvoice(DateTime VisitDate)
		{
			Charges = new List<PendingCharge2>();

			int i = 0;

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				i++;

				PendingCharge2 p = new PendingCharge2()
				{
					ClmID = 1,
					Ordinal = i,
					PatientCaseID = PatientCaseID,
					ItemID = dRow.GItemID(),
					Item = dRow.GItem(),
					Description = dRow.GDescription(),
					Units = dRow.GUnits(),
					UnitPrice = dRow.GUnitPrice(),
					TreatProvID = DoctorID,
					RendProvID = DoctorID,
					Payment = dRow.GPayment(),
					Adj = dRow.GAdj()
				};

				foreach (ItemTax x in Pvb.TaxList.Where(x => x.ItemID == dRow.GItemID()))
				{
					p.ItemTaxList.Add(new PendingItemTax(0, x.TaxID, x.Rate, x.Amount));
				}

				Charges.Add(p);
			}

			try
			{
				using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
				{
					// Charges is passed by reference and comes back with the ChargeID values the
					// allocations below use. The financial category comes from the patient's case.
					cbp.CreateInvoice(TheUser.UserLogin, PatientCaseID, MyLoc.GetMyPatient(PatientID).GetCase(PatientCaseID).PatientFinCatID, VisitDate, ref Charges);

					// The pending charge group is marked processed only when the charges came from
					// a saved group.
					if (Pvb.ChargeGroupID > 0)
					{
						cbp.UpdatePendingChargesProcessed(Pvb.ChargeGroupID, TheUser.UserLogin);
					}
				}

				// insert allocations for the adjustment and open credits
				using (PaymentBp ubp = new PaymentBp(TheUser.ConnectionString))
				{
					foreach (PendingCharge2 pc in Charges)
					{
						// Adjustment allocations are made only when CreateAdjustment inserted one.
						// Each row's Adj amount goes to its own charge.
						if (AdjID > 0 && pc.Adj > 0)
						{
							ubp.InsertPmtCharge(TheUser.UserLogin, AdjID, pc.ChargeID, pc.Adj, 0, "");
						}

						foreach (OcApplied a in OcAppliedList.Where(x => x.Ordinal == pc.Ordinal && x.Amount > 0))
						{
							ubp.InsertPmtCharge(TheUser.UserLogin, a.PmtID, pc.ChargeID, a.Amount, 0, "");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("SuperBill.CreateInvoice", ex.Message);
				return false;
			}

			TheUser.MainPresenter.QueuePatientStats(PatientID);

			return true;
		}

		/// <summary>
		/// Recomputes one row; each tax is rounded to 2 places, midpoint away from zero, before it
		/// is summed. Example: 2 units at 50.00 with one 8.25 rate give subtotal 100.00, tax 8.25
		/// and total 108.25. With payment 50, credit 0 and Adj 10, the balance is 48.25. Rates come
		/// from the location's inventory data.
		/// </summary>
		private void TotalTran(UltraGridRow dRow)
		{
			decimal taxTotal = default(decimal);
			decimal tax = default(decimal);

			dRow.SetGridRowValue("SubTotal", (decimal)dRow.GUnits() * dRow.GUnitPrice());

			
			foreach (ItemTax it in MyLoc.InventoryData.GetItemTaxList().Where(x => x.ItemID == dRow.GItemID()))
			{
				tax = Math.Round(it.Rate / 100 * dRow.GSubtotal(), 2, MidpointRounding.AwayFromZero);

				var rows = Pvb.TaxList.Where(x => x.ItemID == dRow.GItemID() && x.TaxID == it.TaxID);

				// Updates the existing entry for this item and tax, so repeated recalculation
				// keeps one entry per pair. Two rows with the same item share that entry.
				if (rows.Any())
				{
					rows.First().Amount = tax;
				}
				else
				{
					Pvb.TaxList.Add(new ItemTax(dRow.GItemID(), it.TaxID, it.Rate, tax));
				}

				taxTotal += tax;
			}

			dRow.SetGridRowValue("Tax", taxTotal);

			dRow.SetGridRowValue("Total", dRow.GSubtotal() + dRow.GTax());

			dRow.SetGridRowValue("Balance", dRow.GTotal() - (dRow.GPayment() + dRow.GOpenCredit() + dRow.GAdj()));
		}

		/// <summary>
		/// Recalculates every row and copies the sum of the row Adj cells back into the payment
		/// editor's Adj.
		/// </summary>
		private void SetBalance()
		{
			decimal DechargeAdj = default(decimal);

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				DechargeAdj += dRow.GAdj();

				TotalTran(dRow);
			}

			PaymentEditor.Adj = DechargeAdj;
		}

		/// <summary>
		/// Clears all Adj cells and recalculates, then fills rows top to bottom, each up to its
		/// balance, until the adjustment runs out. Example: 30 over balances 20 and 25 gives 20,
		/// then 10. Rows with a zero or negative balance are skipped, and any excess over all
		/// balances is left unplaced.
		/// </summary>
		private void DisburseAdj(decimal adj)
		{
			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				dRow.SetGridRowValue("Adj", 0);
			}

			SetBalance();

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				if (adj <= 0)
					break;

				if (dRow.GBalance() > 0)
				{
					if (adj >= dRow.GBalance())
					{
						dRow.SetGridRowValue("Adj", dRow.GBalance());
						adj = adj - dRow.GAdj();
					}
					else
					{
						dRow.SetGridRowValue("Adj", adj);
						adj = 0;
					}
				}
			}

			SetBalance();
		}

		/// <summary>
		/// Zeroes the payments so balances reflect only credits and adjustments before the payment
		/// is spread again.
		/// </summary>
		private void ResetPmt()
		{
			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				dRow.SetGridRowValue("Payment", 0);
			}

			SetBalance();
		}

		/// <summary>
		/// Spreads PaymentEditor.Apply with the same top-down fill over the balances left after
		/// credits and adjustments. Example: Apply 50 over balances 30 and 40 gives 30, then 20.
		/// </summary>
		private void DisbursePmt()
		{
			ResetPmt();

			decimal pmt = PaymentEditor.Apply;

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				if (pmt <= 0)
					break;

				if (dRow.GBalance() > 0)
				{
					if (pmt >= dRow.GBalance())
					{
						dRow.SetGridRowValue("Payment", dRow.GBalance());
						pmt = pmt - dRow.GPayment();
					}
					else
					{
						dRow.SetGridRowValue("Payment", pmt);
						pmt = 0;
					}
				}
			}

			SetBalance();
		}

		/// <summary>
		/// Due is the amount entered minus what was spread onto rows. Example: amount 100 with 80
		/// applied gives 20.
		/// </summary>
		private void CalcDue()
		{
			PaymentEditor.Due = PaymentEditor.Amount - Applied;
		}

		/// <summary>
		/// Replaces the allocation list, clears the credit cells, then adds each allocation to the
		/// row whose 1-based position equals its Ordinal. Allocations with no matching row are
		/// ignored. The matched sum goes to FromCredit, and the Payment and Adj cells are not
		/// spread again here.
		/// </summary>
		public void ApplyOpenCredits(List<OcApplied> list)
		{
			OcAppliedList = list;

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				dRow.SetGridRowValue("OpenCredit", 0);
			}

			SetBalance();

			decimal q = default(decimal);

			foreach (OcApplied o in list)
			{
				int i = 0;

				foreach (UltraGridRow dRow in ChargeGrid.Rows)
				{
					i++;

					if (o.Ordinal == i)
					{
						dRow.SetGridRowValue("OpenCredit", dRow.GOpenCredit() + o.Amount);

						q += o.Amount;
					}
				}
			}

			PaymentEditor.FromCredit = q;

			SetBalance();

			CalcDue();
		}

		/// <summary>
		/// Snapshot of the rows with the same 1-based ordinals the credit dialog returns in
		/// OcApplied.
		/// </summary>
		private List<TranViewModel> GetTranList()
		{
			var l = new List<TranViewModel>();

			int i = 0;

			foreach (UltraGridRow dRow in ChargeGrid.Rows)
			{
				i++;

				l.Add(new TranViewModel()
				{
					Ordinal = i,
					Item = dRow.GItem(),
					Total = dRow.GTotal(),
					Payment = dRow.GPayment(),
					Adj = dRow.GAdj(),
					Balance = dRow.GBalance()
				});
			}

			return l;
		}

		/// <summary>
		/// Opens the credit popup with the method chosen in the payment editor preselected.
		/// </summary>
		private void CreateCredit(string method)
		{
			if (CreditView != null)
			{
				CreditView.Dispose();
				CreditView = null;
			}

			CreditView = new PaymentView();

			CreditView.LoadMethodList(PosHelpers.GetMethodList(PatientID));
			CreditView.OnCancel += CreditView_Cancel;
			CreditView.OnSave += CreditView_Save;
			CreditView.OnMethodChanged += CreditView_MethodChanged;

			CreditView.Method = method;

			TheUser.MainPresenter.ShowPeekPopup(CreditView);
		}

		/// <summary>
		/// Reopens the popup with the values the user entered. CreditView_Save uses this when
		/// saving fails.
		/// </summary>
		private void CreateCredit(Credit credit)
		{
			if (CreditView != null)
			{
				CreditView.Dispose();
				CreditView = null;
			}

			CreditView = new PaymentView();

			CreditView.LoadMethodList(PosHelpers.GetMethodList(PatientID));
			CreditView.OnCancel += CreditView_Cancel;
			CreditView.OnSave += CreditView_Save;
			CreditView.OnMethodChanged += CreditView_MethodChanged;

			CreditView.PaymentDate = credit.PaymentDate;
			CreditView.Method = credit.Method;
			CreditView.Amount = credit.Amount;
			CreditView.RefNo = credit.RefNo;
			CreditView.Notes = credit.Notes;

			TheUser.MainPresenter.ShowPeekPopup(CreditView);
		}

		/// <summary>
		/// Routes the same three ways as CreatePayment, but sets ToCredit so a completed card sale
		/// becomes open credit. These card paths are not gated on MProc, and the card is never
		/// stored. Returns false only for a missing method or a missing card profile.
		/// </summary>
		private bool SaveCredit(Credit credit)
		{
			bool manual = false;
			PmtMethod pm = GetPmtMethodFromCode(credit.Method, ref manual);

			if (pm == null)
			{
				Methods.DisplayMsg("Please select a payment method.");
				return false;
			}

			if (PosHelpers.IsCcOnFile(credit.Method))
			{
				PaymentProfile p = GetPaymentProfile(PosHelpers.GetCcOnFileID(credit.Method));

				if (p == null)
				{
					Methods.DisplayMsg("Credit Card On File not found.");
					return false;
				}

				SwipeEventArgs e = new SwipeEventArgs(new PatientVisitViewModel(MyLoc.ID, PatientID, PatientCaseID, VisitDate),
													  p.ID, credit.Amount, pm, credit.PaymentDate, credit.Notes, false);

				e.ToCredit = true;

				Swipe(e);

				return true;
			}
			else if (pm.Swipe && !manual)
			{
				SwipeEventArgs e = new SwipeEventArgs(
					new PatientVisitViewModel(MyLoc.ID, PatientID, PatientCaseID, VisitDate),
					pm, credit.Amount, credit.PaymentDate, credit.Notes, false);

				e.ToCredit = true;

				Swipe(e);

				return true;
			}
			else
			{
				using (PaymentBp ubp = new PaymentBp(TheUser.ConnectionString))
				{
					int NewID = ubp.InsertPayment(TheUser.UserLogin, PatientID, credit.PaymentDate,
												  pm.ID, credit.Amount, credit.RefNo, credit.Notes, 0, 0);

					if (NewID > 0)
					{
						CreditCreated(NewID, false);
					}

				}
			}

			return true;
		}

		
		/// <summary>
		/// Shows a receipt for card credits, then reloads the credit total so the From Credit
		/// tooltip includes the new credit.
		/// </summary>
		public void CreditCreated(int PaymentID, bool Cc)
		{
			if (Cc)
			{
				TheUser.MainPresenter.ShowCcReceipt(PaymentID);
			}

			LoadCredits();
		}

		/// <summary>
		/// Builds a sale from the arguments. If Initialize reports failure, the reason is shown and
		/// nothing starts; otherwise ProcessTransaction_OnTranComplete handles the result.
		/// </summary>
		private void Swipe(SwipeEventArgs e)
		{
			ProcessTransaction p = new ProcessTransaction(e.PatientID, e.Amount)
			{
				PaymentDate = e.PaymentDate,
				PmtMethodID = e.PmtMethod.ID,
				Note = e.Note,
				ToCredit = e.ToCredit,
				Visit = e.Visit
			};

			Success s = p.Initialize();

			if (!s.Value)
			{
				Methods.DisplayMsg(s.Reason);
				return;
			}

			p.OnTranComplete += ProcessTransaction_OnTranComplete;

			p.Start(TranType.Sale, e.PaymentProfileID, e.StoreCard);
		}

		/// <summary>
		/// On a decline, shows the response and disposes the transaction. On approval, records the
		/// payment with the transaction ID, links the POS transaction to it, and stores a card
		/// profile when requested and an alias exists. It then hands off to CreditCreated or
		/// PaymentCreated.
		/// </summary>
		private void ProcessTransactionComplete(ProcessTransaction p)
		{
			if (p.Success == false)
			{
				if (p.ResponseDescription.Length > 0)
				{
					Methods.DisplayMsg(p.ResponseDescription, "Payment Problem", true);
				}

				p.OnTranComplete -= ProcessTransaction_OnTranComplete;
				p.Dispose();

				return;
			}

			// Resets Success so that only the outcome of Void decides which message is shown. This
			// keeps an approved card charge from standing with no payment row.
			void VoidSale()
			{
				p.Success = false;
				p.Void(p.TransactionID);

				if (p.Success == false)
				{
					if (p.ResponseDescription.Length > 0)
					{
						Methods.DisplayMsg(p.ResponseDescription, "Credit Card Transaction Issue", true);
					}
					else
					{
						Methods.DisplayMsg("The transaction failed to be voided", "Credit Card Transaction Issue", true);
					}
				}
			}

			int NewID = 0;
			try
			{
				using (PaymentBp ubp = new PaymentBp(TheUser.ConnectionString))
				{
					NewID = ubp.InsertPayment(TheUser.UserLogin, p.PatientID, p.PaymentDate, p.PmtMethodID,
						p.Amount, p.GetTransactionID(), p.Note, 0, p.PosID);

					if (NewID > 0)
					{
						ubp.UpdatePosTransactionRefID(p.PosID, NewID);
						using (PosBp pbp = new PosBp(TheUser.ConnectionString))
						{

							PosTransaction t = pbp.GetPosTransaction(p.PosID);

							if (p.SaveCardAlias && t.Alias.Length > 0)
							{
								using (PaymentProfileBp b = new PaymentProfileBp(TheUser.ConnectionString))
								{
									b.InsertPaymentProfile(p.PatientID, t);
								}
							}
						}

						if (p.ToCredit)
						{
							p.Cep.CreditCreated(NewID, true);
						}
						else
						{
							p.Cep.PaymentCreated(NewID, true, p.Visit);
						}
					}
					else
					{
						// The insert returned no ID, so the approved sale is voided.
						VoidSale();

						return;
					}
				}

			}
			catch (Exception ex)
			{
				Methods.DisplayEx("SuperBill.Swipe.InsertPayment", ex.Message);
				// No payment row exists, so the approved charge is voided.
				if (NewID <= 0) VoidSale();
			}

			p.OnTranComplete -= ProcessTransaction_OnTranComplete;
			p.Dispose();

		}

		/// <summary>
		/// Lets the completion handler be marshalled onto the view's UI thread.
		/// </summary>
		private delegate void ProcessTransactionCompleteDelegate(ProcessTransaction p);

		/// <summary>
		/// Completion may arrive on another thread. Invoke runs the handling on the thread that
		/// owns the view before it returns.
		/// </summary>
		private void ProcessTransaction_OnTranComplete(object sender, LongEventArgs e)
		{
			ProcessTransaction p = (ProcessTransaction)sender;

			UserControl view = (UserControl)p.Cep.View;

			if (view.InvokeRequired)
			{
				view.Invoke(new ProcessTransactionCompleteDelegate(ProcessTransactionComplete), new object[] { p });
				return;
			}

			ProcessTransactionComplete(p);
		}
		#endregion
		#region control events
		private void Control_Complete(object sender, EventArgs e)
		{
			ShowMain();
		}

		/// <summary>
		/// Adds the picked item as a manual charge and sorts the list. e.Complete tells the picker
		/// the item was accepted, and when the picker stays open the item is marked selected in it.
		/// </summary>
		private void SelectCharge_ChargeSelected(object sender, ChargeSelected2EventArgs e)
		{
			AddToCharges(e.ItemID, e.Item, e.Description, e.Units, e.UnitPrice, true, true);

			e.Complete = true;

			if (!SelectCharge.CloseOnSelect)
			{
				SelectCharge.ChargeSelected(e.Item);
			}

			CheckNext();
		}

		/// <summary>
		/// Removes the charge by item and description, then rebuilds the grid.
		/// </summary>
		private void SelectCharge_ChargeDeselected(object sender, ChargeSelected2EventArgs e)
		{
			Pvb.RemoveFromCharges(e.Item, e.Description);

			LoadChargeGrid();

			CheckNext();
		}

		/// <summary>
		/// Reloads Pvb's fee schedule and the picker's items, then reapplies any filter text the
		/// picker shows.
		/// </summary>
		private void SelectCharge_ChangeFeeSched(object sender, IdAndValueEventArgs e)
		{
			Pvb.LoadFeeSchedList(e.ID);
			SelectCharge.LoadItems(e.ID, Pvb.FeeSchedList, e.Values);

			if (SelectCharge.FilterDisplay.Length > 0)
			{
				SelectCharge.FilterGrid(SelectCharge.FilterDisplay);
			}
		}

		/// <summary>
		/// Writes the provider choice back to the visit only after loading ends, and only when the
		/// value differs.
		/// </summary>
		private void TreatProvEditor_ValueChanged(object sender, EventArgs e)
		{

			if (Loading)
			{
				return;
			}

			if (TreatProvEditor.Value != null)
			{
				if (Convert.ToInt32(TreatProvEditor.Value) != Vd.TreatProvID)
				{
					Vd.TreatProvID = Convert.ToInt32(TreatProvEditor.Value);
				}
			}
		}
		#endregion
		#region payment events
		/// <summary>
		/// Opens a modal open-credit dialog with the current rows and the existing allocations.
		/// Only a saved dialog replaces them.
		/// </summary>
		private void PaymentEditor_OnFromCredit(object sender, EventArgs e)
		{
			ChargeEntryOpenCreditView p = new ChargeEntryOpenCreditView();

			using (ControlForm dlg = new ControlForm())
			{
				Methods.InitializeForm(dlg, p, "Apply Credits");

				p.Initialize(PatientID, GetTranList(), OcAppliedList);

				dlg.ShowDialog();

				if (p.Saved)
				{
					ApplyOpenCredits(p.MyOcApplied);
				}
			}
		}

		/// <summary>
		/// Spreads the payment again, then updates Due.
		/// </summary>
		private void PaymentEditor_OnAppliedChanged(object sender, DecimalEventArgs e)
		{
			DisbursePmt();

			CalcDue();
		}

		/// <summary>
		/// Order matters: payments are cleared first, so the adjustment spreads over balances
		/// without payments. Payments then spread over what remains.
		/// </summary>
		private void PaymentEditor_OnAdjChanged(object sender, DecimalEventArgs e)
		{
			ResetPmt();

			DisburseAdj(e.Value);

			DisbursePmt();

			CalcDue();
		}

		/// <summary>
		/// Apply is the entered amount capped at the grand total. Example: amount 120 against total
		/// 100 sets Apply to 100, and 0 sets Apply to 0.
		/// </summary>
		private void PaymentEditor_OnAmountChanged(object sender, DecimalEventArgs e)
		{
			if (e.Value == 0)
			{
				PaymentEditor.Apply = 0;
			}
			else if (e.Value <= Total)
			{
				PaymentEditor.Apply = e.Value;
			}
			else
			{
				PaymentEditor.Apply = Total;
			}

			CalcDue();
		}

		private void PaymentEditor_OnCreateCredit(object sender, TextEventArgs e)
		{
			CreateCredit(e.Value);
		}

		/// <summary>
		/// Copies the popup fields before closing it. When SaveCredit returns false, the popup
		/// reopens with the same values.
		/// </summary>
		private void CreditView_Save(object sender, EventArgs e)
		{
			Credit c = new Credit()
			{
				PaymentDate = CreditView.PaymentDate,
				Method = CreditView.Method,
				Amount = CreditView.Amount,
				RefNo = CreditView.RefNo,
				Notes = CreditView.Notes
			};

			TheUser.MainPresenter.ClosePeekPopup();

			if (SaveCredit(c))
			{
				return;
			}
			else
			{
				CreateCredit(c);
			}
		}

		private void CreditView_Cancel(object sender, EventArgs e)
		{
			TheUser.MainPresenter.ClosePeekPopup();
		}

		/// <summary>
		/// The save label reads "Next" when the chosen method goes on to card processing.
		/// </summary>
		private void CreditView_MethodChanged(object sender, TextEventArgs e)
		{
			bool manual = false;
			PmtMethod pm = GetPmtMethodFromCode(e.Value, ref manual);

			if (pm == null)
				return;

			if (pm.Swipe && !manual)
			{
				CreditView.SaveLabel = "Next";
			}
			else
			{
				CreditView.SaveLabel = "Save";
			}
		}
		#endregion
		#region grid events

		/// <summary>
		/// A Units change commits the row at once, since the OnUpdate mode would otherwise hold the
		/// edit.
		/// </summary>
		private void ChargeGrid_CellChange(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "Units")
			{
				e.Cell.Row.Update();
			}
		}

		/// <summary>
		/// Only the unbound "delete" button column takes action here.
		/// </summary>
		private void ChargeGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			switch (e.Cell.Column.Key)
			{
				case "delete":
					DeleteCharge(new UltraGridRow[] { e.Cell.Row });
					break;
			}
		}

		/// <summary>
		/// Called by the grid and directly by LoadChargeGrid. The Exists check stops repeated calls
		/// from adding a second "delete" column. Editing is limited to Units, Description, Payment,
		/// OpenCredit and Adj, and money columns get a minimum width of 80 and summaries.
		/// </summary>
		private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			#region layout

			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];

			band.HideGridCols();

			band.ShowGridCols("delete", "Item", "Description", "Units", "UnitPrice", "Subtotal", "Payment", "OpenCredit", "Adj", "Tax", "Total", "Balance");

			band.SetColOrder(new List<string>() { "Item", "Description", "Units", "UnitPrice", "Subtotal", "Payment", "OpenCredit", "Adj", "Tax", "Total", "Balance" });

			band.Columns["Units"].FormatIntColumn("Units", ColumnStyle.IntegerWithSpin, false, HAlign.Right);
			band.Columns["Units"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;

			band.Columns["UnitPrice"].FormatCurrencyColumn("Unit Price", ColumnStyle.Double, true);
			band.Columns["Subtotal"].FormatCurrencyColumn("Subtotal", ColumnStyle.Double, true);
			band.Columns["Payment"].FormatCurrencyColumn("Paid", ColumnStyle.Double, true);
			band.Columns["OpenCredit"].FormatCurrencyColumn("Credit", ColumnStyle.Double, true);
			band.Columns["Adj"].FormatCurrencyColumn("Adj.", ColumnStyle.Double, true);
			band.Columns["Tax"].FormatCurrencyColumn("Tax", ColumnStyle.Double, true);
			band.Columns["Total"].FormatCurrencyColumn("Total", ColumnStyle.Double, true);
			band.Columns["Balance"].FormatCurrencyColumn("Balance", ColumnStyle.Double, true);

			layout.Appearance.TextVAlign = VAlign.Middle;
			ChargeGrid.SizeUltraGrid(true, true, true, true, false, false, true, false, false, true, AutoFitStyle.None, 1);

			if (!band.Columns.Exists("delete"))
			{
				band.Columns.Add("delete");
			}

			band.SetVisiblePosition("delete", 0);
			band.FormatFuncCol("delete", Methods.GetAppImage("delete"), HAlign.Center, "", 23);

			band.SetCellActivation(Activation.AllowEdit, "Units", "Description", "Payment", "OpenCredit", "Adj");
			#endregion
			#region column widths

			band.Columns["Item"].Width += 5;
			band.Columns["Units"].Width += 5;

			var columnUnitPrice = band.Columns["UnitPrice"];
			var columnSubtotal = band.Columns["Subtotal"];
			var columnPayment = band.Columns["Payment"];
			var columnOpenCredit = band.Columns["OpenCredit"];
			var columnAdj = band.Columns["Adj"];
			var columnTax = band.Columns["Tax"];

			columnTax.MinWidth =
			columnAdj.MinWidth =
			columnOpenCredit.MinWidth =
			columnPayment.MinWidth =
			columnSubtotal.MinWidth =
			columnUnitPrice.MinWidth =
			band.Columns["Total"].MinWidth =
			band.Columns["Balance"].MinWidth = 80;
			#endregion
			#region summary row

			band.AddSummaryMoney("UnitPrice", "Subtotal", "Payment", "OpenCredit", "Adj", "Tax", "Total", "Balance");
			#endregion
		}

		/// <summary>
		/// Every row the grid initializes or reinitializes is recalculated, so its totals follow
		/// the data.
		/// </summary>
		private void ChargeGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			TotalTran(e.Row);
		}
		#endregion
		#region nav events
		/// <summary>
		/// Opens the picker on the whole fee schedule with no filter.
		/// </summary>
		private void ServicesButton_ButtonClick(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			ShowSelectCharge("All Products && Services", Pvb.FeeSchedList, null);
		
			this.ShowDefaultCursor();
		}

		private void ReturnButton_Click(object sender, EventArgs e)
		{
			OnComplete?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Saves the charges without processing any payment, then goes to the dashboard.
		/// </summary>
		private void SaveDashboardButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			SaveCharges();

			OnDashboard?.Invoke(this, EventArgs.Empty);

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Saves the charges without processing any payment, then returns to the summary.
		/// </summary>
		private void SaveSummaryButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			SaveCharges();

			OnComplete?.Invoke(this, EventArgs.Empty);

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Processes everything and raises OnSign only when processing succeeds.
		/// </summary>
		private void SignButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			if (ProcessAll())
			{
				OnSign?.Invoke(this, EventArgs.Empty);
			}

			this.ShowDefaultCursor();
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			if (ProcessAll())
			{
				OnNext?.Invoke(this, EventArgs.Empty);
			}

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// After confirmation, clears the charges and marks the charge group incomplete. It also
		/// unsigns the document, marks the visit incomplete, clears the therapy and paper-log
		/// flags, and raises OnRefresh. CheckNext runs even when the user declines.
		/// </summary>
		private void ClearAllButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			if (Pvb.ChargeList.Count > 0)
			{
				if (Methods.GetYesNo("Are you certain you would like to clear all charges?", "Visit Billing"))
				{
					Pvb.ClearCharges();

					LoadChargeGrid();

					Db.ChargeGroupIncomplete(Pvb.ChargeGroupID);

					if (Vd.DocumentID > 0)
					{
						Db.UpdateDocumentSigned(Vd.DocumentID, false, "");
					}

					if (Vd.Complete)
					{
						Db.SetVisitIncomplete(Vd.VisitID);

						Vd.Complete = false;
					}
					
					if (Vd.SendToTherapy)
					{
						Vd.SendToTherapy = false;
					}

					if (Vd.PaperLog)
					{
						Vd.PaperLog = false;
					}
					
					
					OnRefresh?.Invoke(this, EventArgs.Empty);
				}
			}

			CheckNext();

			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Modal previous-charges dialog. The title adds the date only when LastChargeDate has a
		/// value.
		/// </summary>
		private void LastChargesButton_Click(object sender, EventArgs e)
		{
			using (ControlForm p = new ControlForm())
			{
				using (PrevChargesView l = new PrevChargesView())
				{
					Methods.InitializeForm(p, l, "Previous Charges for " + Vd.GetPatient().Identifier() + (Pvb.LastChargeDate.HasValue ? " on " + Pvb.LastChargeDate.Value.ToShortDateString() : ""));
					l.Initialize(Pvb.LastChargeList);
					p.ShowDialog();
				}
			}
		}
		#endregion
	}
}
