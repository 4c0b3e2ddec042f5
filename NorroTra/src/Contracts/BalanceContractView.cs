/*
 * Shows a patient's balance contracts in a list grid and, for the active contract, its summary
 * labels and payment schedule grid. Initialize stores the patient id, fills the two payment method
 * value lists and then loads the list. Activating a list row raises AfterRowActivate, which runs
 * LoadContract and then LoadSchedule. Hold, cancel and payment matching write through a
 * short-lived ContractBp, then reload the list or schedule so the grids show the stored state.
 * Adding, editing, viewing a payment and hiding are left to the host through events. The active
 * contract row is the shared state, read through CurrentID.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Contracts
{
    /// <summary>
    /// Both grids are bound to UltraDataSource objects that are filled by hand, so every load
    /// clears and re-adds rows rather than rebinding.
    /// </summary>
    public class BalanceContractView : UserControl
    {
        private IContainer components;
        private UltraGrid ScheduleGrid;
        private UltraLabel ultraLabel9;
        private UltraLabel TotalLabel;
        private UltraLabel StartDateLabel;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel5;
        private UltraLabel BalanceLabel;
        private UltraLabel ultraLabel6;
        private UltraLabel PaymentsLabel;
        private UltraGrid ContractGrid;
        private UltraDataSource ContractListDataSource;
        private UltraDataSource PaymentScheduleDataSource;
        private UltraButton HoldButton;
        private UltraButton EditButton;
        private UltraButton DeleteButton;
        private UltraButton AddButton;
        private UltraButton PrintButton;

        /// <summary>
        /// Read on each use, so the connection string and location follow whatever
        /// Constants.TheUser holds at that moment.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private int PatientID { get; set; }
        /// <summary>
        /// Looked up again on every access from PatientID, so Initialize must set PatientID before
        /// any load runs.
        /// </summary>
        private IPatientData PatientData
        {
            get { return TheUser.Location.GetMyPatient(PatientID); }
        }
        private string Title
        {
            get { return Properties.Resources.PaymentContract; }
        }
        /// <summary>
        /// Both images come from the constructor and are placed on the Amount cell button in
        /// ScheduleGrid_InitializeRow: this one marks processed drafts.
        /// </summary>
        Image PmtFlagImg { get; set; }
        /// <summary>
        /// Shown on the Amount button of unprocessed drafts that are close enough to be matched to
        /// a payment.
        /// </summary>
        Image SelectPmtImg { get; set; }
        bool onHold;
        private int CurrentID
        {
            // This is 0 when no contract row is active.
            get { return ContractGrid.ActiveRow != null ? ContractGrid.ActiveRow.GId() : 0; }
        }
        /// <summary>
        /// These write-only properties put preformatted text into the summary labels and set button
        /// visibility, so LoadContract does no formatting of its own.
        /// </summary>
        private string StartDate { set { StartDateLabel.Text = value; } }
        private string Total { set { TotalLabel.Text = value; } }
        private string Balance { set { BalanceLabel.Text = value; } }
        private string Payments { set { PaymentsLabel.Text = value; } }
        private bool HoldVisible { set { HoldButton.Visible = value; } }
        private bool EditVisible { set { EditButton.Visible = value; } }
        private bool CancelVisible { set { DeleteButton.Visible = value; } }
        /// <summary>
        /// The caption follows the hold state so one button both places and releases a hold.
        /// </summary>
        private bool OnHold { set { onHold = value; HoldButton.Text = onHold ? "Take Contract Off Hold" : "Place Contract On Hold"; } }
        /// <summary>
        /// Setting true hides hold, edit and cancel together. Print and add stay visible.
        /// </summary>
        private bool Complete
        {
            set { HoldVisible = !value; EditVisible = !value; CancelVisible = !value; }
        }
        /// <summary>
        /// Carries a contract id. CancelContract raises it with 0 to ask for a new contract, and
        /// EditButton_Click passes CurrentID, which is also 0 when no row is active.
        /// </summary>
        public event EventHandler<IntEventArgs> OnEdit;
        public event EventHandler OnAdd;
        /// <summary>
        /// Carries the draft date and the payment id of a schedule row already tied to a payment.
        /// </summary>
        public event EventHandler<DateEventArgs> OnViewPayment;
        /// <summary>
        /// Raised only after a cancel empties the list and the offer of a new contract is declined.
        /// </summary>
        public event EventHandler OnHide;

        public BalanceContractView(Image PaymentFlagImage, Image SelectPaymentImage)
        {
            InitializeComponent();
            PmtFlagImg = PaymentFlagImage; SelectPmtImg = SelectPaymentImage;
        }
        /// <summary>
        /// Value lists are filled before the list loads, so they already hold their entries by the
        /// time any schedule rows are bound to them.
        /// </summary>
        public void Initialize(int patientId)
        {
            PatientID = patientId;
            LoadPaymentMethods();
            LoadList();
        }

        /// <summary>
        /// id selects the row to reactivate after loading. reload is passed to the data layer so
        /// the list is fetched again instead of reused.
        /// </summary>
        public void LoadList(int id = 0, bool reload = false)
        {
            // Clearing first keeps a reload from adding a second copy of each contract.
            ContractListDataSource.Rows.Clear();
            foreach (BalanceContract x in PatientData.GetBalanceContractList(reload))
            {
                // The NextDraftDate column holds text, not a date. "On Hold" takes priority over
                // the date, and having no next draft reads as "Complete".
                // ContractGrid_InitializeRow colours rows by matching these exact strings, so a
                // change to the wording here must be made there too.
                string nextDraftDate = x.Hold ? "On Hold" : x.NextDraftDate.HasValue ? x.NextDraftDate.Value.ToShortDateString() : "Complete";
                ContractListDataSource.Rows.Add(x.ID, x.Description, nextDraftDate, x.Void);
            }
            // Makes the grid read the rebuilt rows before the loop below searches them for the id.
            ContractGrid.Rows.Refresh(RefreshRow.ReloadData);
            // Activating the matching row raises AfterRowActivate, which reloads the contract
            // details and schedule. With an id of 0, no row is activated.
            if (id > 0)
                foreach (UltraGridRow row in ContractGrid.Rows)
                    if (row.GId() == id)
                    { row.Activate(); break; }
        }
        /// <summary>
        /// Both lists are queried with the same location settings. The active list serves drafts
        /// still open for change, and the full list lets processed drafts show methods that are no
        /// longer active.
        /// </summary>
        public void LoadPaymentMethods()
        {
            LoadPaymentMethodsActive(PatientData.GetContractPaymentMethodListActive(TheUser.Location.PatCcMethodId, TheUser.Location.GetPmtMethodListForPos()));
            LoadPaymentMethodsAll(PatientData.GetContractPaymentMethodListAll(TheUser.Location.PatCcMethodId, TheUser.Location.GetPmtMethodListForPos()));
        }
        private void DisplayMsg(string msg) { Methods.DisplayMsg(msg, Title); }
        /// <summary>
        /// Fills the "method" value list, which ScheduleGrid_InitializeRow gives to unprocessed
        /// rows.
        /// </summary>
        private void LoadPaymentMethodsActive(List<PaymentMethod> list)
        {
            ValueList methodList = ScheduleGrid.DisplayLayout.ValueLists["method"];
            methodList.ValueListItems.Clear();

            // Entry 0 stands for the default method. Methods without a positive PaymentProfileID
            // are left out, because a schedule row stores the profile id.
            methodList.ValueListItems.Add(0, "<Default>");
            foreach (PaymentMethod x in list)
                if (x.PaymentProfileID > 0)
                    methodList.ValueListItems.Add(x.PaymentProfileID, x.Description);
        }
        /// <summary>
        /// Fills "method_all" with the same default entry and the same filter, for processed rows.
        /// </summary>
        private void LoadPaymentMethodsAll(List<PaymentMethod> list)
        {
            ValueList methodList = ScheduleGrid.DisplayLayout.ValueLists["method_all"];
            methodList.ValueListItems.Clear();

            methodList.ValueListItems.Add(0, "<Default>");
            foreach (PaymentMethod x in list)
                if (x.PaymentProfileID > 0)
                    methodList.ValueListItems.Add(x.PaymentProfileID, x.Description);
        }

        /// <summary>
        /// Runs from AfterRowActivate. It fills the labels and buttons from the stored contract and
        /// then reloads the schedule for the same row.
        /// </summary>
        private void LoadContract()
        {
            // With no active row or no stored contract, the labels and schedule keep whatever they
            // last showed.
            if (ContractGrid.ActiveRow == null) return;

            BalanceContract contract = PatientData.GetBalanceContract(ContractGrid.ActiveRow.GId());
            if (contract == null) return;
            StartDate = contract.StartDate.NiceDate();
            Total = contract.Total.ToString("c");
            Balance = contract.Balance.ToString("c");
            Payments = contract.NumberOfPayments.ToString();
            // A complete or void contract hides hold, edit and cancel. The hold button caption is
            // set only for open contracts, because it stays hidden otherwise.
            if (contract.Complete || contract.Void)
                Complete = true;
            else
            {
                Complete = false;
                OnHold = contract.Hold;
            }
            // This repeats the edit visibility already set through Complete, so both paths agree.
            EditVisible = !contract.Complete && !contract.Void;
            LoadSchedule();
        }
        /// <summary>
        /// Loads the schedule of the contract in CurrentID. When none is active the id is 0.
        /// </summary>
        private void LoadSchedule()
        {
            // The rows are cleared before the try, and the refresh below runs after the catch. A
            // failed read therefore leaves an empty schedule instead of the previous contract's
            // drafts.
            PaymentScheduleDataSource.Rows.Clear();

            try
            {
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                    foreach (BalanceContractSchedule record in dataProc.GetBalanceContractSchedule(CurrentID))
                    {
                        // Processed is derived from a nonzero PaymentID rather than read
                        // separately, so the flag and the link cannot disagree.
                        PaymentSchedule item = new PaymentSchedule(record);
                        // Values are added in the data source's column order: ID, Date, Amount,
                        // PaymentProfileID, Processed, PaymentID.
                        PaymentScheduleDataSource.Rows.Add(item.ID, item.DraftDate, item.Amount, item.PaymentProfileID, item.PaymentID > 0, item.PaymentID);
                    }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "BalanceContractView.LoadSchedule");
            }
            ScheduleGrid.Rows.Refresh(RefreshRow.ReloadData);
        }
        /// <summary>
        /// Acts on the active contract and does nothing when none is found. The user can stop at
        /// either confirmation without any change being written.
        /// </summary>
        private void CancelContract()
        {
            BalanceContract contract = PatientData.GetBalanceContract(CurrentID);
            if (contract == null) return;
            try
            {
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                {
                    // A contract with money paid toward it is voided with an optional reason. One
                    // with nothing paid is deleted outright.
                    if (contract.Paid > 0)
                    {
                        if (!Methods.GetYesNo(string.Format("{0} has been paid toward the total of {1} on this contract.  Are you certain you want to cancel the contract?",
                            contract.Paid.ToString("c"), contract.Total.ToString("c")), Title))
                            return;
                        string msg = Methods.GetValue("Reason for Cancelling Contract", "Would you like to provide a reason for cancelling the contract?", "", 100);
                        dataProc.BalanceContractVoid(contract.ID, TheUser.UserLogin, msg);
                    }
                    else
                    {
                        if (!Methods.GetYesNo("Are you certain you want to delete the contract?", Title))
                            return;
                        dataProc.DeleteBalanceContract(contract.ID, TheUser.UserLogin);
                    }
                }
                // The list is reloaded from the data source so a voided or deleted contract shows
                // its new state. When no contracts are left, staff are offered a new one, and
                // otherwise the view is hidden.
                LoadList(0, true);
                // The else belongs to the inner question, so OnHide fires only when the list is
                // empty and the offer is declined. While contracts remain, neither event is
                // raised.
                if (ContractListDataSource.Rows.Count == 0)
                    if (Methods.GetYesNo("Would you like to create a new contract?", Title))
                        OnEdit?.Invoke(this, new IntEventArgs(0));
                    else
                        OnHide?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "BalanceContractView.CancelContract");
            }
        }
        /// <summary>
        /// Flips the stored hold flag of the active contract. Placing a hold asks nothing, while
        /// releasing one first checks for drafts that fell due while the contract was on hold.
        /// </summary>
        private void ToggleHold()
        {
            BalanceContract contract = PatientData.GetBalanceContract(CurrentID);
            if (contract == null) return;
            try
            {
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                {
                    if (contract.Hold)
                    {
                        // Only unmatched drafts (PaymentID of 0) dated before today count as past
                        // due. Drafts dated today are not included.
                        decimal pastDueTotal = 0;
                        // Reads the schedule from the data layer rather than the grid, so the
                        // past-due total does not depend on what the schedule grid shows.
                        foreach (BalanceContractSchedule record in dataProc.GetBalanceContractSchedule(contract.ID))
                            if (record.PaymentID == 0 && record.DraftDate < DateTime.Now.Date)
                                pastDueTotal += record.Amount;

                        // Answering yes leaves the contract on hold so staff can adjust the
                        // schedule first. Answering no, or having nothing past due, goes on to
                        // release the hold.
                        if (pastDueTotal > 0 && Methods.GetYesNo(
                            string.Format("{0} is due to be billed from this contract.  Would you like to adjust the payment schedule before taking the contract off hold?", pastDueTotal.ToString("c")), Title))
                            return;
                    }

                    // The new state is the opposite of the contract's current Hold value.
                    dataProc.BalanceContractHold(contract.ID, !contract.Hold, TheUser.UserLogin);
                }
                // The cached contract list is refreshed before LoadList, which reads it without
                // reload, so the hold state and the "On Hold" label show the change. The same
                // contract is then reactivated.
                PatientData.GetBalanceContractList(true);
                LoadList(contract.ID);
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "BalanceContractView.ToggleHold");
            }
        }
        /// <summary>
        /// amount is the draft amount used to find candidate payments. id is the schedule row id.
        /// paymentProfileId is written back unchanged with the chosen payment.
        /// </summary>
        private void SelectPayment(decimal amount, int id, int paymentProfileId)
        {
            try
            {
                using (ContractBp dataProc = new ContractBp(TheUser.ConnectionString))
                {
                    // Candidate payments are this patient's payments matching the draft amount.
                    List<PmtLess> paymentList = dataProc.SelectPayment(PatientID, amount);
                    if (paymentList.Count == 0) { DisplayMsg("There were no patient payments matching the draft amount."); return; }
                    // These entries set the captions and column types shown in the search list.
                    List<Cf> columns = new List<Cf>
                {
                    new Cf("PmtID", "Payment #", ColType.Int),
                    new Cf("PaymentDate", "Date", ColType.Date),
                    new Cf("PmtCode", "Method"),
                    new Cf("RefNo", "Ref. No"),
                    new Cf("Amount", ColType.Money),
                    new Cf("Applied", ColType.Money),
                    new Cf("Credit", "Avail. Credit", ColType.Money),
                    new Cf("Refunded", ColType.Money)
                };

                    // The search is disposed by its using block, and its result is read through
                    // SelectedRow before the block ends.
                    using (SearchPresenter srch = new SearchPresenter("Select Matching Payment", Methods.ObjListToDt(paymentList, "", true), "", null, columns, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true))
                    {
                        srch.Start();
                        // Closing the search without a choice leaves the schedule unchanged and
                        // skips the reload.
                        if (srch.SelectedRow == null) return;
                        // Ties the schedule row to the chosen payment. After the reload below,
                        // that row reads as processed.
                        dataProc.UpdateBalanceContractSchedulePaymentID(id, srch.SelectedRow.RPmtID(), paymentProfileId);
                    }
                }
                // Reloading runs InitializeRow again, so the row gets the processed image and the
                // full method list.
                LoadSchedule();
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "BalanceContractView.SelectPayment");
            }
        }
        /// <summary>
        /// Builds the payment plan report from the schedule rows currently in ScheduleGrid. It
        /// relies on LoadSchedule having loaded the active contract's drafts, in the order the grid
        /// shows them.
        /// </summary>
        private void PrintContract()
        {
            // Like LoadContract, this does nothing when no contract row is active.
            if (ContractGrid.ActiveRow == null) return;
            BalanceContract contract = PatientData.GetBalanceContract(ContractGrid.ActiveRow.GId());
            if (contract == null) return;

            // The printed running balance starts from the total less the down payment and drops by
            // each schedule row in grid order. With a total of 1,200.00, a down payment of 200.00
            // and two rows of 500.00, the rows show 500.00 and then 0.00.
            decimal balance = contract.Total - contract.DownPayment;

            List<BalanceContractSchedule> payments = new List<BalanceContractSchedule>();
            foreach (UltraGridRow item in ScheduleGrid.Rows)
            {
                balance -= item.GAmount();
                // Each report row takes the draft's date, amount and Processed flag from the grid,
                // plus the running balance computed just before it.
                payments.Add(new BalanceContractSchedule(item.GDate(), item.GAmount(), balance, item.GBool("Processed")));
            }

            BalanceContractReport rpt = new BalanceContractReport { DataSource = payments };
            Methods.ApplyRptCompanyParams(rpt);
            rpt.ApplyRptParam("PatientName", PatientData.NiceName);
            rpt.ApplyRptParam("PatientAddress", PatientData.Address);
            rpt.ApplyRptParam("PatientAddress2", PatientData.Address2);
            rpt.ApplyRptParam("PatientCityline", PatientData.Cityline);
            rpt.ApplyRptParam("Total", contract.Total);
            rpt.ApplyRptParam("Downpayment", contract.DownPayment);
            // This parameter holds the amount financed after the down payment, not the contract's
            // stored Balance, so it matches the starting point of the running balance above.
            rpt.ApplyRptParam("Balance", contract.Total - contract.DownPayment);
            // The document is built only after the data source and every parameter are set.
            rpt.CreateDocument();

            // The report view is supplied by the user object and opened as a form titled with the
            // patient's name.
            IReportView form = TheUser.GetReportView();
            form.Initialize(rpt, PatientID, "Payment Plan");
            TheUser.DisplayForm((Control)form, string.Format("{0}: {1}", "Payment Plan", PatientData.NiceName));
        }

        /// <summary>
        /// Each button handler shows the wait cursor around its single call.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        private void HoldButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ToggleHold();
            this.ShowDefaultCursor();
        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnEdit?.Invoke(this, new IntEventArgs(CurrentID));
            this.ShowDefaultCursor();
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            CancelContract();
            this.ShowDefaultCursor();
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            PrintContract();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Runs for each schedule row as it is loaded. It chooses the Amount button image and the
        /// method list from the row's Processed flag.
        /// </summary>
        private void ScheduleGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Processed rows use the full method list so a method that is no longer active still
            // shows its description. Unprocessed rows can pick only from the active list.
            if (e.Row.GBool("Processed"))
            {
                e.Row.Cells["Amount"].ButtonAppearance.Image = PmtFlagImg;
                e.Row.Cells["PaymentProfileID"].ValueList = e.Row.Band.Layout.ValueLists["method_all"];
            }
            else
            {
                // Draft dates more than 30 days past today get no select-payment button and the
                // amount cell is locked, so only near or past drafts can be matched to a payment.
                // A draft due on the 31st day from today stays locked; one on the 30th day is
                // selectable.
                DateTime batchMaxDate = e.Row.GDate();
                // Only the date part of now is kept, so the 30-day limit counts whole days.
                DateTime currentDate = DateTime.Now; currentDate = currentDate.Date;
                if (batchMaxDate > currentDate.AddDays(30))
                {
                    e.Row.Cells["Amount"].ButtonAppearance.Image = null;
                    e.Row.Cells["Amount"].Activation = Activation.NoEdit;
                }
                else
                    e.Row.Cells["Amount"].ButtonAppearance.Image = SelectPmtImg;
                e.Row.Cells["PaymentProfileID"].ValueList = e.Row.Band.Layout.ValueLists["method"];
            }
        }
        private void ContractGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadContract();
        }
        /// <summary>
        /// Colours each list row from the Void flag and the text that LoadList wrote into
        /// NextDraftDate.
        /// </summary>
        private void ContractGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // A void row takes precedence over the hold and complete colouring.
            if (e.Row.GBool("Void"))
            {
                e.Row.CellAppearance.FontData.Strikeout = DefaultableBoolean.True;
                e.Row.CellAppearance.ForeColor = Color.LightGray;
            }
            else if (e.Row.GString("NextDraftDate") == "On Hold")
                e.Row.CellAppearance.BackColor = Color.LightPink;
            else if (e.Row.GString("NextDraftDate") == "Complete")
                e.Row.CellAppearance.BackColor = Color.LightGray;
        }
        private void ContractGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // With active and selected appearances off, the active row keeps the colouring from
            // ContractGrid_InitializeRow.
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            // This formats the Next Draft column with "COMPLETE" as its text for an empty value.
            band.FormatDateColumn("NextDraftDate", "Next Draft", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "COMPLETE");

            Ultra.SizeGrid(layout.Grid);
        }
        /// <summary>
        /// Only the Amount column has the button style, so other cell buttons are ignored.
        /// </summary>
        private void ScheduleGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Amount") return;
            UltraGridRow record = e.Cell.Row;
            // A draft already tied to a payment opens that payment. Otherwise staff pick a
            // received payment that matches the draft amount to tie to it.
            if (record.GPaymentID() > 0)
                OnViewPayment?.Invoke(this, new DateEventArgs(record.GDate(), record.GPaymentID()));
            else
                SelectPayment(record.GAmount(), record.GId(), record.GInt("PaymentProfileID"));
        }

        /// <summary>
        /// components owns the two UltraDataSource objects, so disposing it releases them with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two grids, their data source columns, the two value lists, the labels and
        /// the buttons, and wires the grid and button events. Column keys such as Processed,
        /// Amount, PaymentProfileID, NextDraftDate and Void must match the strings the handlers
        /// read. The data source columns must stay in the order that LoadList and LoadSchedule pass
        /// to Rows.Add.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            UltraGridBand contractBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn contractIdColumn = new UltraGridColumn("ID");
            UltraGridColumn descriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn nextDraftDateColumn = new UltraGridColumn("NextDraftDate");
            UltraGridColumn voidColumn = new UltraGridColumn("Void");
            UltraDataColumn contractIdDataColumn = new UltraDataColumn("ID");
            UltraDataColumn descriptionDataColumn = new UltraDataColumn("Description");
            UltraDataColumn nextDraftDateDataColumn = new UltraDataColumn("NextDraftDate");
            UltraDataColumn voidDataColumn = new UltraDataColumn("Void");
            UltraGridBand scheduleBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn scheduleIdColumn = new UltraGridColumn("ID");
            UltraGridColumn dateColumn = new UltraGridColumn("Date");
            UltraGridColumn amountColumn = new UltraGridColumn("Amount");
            Infragistics.Win.Appearance amountAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn paymentProfileColumn = new UltraGridColumn("PaymentProfileID");
            UltraGridColumn processedColumn = new UltraGridColumn("Processed");
            UltraGridColumn paymentIdColumn = new UltraGridColumn("PaymentID");
            ValueList methodValueList = new ValueList(608688773);
            ValueList methodAllValueList = new ValueList(687633485);
            UltraDataColumn scheduleIdDataColumn = new UltraDataColumn("ID");
            UltraDataColumn dateDataColumn = new UltraDataColumn("Date");
            UltraDataColumn amountDataColumn = new UltraDataColumn("Amount");
            UltraDataColumn paymentProfileDataColumn = new UltraDataColumn("PaymentProfileID");
            UltraDataColumn processedDataColumn = new UltraDataColumn("Processed");
            UltraDataColumn paymentIdDataColumn = new UltraDataColumn("PaymentID");
            Infragistics.Win.Appearance totalCaptionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance startDateCaptionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance balanceCaptionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance paymentsCaptionAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance holdAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance holdHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance editAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance editHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance deleteAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance deleteHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance printHotTrackAppearance = new Infragistics.Win.Appearance();
            ContractGrid = new UltraGrid();
            ContractListDataSource = new UltraDataSource(components);
            ScheduleGrid = new UltraGrid();
            PaymentScheduleDataSource = new UltraDataSource(components);
            TotalLabel = new UltraLabel();
            StartDateLabel = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            BalanceLabel = new UltraLabel();
            ultraLabel6 = new UltraLabel();
            PaymentsLabel = new UltraLabel();
            ultraLabel9 = new UltraLabel();
            HoldButton = new UltraButton();
            EditButton = new UltraButton();
            DeleteButton = new UltraButton();
            AddButton = new UltraButton();
            PrintButton = new UltraButton();
            ((ISupportInitialize)ContractGrid).BeginInit();
            ((ISupportInitialize)ContractListDataSource).BeginInit();
            ((ISupportInitialize)ScheduleGrid).BeginInit();
            ((ISupportInitialize)PaymentScheduleDataSource).BeginInit();
            SuspendLayout();
            // 
            // ContractGrid
            // 
            ContractGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            ContractGrid.DataSource = ContractListDataSource;
            ContractGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            contractIdColumn.Header.VisiblePosition = 1;
            contractIdColumn.Hidden = true;
            descriptionColumn.CellActivation = Activation.Disabled;
            descriptionColumn.Header.VisiblePosition = 2;
            nextDraftDateColumn.CellActivation = Activation.Disabled;
            nextDraftDateColumn.Header.Caption = "Next Draft";
            nextDraftDateColumn.Header.VisiblePosition = 0;
            voidColumn.Header.VisiblePosition = 3;
            voidColumn.Hidden = true;
            contractBand.Columns.AddRange(new object[] { contractIdColumn, descriptionColumn, nextDraftDateColumn, voidColumn });
            ContractGrid.DisplayLayout.BandsSerializer.Add(contractBand);
            ContractGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ContractGrid.Location = new Point(18, 18);
            ContractGrid.Name = "ContractGrid";
            ContractGrid.Size = new Size(336, 486);
            ContractGrid.TabIndex = 11;
            ContractGrid.InitializeLayout += new InitializeLayoutEventHandler(ContractGrid_InitializeLayout);
            ContractGrid.InitializeRow += new InitializeRowEventHandler(ContractGrid_InitializeRow);
            ContractGrid.AfterRowActivate += new EventHandler(ContractGrid_AfterRowActivate);
            // 
            // ContractListDataSource
            // 
            contractIdDataColumn.DataType = typeof(int);
            voidDataColumn.DataType = typeof(bool);
            ContractListDataSource.Band.Columns.AddRange(new object[] { contractIdDataColumn, descriptionDataColumn, nextDraftDateDataColumn, voidDataColumn });
            // 
            // ScheduleGrid
            // 
            ScheduleGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ScheduleGrid.DataSource = PaymentScheduleDataSource;
            ScheduleGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            scheduleIdColumn.Header.VisiblePosition = 1;
            scheduleIdColumn.Hidden = true;
            dateColumn.CellActivation = Activation.Disabled;
            dateColumn.Header.Caption = "Draft Date";
            dateColumn.Header.VisiblePosition = 2;
            dateColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateWithoutDropDown;
            amountColumn.CellActivation = Activation.Disabled;
            amountAppearance.TextHAlignAsString = "Right";
            amountColumn.CellAppearance = amountAppearance;
            amountColumn.Header.VisiblePosition = 3;
            amountColumn.MaskInput = "{LOC}$ n,nnn,nnn.nn";
            amountColumn.PromptChar = ' ';
            amountColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            paymentProfileColumn.CellActivation = Activation.Disabled;
            paymentProfileColumn.Header.Caption = "Payment Method";
            paymentProfileColumn.Header.VisiblePosition = 4;
            paymentProfileColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            processedColumn.CellActivation = Activation.Disabled;
            processedColumn.Header.VisiblePosition = 0;
            paymentIdColumn.Header.VisiblePosition = 5;
            paymentIdColumn.Hidden = true;
            scheduleBand.Columns.AddRange(new object[] { scheduleIdColumn, dateColumn, amountColumn, paymentProfileColumn, processedColumn, paymentIdColumn });
            scheduleBand.Override.RowSelectors = DefaultableBoolean.False;
            ScheduleGrid.DisplayLayout.BandsSerializer.Add(scheduleBand);
            ScheduleGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            methodValueList.Key = "method";
            methodAllValueList.Key = "method_all";
            ScheduleGrid.DisplayLayout.ValueLists.AddRange(new ValueList[] { methodValueList, methodAllValueList });
            ScheduleGrid.Location = new Point(375, 181);
            ScheduleGrid.Name = "ScheduleGrid";
            ScheduleGrid.Size = new Size(465, 323);
            ScheduleGrid.TabIndex = 10;
            ScheduleGrid.InitializeRow += new InitializeRowEventHandler(ScheduleGrid_InitializeRow);
            ScheduleGrid.ClickCellButton += new CellEventHandler(ScheduleGrid_ClickCellButton);
            // 
            // PaymentScheduleDataSource
            // 
            scheduleIdDataColumn.DataType = typeof(int);
            dateDataColumn.DataType = typeof(DateTime);
            amountDataColumn.DataType = typeof(decimal);
            paymentProfileDataColumn.DataType = typeof(int);
            processedDataColumn.DataType = typeof(bool);
            paymentIdDataColumn.DataType = typeof(int);
            PaymentScheduleDataSource.Band.Columns.AddRange(new object[] { scheduleIdDataColumn, dateDataColumn, amountDataColumn, paymentProfileDataColumn, processedDataColumn, paymentIdDataColumn });
            // 
            // TotalLabel
            // 
            TotalLabel.AutoSize = true;
            TotalLabel.Location = new Point(459, 48);
            TotalLabel.Name = "TotalLabel";
            TotalLabel.Size = new Size(48, 19);
            TotalLabel.TabIndex = 9;
            TotalLabel.Text = "[Total]";
            // 
            // StartDateLabel
            // 
            StartDateLabel.AutoSize = true;
            StartDateLabel.Location = new Point(459, 23);
            StartDateLabel.Name = "StartDateLabel";
            StartDateLabel.Size = new Size(84, 19);
            StartDateLabel.TabIndex = 8;
            StartDateLabel.Text = "[Start Date]";
            // 
            // ultraLabel4
            // 
            totalCaptionAppearance.FontData.BoldAsString = "True";
            ultraLabel4.Appearance = totalCaptionAppearance;
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new Point(375, 48);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(42, 19);
            ultraLabel4.TabIndex = 7;
            ultraLabel4.Text = "Total";
            // 
            // ultraLabel3
            // 
            startDateCaptionAppearance.FontData.BoldAsString = "True";
            ultraLabel3.Appearance = startDateCaptionAppearance;
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new Point(375, 23);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(78, 19);
            ultraLabel3.TabIndex = 6;
            ultraLabel3.Text = "Start Date";
            // 
            // ultraLabel5
            // 
            balanceCaptionAppearance.FontData.BoldAsString = "True";
            ultraLabel5.Appearance = balanceCaptionAppearance;
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new Point(375, 73);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new Size(65, 19);
            ultraLabel5.TabIndex = 10;
            ultraLabel5.Text = "Balance";
            // 
            // BalanceLabel
            // 
            BalanceLabel.AutoSize = true;
            BalanceLabel.Location = new Point(459, 73);
            BalanceLabel.Name = "BalanceLabel";
            BalanceLabel.Size = new Size(70, 19);
            BalanceLabel.TabIndex = 11;
            BalanceLabel.Text = "[Balance]";
            // 
            // ultraLabel6
            // 
            paymentsCaptionAppearance.FontData.BoldAsString = "True";
            ultraLabel6.Appearance = paymentsCaptionAppearance;
            ultraLabel6.AutoSize = true;
            ultraLabel6.Location = new Point(375, 98);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new Size(78, 19);
            ultraLabel6.TabIndex = 12;
            ultraLabel6.Text = "Payments";
            // 
            // PaymentsLabel
            // 
            PaymentsLabel.AutoSize = true;
            PaymentsLabel.Location = new Point(459, 98);
            PaymentsLabel.Name = "PaymentsLabel";
            PaymentsLabel.Size = new Size(83, 19);
            PaymentsLabel.TabIndex = 13;
            PaymentsLabel.Text = "[Payments]";
            // 
            // ultraLabel9
            // 
            ultraLabel9.AutoSize = true;
            ultraLabel9.Location = new Point(375, 156);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new Size(135, 19);
            ultraLabel9.TabIndex = 9;
            ultraLabel9.Text = "Payment Schedule";
            // 
            // HoldButton
            // 
            holdAppearance.BackColor = Color.FromArgb(224, 224, 224);
            holdAppearance.Cursor = Cursors.Hand;
            HoldButton.Appearance = holdAppearance;
            holdHotTrackAppearance.BackColor = Color.FromArgb(153, 153, 153);
            HoldButton.HotTrackAppearance = holdHotTrackAppearance;
            HoldButton.Location = new Point(580, 23);
            HoldButton.MinimumSize = new Size(50, 25);
            HoldButton.Name = "HoldButton";
            HoldButton.Size = new Size(178, 29);
            HoldButton.TabIndex = 13;
            HoldButton.Text = "Place Contract On Hold";
            HoldButton.UseHotTracking = DefaultableBoolean.True;
            HoldButton.Click += new EventHandler(HoldButton_Click);
            // 
            // EditButton
            // 
            editAppearance.BackColor = Color.FromArgb(224, 224, 224);
            editAppearance.Cursor = Cursors.Hand;
            EditButton.Appearance = editAppearance;
            editHotTrackAppearance.BackColor = Color.FromArgb(153, 153, 153);
            EditButton.HotTrackAppearance = editHotTrackAppearance;
            EditButton.Location = new Point(580, 58);
            EditButton.MinimumSize = new Size(50, 25);
            EditButton.Name = "EditButton";
            EditButton.Size = new Size(178, 29);
            EditButton.TabIndex = 14;
            EditButton.Text = "Edit Contract";
            EditButton.UseHotTracking = DefaultableBoolean.True;
            EditButton.Click += new EventHandler(EditButton_Click);
            // 
            // DeleteButton
            // 
            deleteAppearance.BackColor = Color.FromArgb(224, 224, 224);
            deleteAppearance.Cursor = Cursors.Hand;
            DeleteButton.Appearance = deleteAppearance;
            deleteHotTrackAppearance.BackColor = Color.FromArgb(153, 153, 153);
            DeleteButton.HotTrackAppearance = deleteHotTrackAppearance;
            DeleteButton.Location = new Point(580, 93);
            DeleteButton.MinimumSize = new Size(50, 25);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new Size(178, 29);
            DeleteButton.TabIndex = 15;
            DeleteButton.Text = "Cancel Contract";
            DeleteButton.UseHotTracking = DefaultableBoolean.True;
            DeleteButton.Click += new EventHandler(DeleteButton_Click);
            // 
            // AddButton
            // 
            AddButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            addAppearance.BackColor = Color.FromArgb(224, 224, 224);
            addAppearance.Cursor = Cursors.Hand;
            AddButton.Appearance = addAppearance;
            AddButton.AutoSize = true;
            addHotTrackAppearance.BackColor = Color.FromArgb(153, 153, 153);
            AddButton.HotTrackAppearance = addHotTrackAppearance;
            AddButton.Location = new Point(18, 510);
            AddButton.MinimumSize = new Size(50, 25);
            AddButton.Name = "AddButton";
            AddButton.Size = new Size(206, 29);
            AddButton.TabIndex = 16;
            AddButton.Text = "Add New Payment Contract";
            AddButton.UseHotTracking = DefaultableBoolean.True;
            AddButton.Click += new EventHandler(AddButton_Click);
            // 
            // PrintButton
            // 
            printAppearance.BackColor = Color.FromArgb(224, 224, 224);
            printAppearance.Cursor = Cursors.Hand;
            PrintButton.Appearance = printAppearance;
            printHotTrackAppearance.BackColor = Color.FromArgb(153, 153, 153);
            PrintButton.HotTrackAppearance = printHotTrackAppearance;
            PrintButton.Location = new Point(580, 128);
            PrintButton.MinimumSize = new Size(50, 25);
            PrintButton.Name = "PrintButton";
            PrintButton.Size = new Size(178, 29);
            PrintButton.TabIndex = 17;
            PrintButton.Text = "Print";
            PrintButton.UseHotTracking = DefaultableBoolean.True;
            PrintButton.Click += new EventHandler(PrintButton_Click);
            // 
            // BalanceContractView
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(PrintButton);
            Controls.Add(ScheduleGrid);
            Controls.Add(TotalLabel);
            Controls.Add(ContractGrid);
            Controls.Add(ultraLabel9);
            Controls.Add(StartDateLabel);
            Controls.Add(HoldButton);
            Controls.Add(EditButton);
            Controls.Add(DeleteButton);
            Controls.Add(ultraLabel4);
            Controls.Add(AddButton);
            Controls.Add(ultraLabel3);
            Controls.Add(ultraLabel5);
            Controls.Add(PaymentsLabel);
            Controls.Add(BalanceLabel);
            Controls.Add(ultraLabel6);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "BalanceContractView";
            Size = new Size(856, 551);
            ((ISupportInitialize)ContractGrid).EndInit();
            ((ISupportInitialize)ContractListDataSource).EndInit();
            ((ISupportInitialize)ScheduleGrid).EndInit();
            ((ISupportInitialize)PaymentScheduleDataSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
