/*
 * A grid-based control for entering guests. Initialize fills the "casetypes" value list and loads
 * the given guests, or one blank row. Cell buttons then delete a row, pick an existing patient, or
 * pick a referral source or a referring patient. GetGuests reads the rows back as Guest objects.
 * CurrentRow carries the target row into the referral-source dialog handlers, and NextAcctID
 * carries the account counter between new rows. Save raises OnComplete before closing the parent
 * form, while Cancel only closes it.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Appointment;

public class GuestView : UserControl
{
	private System.ComponentModel.IContainer components;

	private Infragistics.Win.Misc.UltraButton AddGuestButton;

	private Infragistics.Win.Misc.UltraButton OKSchedButton;

	private Infragistics.Win.Misc.UltraButton CancelledButton;

	private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;

	private Infragistics.Win.UltraWinGrid.UltraGrid GuestGrid;

	/// <summary>
	/// Read from Constants on each access, and used for every location lookup: case types,
	/// parameters, referral sources and patients.
	/// </summary>
	private IUserInfo TheUser
	{
		get
		{
			return Constants.TheUser;
		}
	}

	private int DefCaseTypeID { get; set; }

	/// <summary>
	/// Holds the last account number handed out. A value of 0 means NextAcctNo has not been read
	/// yet, or was not numeric.
	/// </summary>
	private int NextAcctID { get; set; }

	/// <summary>
	/// Set by SearchRefSource before its dialog opens. Both dialog handlers write to this row.
	/// </summary>
	private UltraGridRow CurrentRow { get; set; }

	/// <summary>
	/// Raised only by the Save button. Cancel closes without raising it.
	/// </summary>
	public event EventHandler OnComplete;

	public GuestView()
	{
		InitializeComponent();
		// Must run after InitializeComponent, because GuestGrid is created there.
		GuestGrid.StyleSetName = "WhiteGrid";
	}

	/// <summary>
	/// Fills the case type list, then loads the given guests, or one blank row when the list is
	/// empty. The value list must be filled before rows are added, since CaseTypeID cells show
	/// their code through it.
	/// </summary>
	public void Initialize(List<CydeVo.Model.Guest> guests)
	{
		List<CydeVo.Model.CaseType> list = new List<CydeVo.Model.CaseType>();
		// Order is default auto-create types, then other auto-create types, then the rest, each by
		// Code. The first item in this order becomes DefCaseTypeID; with no case types it stays 0.
		list.AddRange(TheUser.Location.GetCaseTypes(true).Where((CydeVo.Model.CaseType x) => x.IsDefault && x.AutoCreate).OrderBy((CydeVo.Model.CaseType x) => x.Code)
			.ToList());
		list.AddRange(TheUser.Location.GetCaseTypes(true).Where((CydeVo.Model.CaseType x) => !x.IsDefault && x.AutoCreate).OrderBy((CydeVo.Model.CaseType x) => x.Code)
			.ToList());
		list.AddRange(TheUser.Location.GetCaseTypes(true).Where((CydeVo.Model.CaseType x) => !x.AutoCreate).OrderBy((CydeVo.Model.CaseType x) => x.Code)
			.ToList());
		UltraGridLayout displayLayout = GuestGrid.DisplayLayout;
		foreach (CydeVo.Model.CaseType item in list)
		{
			if (DefCaseTypeID == 0)
			{
				DefCaseTypeID = item.ID;
			}
			// The "casetypes" key must match the ValueList key set in InitializeComponent.
			displayLayout.ValueLists["casetypes"].ValueListItems.Add(item.ID, item.Code);
		}
		// An empty list gives one row with DefCaseTypeID and the next account number.
		if (guests.Count == 0)
		{
			AddGuest();
			return;
		}
		foreach (CydeVo.Model.Guest guest in guests)
		{
			// Values follow the data column order: CaseTypeID, AcctNo, FirstName, MI, LastName,
			// ReferralSource, RefSourceID, ReferringPatient, ReferringPatID, ID. Reordering the
			// columns in InitializeComponent breaks this.
			GridDataSource.Rows.Add(new object[] { guest.CaseTypeID, guest.AcctNo, guest.FirstName, guest.MI, guest.LastName, GetRefSource(guest.RefSourceID), guest.RefSourceID, GetReferringPatient(guest.ReferringPatID), guest.ReferringPatID, guest.ID });
		}
	}

	/// <summary>
	/// Reads every row left in the grid, so deleted rows are not returned.
	/// </summary>
	public List<CydeVo.Model.Guest> GetGuests()
	{
		List<CydeVo.Model.Guest> list = new List<CydeVo.Model.Guest>();
		foreach (UltraGridRow row in GuestGrid.Rows)
		{
			// Rows added in this view carry ID 0; an ID above 0 comes from a loaded guest or a
			// picked existing patient.
			list.Add(new CydeVo.Model.Guest
			{
				ID = row.GId(),
				CaseTypeID = row.GInt("CaseTypeID"),
				AcctNo = row.GAcctNo(),
				FirstName = row.GFirstName(),
				MI = row.GString("MI"),
				LastName = row.GLastName(),
				RefSourceID = row.GInt("RefSourceID"),
				ReferringPatID = row.GInt("ReferringPatID")
			});
		}
		return list;
	}

	/// <summary>
	/// Adding the row through GridDataSource fires InitializeRow for it.
	/// </summary>
	private void AddGuest()
	{
		// Nine values with ID left out, so a new row counts as a new guest and stays editable in
		// InitializeRow.
		GridDataSource.Rows.Add(new object[] { DefCaseTypeID, GetNextAcctNo(), "", "", "", "", 0, "", 0 });
	}

	/// <summary>
	/// The first call returns NextAcctNo as stored; each later call adds 1 first. With prefix "P"
	/// and NextAcctNo "1500", the rows get "P1500", then "P1501". If NextAcctNo is not numeric,
	/// NextAcctID stays 0, "" is returned and the parameter is read again next time. Errors are
	/// logged and also give "".
	/// </summary>
	private string GetNextAcctNo()
	{
		try
		{
			// The prefix is read on every call, so a row never carries a bare number.
			string sysParm = TheUser.Location.GetSysParm("AcctNoPrefix");
			if (NextAcctID == 0)
			{
				string sysParm2 = TheUser.Location.GetSysParm("NextAcctNo");
				// A non-numeric value falls through to the final return "".
				if (sysParm2.IsNumeric())
				{
					NextAcctID = Convert.ToInt32(sysParm2);
					return sysParm + NextAcctID;
				}
			}
			else
			{
				// The counter is raised before it is formatted, so the returned number is the one
				// now held. Because the counter lives on this instance, a new GuestView starts
				// again from the stored NextAcctNo.
				int nextAcctID = NextAcctID;
				NextAcctID = nextAcctID + 1;
				return sysParm + NextAcctID;
			}
		}
		catch (Exception ex)
		{
			// The caller receives "", so the new row gets an empty account number.
			Methods.LogError("GuestView.GetNextAcctNo", ex);
		}
		return "";
	}

	/// <summary>
	/// Turns a referral source ID into display text "Code - Description". IDs of 0 or less, or
	/// unknown IDs, give "".
	/// </summary>
	private string GetRefSource(int ID)
	{
		if (ID <= 0)
		{
			return "";
		}
		CydeVo.Model.RefSource referralSource = TheUser.Location.GetReferralSource(ID);
		if (referralSource == null)
		{
			return "";
		}
		return string.Format("{0} - {1}", referralSource.Code, referralSource.Description);
	}

	/// <summary>
	/// Opens the referral-source picker modally. Its handlers fire while ShowDialog is running, and
	/// the using blocks dispose the form and view once it returns.
	/// </summary>
	private void SearchRefSource(UltraGridRow dRow)
	{
		// The selection handlers below have no row of their own, so they write to CurrentRow.
		CurrentRow = dRow;
		using ControlForm controlForm = new ControlForm();
		using ReferralSourceWizardView referralSourceWizardView = new ReferralSourceWizardView();
		Methods.InitializeForm(controlForm, referralSourceWizardView, "Select Referral Source");
		referralSourceWizardView.Initialize();
		// Handlers are attached after Initialize and before ShowDialog, so every selection made in
		// the dialog reaches them.
		referralSourceWizardView.OnRefSourceSelected += ReferralSourceSearch_OnSelected;
		referralSourceWizardView.OnPatientReferral += ReferralSourceSearch_OnPatientReferral;
		controlForm.ShowDialog();
	}

	private void ReferralSourceSearch_OnSelected(object sender, EventArgs e)
	{
		ReferralSourceWizardView referralSourceWizardView = (ReferralSourceWizardView)sender;
		if (referralSourceWizardView.RefSource != null)
		{
			CurrentRow.SetGridRowValue("RefSourceID", referralSourceWizardView.RefSource.ID);
			// Only the description is written here. Loaded rows show "Code - Description" through
			// GetRefSource.
			CurrentRow.SetGridRowValue("ReferralSource", referralSourceWizardView.RefSource.Description);
		}
		referralSourceWizardView.ParentForm.Close();
	}

	/// <summary>
	/// Closes the referral dialog first, so the referring-patient search opens as its own modal
	/// window for the same CurrentRow.
	/// </summary>
	private void ReferralSourceSearch_OnPatientReferral(object sender, EventArgs e)
	{
		((UserControl)sender).ParentForm.Close();
		SearchReferringPatient(CurrentRow);
	}

	/// <summary>
	/// Lets the user replace a row with an existing patient. Every patient field is overwritten,
	/// but CaseTypeID is kept.
	/// </summary>
	private void PatientSearch(UltraGridRow dRow)
	{
		// The search is seeded with the row's current account number.
		SearchPresenter searchPresenter = new SearchPresenter("Select Existing Patient", "", dRow.GString("AcctNo"));
		try
		{
			searchPresenter.Start("");
			// SelectedID 0 means nothing was picked; the row is left as it was.
			if (searchPresenter.SelectedID == 0)
			{
				return;
			}
			CydeVo.Model.Patient patient = TheUser.Location.GetPatient(searchPresenter.SelectedID);
			// If the patient is not found, the row stays unchanged.
			if (patient != null)
			{
				dRow.Cells["ID"].Value = patient.ID;
				dRow.Cells["AcctNo"].Value = patient.AcctNo;
				dRow.Cells["FirstName"].Value = patient.FirstName;
				dRow.Cells["MI"].Value = patient.MI;
				dRow.Cells["LastName"].Value = patient.LastName;
				dRow.Cells["RefSourceID"].Value = patient.RefSourceID;
				dRow.Cells["ReferringPatID"].Value = patient.ReferringPatID;
				dRow.Cells["ReferralSource"].Value = GetRefSource(patient.RefSourceID);
				dRow.Cells["ReferringPatient"].Value = GetReferringPatient(patient.ReferringPatID);
				// Refiring InitializeRow locks the name and account cells, now that the row has an
				// ID above 0.
				GuestGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
			}
		}
		finally
		{
			((IDisposable)searchPresenter)?.Dispose();
		}
	}

	/// <summary>
	/// Picks a referring patient for the row. Only ReferringPatID and its display text change.
	/// </summary>
	private void SearchReferringPatient(UltraGridRow dRow)
	{
		// An existing referring patient is passed as "id=N" so the search opens on that patient,
		// for example "id=42".
		SearchPresenter searchPresenter = new SearchPresenter("Select Referring Patient", "", (dRow.GInt("ReferringPatID") > 0) ? $"id={dRow.GInt("ReferringPatID")}" : "");
		try
		{
			searchPresenter.Start("");
			// A selection of 0 leaves both referring cells as they were.
			if (!(searchPresenter.SelectedID == 0))
			{
				dRow.Cells["ReferringPatID"].Value = searchPresenter.SelectedID;
				dRow.Cells["ReferringPatient"].Value = GetReferringPatient(searchPresenter.SelectedID);
			}
		}
		finally
		{
			((IDisposable)searchPresenter)?.Dispose();
		}
	}

	/// <summary>
	/// Gives "AcctNo: name", with the name title-cased. For example, account "P1500" gives "P1500:
	/// " followed by the name. IDs of 0 or less, or unknown patients, give "".
	/// </summary>
	private string GetReferringPatient(int ID)
	{
		if (ID <= 0)
		{
			return "";
		}
		CydeVo.Model.Patient patient = TheUser.Location.GetPatient(ID);
		if (patient == null)
		{
			return "";
		}
		return string.Format("{0}: {1}", patient.AcctNo, patient.NameWithNN.TitleCase());
	}

	private void AddGuestButton_Click(object sender, EventArgs e)
	{
		// The wait cursor covers building the row, including the parameter reads in GetNextAcctNo.
		this.ShowWaitCursor();
		AddGuest();
		this.ShowDefaultCursor();
	}

	private void OKSchedButton_Click(object sender, EventArgs e)
	{
		this.ShowWaitCursor();
		// Listeners are raised before the form closes, so they can still read GetGuests from the
		// grid.
		this.OnComplete?.Invoke(this, EventArgs.Empty);
		// Closing the parent form ends the dialog that hosts this control. The default cursor is
		// restored afterwards.
		ParentForm.Close();
		this.ShowDefaultCursor();
	}

	private void CancelledButton_Click(object sender, EventArgs e)
	{
		// Closes without raising OnComplete, so listeners never read the grid.
		ParentForm.Close();
	}

	private void GuestGrid_ClickCellButton(object sender, CellEventArgs e)
	{
		this.ShowWaitCursor();
		// Cases are matched on grid column keys from InitializeComponent. "delete" is the unbound
		// button column, and the other keys are the EditButton columns.
		switch (((Infragistics.Shared.KeyedSubObjectBase)e.Cell.Column).Key)
		{
		case "delete":
			// The false argument deletes the row without a confirmation prompt.
			e.Cell.Row.Delete(false);
			break;
		case "AcctNo":
			PatientSearch(e.Cell.Row);
			break;
		case "ReferralSource":
			SearchRefSource(e.Cell.Row);
			break;
		case "ReferringPatient":
			SearchReferringPatient(e.Cell.Row);
			break;
		}
		this.ShowDefaultCursor();
	}

	/// <summary>
	/// Runs when the grid's layout is initialized.
	/// </summary>
	private void GuestGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
	{
		UltraGridLayout layout = e.Layout;
		UltraGridBand ultraGridBand = layout.Bands[0];
		layout.RemoveActiveAndSelectedAppearances();
		// These cells hold display text only; their IDs live in the hidden RefSourceID and
		// ReferringPatID columns and are set through the search buttons.
		ultraGridBand.SetCellActivation(Activation.NoEdit, "ReferralSource", "ReferringPatient");
	}

	private void GuestGrid_InitializeRow(object sender, InitializeRowEventArgs e)
	{
		// A row with an ID belongs to an existing patient: case type can't be edited and the
		// account and name fields are disabled.
		if (e.Row.GId() > 0)
		{
			e.Row.Cells["CaseTypeID"].Activation = Activation.NoEdit;
			UltraGridCell ultraGridCell = e.Row.Cells["AcctNo"];
			UltraGridCell ultraGridCell2 = e.Row.Cells["FirstName"];
			// The chained assignment sets FirstName, MI and LastName to Disabled, and AcctNo takes
			// the same value through val.
			Activation val = (ultraGridCell2.Activation = (e.Row.Cells["MI"].Activation = (e.Row.Cells["LastName"].Activation = Activation.Disabled)));
			ultraGridCell.Activation = val;
		}
	}

	/// <summary>
	/// components owns GridDataSource, which was created with it, so disposing components also
	/// disposes the data source.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The data band's ten columns fix the value order for Rows.Add. The grid band adds an
	/// eleventh, unbound "delete" column at visible position 0. RefSourceID, ReferringPatID and ID
	/// are hidden. AcctNo, ReferralSource and ReferringPatient use search buttons, and the
	/// "casetypes" value list is created here empty.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CaseTypeID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AcctNo");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FirstName");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MI");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastName");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReferralSource");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReferringPatient");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReferringPatID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		UltraGridBand ultraGridBand = new UltraGridBand("Band 0", -1);
		UltraGridColumn ultraGridColumn = new UltraGridColumn("CaseTypeID", -1, (object)327993532);
		UltraGridColumn ultraGridColumn2 = new UltraGridColumn("AcctNo");
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		UltraGridColumn ultraGridColumn3 = new UltraGridColumn("FirstName");
		UltraGridColumn ultraGridColumn4 = new UltraGridColumn("MI");
		UltraGridColumn ultraGridColumn5 = new UltraGridColumn("LastName");
		UltraGridColumn ultraGridColumn6 = new UltraGridColumn("ReferralSource");
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		UltraGridColumn ultraGridColumn7 = new UltraGridColumn("RefSourceID");
		UltraGridColumn ultraGridColumn8 = new UltraGridColumn("ReferringPatient");
		Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		UltraGridColumn ultraGridColumn9 = new UltraGridColumn("ReferringPatID");
		UltraGridColumn ultraGridColumn10 = new UltraGridColumn("ID");
		UltraGridColumn ultraGridColumn11 = new UltraGridColumn("delete", 0);
		Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
		Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList(327993532);
		AddGuestButton = new Infragistics.Win.Misc.UltraButton();
		OKSchedButton = new Infragistics.Win.Misc.UltraButton();
		CancelledButton = new Infragistics.Win.Misc.UltraButton();
		GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
		GuestGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
		((ISupportInitialize)GridDataSource).BeginInit();
		((ISupportInitialize)GuestGrid).BeginInit();
		((Control)this).SuspendLayout();
		appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
		((Infragistics.Win.Misc.ControlBase)AddGuestButton).Appearance = appearance;
		((Control)AddGuestButton).Location = new System.Drawing.Point(19, 250);
		((Control)AddGuestButton).Margin = new System.Windows.Forms.Padding(4);
		((Control)AddGuestButton).Name = "AddGuestButton";
		((Control)AddGuestButton).Size = new System.Drawing.Size(155, 29);
		((Control)AddGuestButton).TabIndex = 8;
		((Control)AddGuestButton).Text = "Additional Guest";
		((Control)AddGuestButton).Click += new System.EventHandler(AddGuestButton_Click);
		((Control)OKSchedButton).Location = new System.Drawing.Point(905, 250);
		((Control)OKSchedButton).Margin = new System.Windows.Forms.Padding(4);
		((Control)OKSchedButton).Name = "OKSchedButton";
		((Control)OKSchedButton).Size = new System.Drawing.Size(75, 29);
		((Control)OKSchedButton).TabIndex = 7;
		((Control)OKSchedButton).Text = "Save";
		((Control)OKSchedButton).Click += new System.EventHandler(OKSchedButton_Click);
		((Control)CancelledButton).Location = new System.Drawing.Point(822, 250);
		((Control)CancelledButton).Margin = new System.Windows.Forms.Padding(4);
		((Control)CancelledButton).Name = "CancelledButton";
		((Control)CancelledButton).Size = new System.Drawing.Size(75, 29);
		((Control)CancelledButton).TabIndex = 9;
		((Control)CancelledButton).Text = "&Cancel";
		((Control)CancelledButton).Click += new System.EventHandler(CancelledButton_Click);
		ultraDataColumn.DataType = typeof(int);
		ultraDataColumn7.DataType = typeof(int);
		ultraDataColumn9.DataType = typeof(int);
		ultraDataColumn10.DataType = typeof(int);
		Infragistics.Win.UltraWinDataSource.UltraDataBand band = GridDataSource.Band;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = ultraDataColumn;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = ultraDataColumn2;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = ultraDataColumn3;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = ultraDataColumn4;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = ultraDataColumn5;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = ultraDataColumn6;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = ultraDataColumn7;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = ultraDataColumn8;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = ultraDataColumn9;
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = ultraDataColumn10;
		band.Columns.AddRange(new object[10] { ultraDataColumn11, ultraDataColumn12, ultraDataColumn13, ultraDataColumn14, ultraDataColumn15, ultraDataColumn16, ultraDataColumn17, ultraDataColumn18, ultraDataColumn19, ultraDataColumn20 });
		((UltraGridBase)GuestGrid).DataSource = GridDataSource;
		appearance2.BackColor = System.Drawing.SystemColors.Window;
		appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
		((UltraGridBase)GuestGrid).DisplayLayout.Appearance = appearance2;
		((UltraGridBase)GuestGrid).DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
		ultraGridColumn.Header.Caption = "Case Type";
		ultraGridColumn.Header.VisiblePosition = 1;
		ultraGridColumn.Style = ColumnStyle.DropDownList;
		ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
		appearance3.Image = NorroTra.Properties.Resources.search;
		appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
		appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
		ultraGridColumn2.CellButtonAppearance = appearance3;
		ultraGridColumn2.Header.Caption = "Acct #";
		ultraGridColumn2.Header.VisiblePosition = 2;
		ultraGridColumn2.Style = ColumnStyle.EditButton;
		ultraGridColumn2.Width = 115;
		ultraGridColumn3.Header.Caption = "First Name";
		ultraGridColumn3.Header.VisiblePosition = 3;
		ultraGridColumn4.Header.VisiblePosition = 4;
		ultraGridColumn4.Width = 34;
		ultraGridColumn5.Header.Caption = "Last Name";
		ultraGridColumn5.Header.VisiblePosition = 5;
		ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
		appearance4.Image = NorroTra.Properties.Resources.search;
		ultraGridColumn6.CellButtonAppearance = appearance4;
		ultraGridColumn6.Header.Caption = "Ref. Source";
		ultraGridColumn6.Header.VisiblePosition = 6;
		ultraGridColumn6.Style = ColumnStyle.EditButton;
		ultraGridColumn6.Width = 197;
		ultraGridColumn7.Header.VisiblePosition = 7;
		ultraGridColumn7.Hidden = true;
		ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
		appearance5.Image = NorroTra.Properties.Resources.search;
		ultraGridColumn8.CellButtonAppearance = appearance5;
		ultraGridColumn8.Header.Caption = "Referring Patient";
		ultraGridColumn8.Header.VisiblePosition = 8;
		ultraGridColumn8.Style = ColumnStyle.EditButton;
		ultraGridColumn9.Header.VisiblePosition = 9;
		ultraGridColumn9.Hidden = true;
		ultraGridColumn10.Header.VisiblePosition = 10;
		ultraGridColumn10.Hidden = true;
		ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
		appearance6.Image = NorroTra.Properties.Resources.trash_alt;
		appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
		appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
		ultraGridColumn11.CellButtonAppearance = appearance6;
		ultraGridColumn11.Header.Caption = "";
		ultraGridColumn11.Header.VisiblePosition = 0;
		ultraGridColumn11.Style = ColumnStyle.Button;
		ultraGridColumn11.Width = 25;
		ultraGridBand.Columns.AddRange((object[])new UltraGridColumn[11]
		{
			ultraGridColumn, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
			ultraGridColumn11
		});
		((UltraGridBase)GuestGrid).DisplayLayout.BandsSerializer.Add((object)ultraGridBand);
		((UltraGridBase)GuestGrid).DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		((UltraGridBase)GuestGrid).DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
		appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
		appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance7.BorderColor = System.Drawing.SystemColors.Window;
		((UltraGridBase)GuestGrid).DisplayLayout.GroupByBox.Appearance = appearance7;
		appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
		((UltraGridBase)GuestGrid).DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
		((UltraGridBase)GuestGrid).DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		((UltraGridBase)GuestGrid).DisplayLayout.GroupByBox.Hidden = true;
		appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
		appearance9.BackColor2 = System.Drawing.SystemColors.Control;
		appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
		appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
		((UltraGridBase)GuestGrid).DisplayLayout.GroupByBox.PromptAppearance = appearance9;
		((UltraGridBase)GuestGrid).DisplayLayout.MaxColScrollRegions = 1;
		((UltraGridBase)GuestGrid).DisplayLayout.MaxRowScrollRegions = 1;
		appearance10.BackColor = System.Drawing.SystemColors.Window;
		appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.ActiveCellAppearance = appearance10;
		appearance11.BackColor = System.Drawing.SystemColors.Highlight;
		appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.ActiveRowAppearance = appearance11;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
		appearance12.BackColor = System.Drawing.SystemColors.Window;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.CardAreaAppearance = appearance12;
		appearance13.BorderColor = System.Drawing.Color.Silver;
		appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
		appearance13.TextVAlignAsString = "Middle";
		((UltraGridBase)GuestGrid).DisplayLayout.Override.CellAppearance = appearance13;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.CellPadding = 0;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.DefaultRowHeight = 30;
		appearance14.BackColor = System.Drawing.SystemColors.Control;
		appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
		appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
		appearance14.BorderColor = System.Drawing.SystemColors.Window;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.GroupByRowAppearance = appearance14;
		appearance15.TextHAlignAsString = "Left";
		((UltraGridBase)GuestGrid).DisplayLayout.Override.HeaderAppearance = appearance15;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
		appearance16.BackColor = System.Drawing.SystemColors.Window;
		appearance16.BorderColor = System.Drawing.Color.Silver;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.RowAppearance = appearance16;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
		appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
		((UltraGridBase)GuestGrid).DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
		((UltraGridBase)GuestGrid).DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
		((UltraGridBase)GuestGrid).DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		((Infragistics.Shared.KeyedSubObjectBase)valueList).Key = "casetypes";
		((UltraGridBase)GuestGrid).DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[1] { valueList });
		((UltraGridBase)GuestGrid).DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		((Control)GuestGrid).Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		((Control)GuestGrid).Location = new System.Drawing.Point(19, 23);
		((Control)GuestGrid).Name = "GuestGrid";
		((Control)GuestGrid).Size = new System.Drawing.Size(961, 214);
		((Control)GuestGrid).TabIndex = 117;
		((Control)GuestGrid).Text = "ultraGrid1";
		GuestGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(GuestGrid_InitializeLayout);
		GuestGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(GuestGrid_InitializeRow);
		GuestGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(GuestGrid_ClickCellButton);
		this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		((Control)this).Controls.Add(GuestGrid);
		((Control)this).Controls.Add(AddGuestButton);
		((Control)this).Controls.Add(OKSchedButton);
		((Control)this).Controls.Add(CancelledButton);
		((Control)this).Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		((Control)this).Margin = new System.Windows.Forms.Padding(4);
		((Control)this).Name = "GuestView";
		((Control)this).Size = new System.Drawing.Size(999, 292);
		((ISupportInitialize)GridDataSource).EndInit();
		((ISupportInitialize)GuestGrid).EndInit();
		((Control)this).ResumeLayout(false);
	}
}
