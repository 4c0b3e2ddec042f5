/*
 * Lets the user refund one payment. Initialize loads the payment, may offer to void a Fortis
 * transaction instead of refunding it, and fills a grid with the payment's unrefunded charge
 * applications next to a credit amount editor. Clicks on the grid's Refund, Write-Off and Return
 * button cells flip the Selected, DoWriteOff and DoReturn values on the bound rows.
 * EnableDisableDone and SetTotalRefund then recompute the Finished button state and the total from
 * the credit editor plus the selected amounts. The Loading flag is true from construction until
 * Initialize finishes, and it keeps the editor change handlers idle while values are filled in.
 * Finished asks for confirmation, exposes the choices through Saved, ChargeApps, TotalRefund,
 * Reason and Manual, and closes the hosting form; Cancel closes it with Saved false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using CydeVo.Model;
using CydeVo;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Model;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Payments;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Payments
{
    public partial class RefundPmtView : UserControl
    {
        public RefundPmtView()
        {
            InitializeComponent();

            // The change events raised while Initialize assigns the reason and credit values are
            // ignored while this is true. Any early false return from Initialize leaves it true,
            // so those handlers stay inert.
            Loading = true;

        }

        /// <summary>
        /// Returns false when the payment cannot be loaded, after any void attempt whatever its
        /// outcome, or when the Fortis transaction is missing or not refundable. Only a true result
        /// leaves the grid bound and the view ready.
        /// </summary>
        public bool Initialize(int PmtID, string Reason)
        {
            ReasonEditor.StyleSetName = "Severe";
            ReasonEditor.LoadData(PmtType.Refund, PmtSource.In_Person);

            using (PaymentBp PayBP = new PaymentBp(TheUser.ConnectionString))
                Pmt = PayBP.GetPmtLess(PmtID, true);

            if (Pmt == null)
                return false;      

            ReasonEditor.TextValue = Reason;

            this.PatientLabel.Text = this.MyLoc.GetPatient(Pmt.PatientID).Name;

            this.Text = "Refund for Pmt #" + PmtID;

            // The manual-refund option is offered only when the payment carries a processor
            // transaction ID.
            ManualPanel.Visible = (TransactionID.Length > 0);

            // With credit 25.00, the editor is capped and prefilled at 25.00 and the starting
            // total is 25.00. With no credit the panel is hidden and TotalRefund stays at its
            // initial zero.
            if (Pmt.Credit > 0)
            {
                this.MaxCreditLabel.Text = Pmt.Credit.ToString("c");
                this.CreditEditor.MaxValue = Pmt.Credit;
                this.CreditEditor.Value = Pmt.Credit;

                this.TotalRefund = Pmt.Credit;

            }
            else
                CreditPanel.Visible = false;

            this.TotalLabel.Text = TotalRefund.ToString("c");

            // For Fortis payments the processor's view of the transaction decides the path. A
            // voidable one may be voided here instead, and one that cannot be found or is not
            // refundable stops the refund.
            if (Pmt.Processor == "FORTIS")
            {
                Transaction t = FortisHelpers.TransactionLookup(Pmt.TransactionID);

                if (t != null && t.is_voidable && Methods.GetYesNo("It appears this payment can be voided. Would you like to void it now?", "Void Payment"))
                {
                    try
                    {
                        using (ProcessTransaction FortisProcess = new ProcessTransaction(Pmt.PatientID, Pmt.Amount))
                        {
                            FortisProcess.Void(Pmt.TransactionID);

                            if (FortisProcess.Success)
                            {
                                // The payment is marked void in the database only after the
                                // processor reports success.
                                using (PaymentBp PayBP = new PaymentBp(TheUser.ConnectionString))
                                    PayBP.VoidPayment(Pmt.PmtID, TheUser.UserLogin, "Previously voided in Fortis.");

                                Methods.DisplayMsg(string.Format("Payment #{0} has been voided.", Pmt.PmtID), "Void Payment");
                            }
                            else
                                Methods.DisplayMsg(string.Format("Payment #{0} could not be voided.\r\n\r\n{1}", Pmt.PmtID, FortisProcess.ResponseDescription), "Void Payment");
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("RefundPmtView.VoidPayment", ex.Message);
                    }

                    return false;
                }
                else if (t == null || !t.is_refundable)
                {
                    // When the lookup returned null, t?.verbiage yields null, so the status part
                    // of the message is blank.
                    Methods.DisplayMsg(string.Format("Payment #{0} cannot be refunded.  The current status of the transaction is {1}.", Pmt.PmtID, t?.verbiage), "Refund Payment");
                    return false;
                }
            }

            // Builds the grid source by hand. DoWriteOff and DoReturn start false on every row and
            // WOreason starts empty; the columns added after the loop hold the three button cells
            // and the Selected value that the Refund button toggles.
            DataTable dt = new DataTable();
            dt.Columns.Add("PmtID", typeof(int));
            dt.Columns.Add("ChargeID", typeof(int));
            dt.Columns.Add("ChargeDate", typeof(DateTime));
            dt.Columns.Add("ItemTypeID", typeof(int));
            dt.Columns.Add("ItemID", typeof(int));
            dt.Columns.Add("Item", typeof(string));
            dt.Columns.Add("CPTCode", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("Deductible", typeof(decimal));
            dt.Columns.Add("Notes", typeof(string));
            dt.Columns.Add("DateApplied", typeof(string));
            dt.Columns.Add("DoWriteOff", typeof(bool));
            dt.Columns.Add("DoReturn", typeof(bool));
            dt.Columns.Add("Refunded", typeof(bool));
            dt.Columns.Add("WOreason", typeof(string));

            // Already refunded charges are excluded, so the Refunded value copied into each row is
            // false. Rows appear in charge-date order.
            foreach (PmtCharge pc in Pmt.PmtChargeList.Where(x => x.Refunded == false).OrderBy(x => x.ChargeDate))
                dt.Rows.Add(pc.PmtID, pc.ChargeID, pc.ChargeDate, pc.ItemTypeID, pc.ItemID, pc.Item, pc.CPTCode, pc.Amount, pc.Deductible, pc.Notes, pc.DateApplied, false, false, pc.Refunded, "");

            Methods.AddFuncCol(dt, "Return");
            Methods.AddFuncCol(dt, "WriteOff");
            Methods.AddFuncCol(dt, "Refund");
            Methods.AddSelectCol(dt, "Selected");

            Ultra.SetGridDt(this.dgAppliedChg, dt);

            // With nothing to list, the grid is hidden and the hosting form shrinks by the grid's
            // height. This needs the view to already sit in a form, because ParentForm is
            // dereferenced.
            if (dt.Rows.Count == 0)
            {
                this.GridPanel.Visible = false;
                this.ParentForm.Height = this.ParentForm.Height - this.GridPanel.Height;
            }
            else
                this.GridPanel.Visible = true;

            // At this point only a non-empty reason is required. Later changes go through
            // EnableDisableDone, which also needs credit above zero or a selected row.
            this.SaveButton.Enabled = (Reason.Length > 0);
  
            Loading = false;

            return true;
        }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        private bool Loading { get; set; }
        private PmtLess Pmt { get; set; }
        public bool Saved { get; private set; }
        public List<RefundChargeApp> ChargeApps { get; private set; }
        /// <summary>
        /// These read through Pmt, so they throw NullReferenceException until Initialize has loaded
        /// a payment.
        /// </summary>
        public int PatientID { get { return this.Pmt.PatientID; } }
        public int PmtID { get { return this.Pmt.PmtID; } }
        public string TransactionID { get { return this.Pmt.TransactionID; } }
        public decimal TotalRefund { get; private set; }
        public string Reason { get { return this.ReasonEditor.TextValue; } }
        public bool Manual { get { return ManualEditor.Checked; } }

        /// <summary>
        /// Finished is enabled when the credit is above zero and a reason exists, or failing that,
        /// when any row is selected and a reason exists. The reason editor keeps the Severe style
        /// while the reason is empty.
        /// </summary>
        private void EnableDisableDone()
        {
            if (this.CreditEditor.Value > 0 && Reason.Length > 0)
                this.SaveButton.Enabled = true;
            else
            {
                this.SaveButton.Enabled = false;

                foreach (UltraGridRow gRow in dgAppliedChg.Rows)
                {
                    if (gRow.GSelected())
                    {
                        this.SaveButton.Enabled = (Reason.Length > 0);
                        break;
                    }
                }
            }

            this.ReasonEditor.StyleSetName = (Reason.Length > 0 ? "" : "Severe");
        }

        /// <summary>
        /// The total is the credit value plus the Amount of each selected row. For example, credit
        /// 25.00 with selected rows of 40.00 and 10.50 gives 75.50, shown in the current culture's
        /// currency format.
        /// </summary>
        private void SetTotalRefund()
        {
            this.TotalRefund = this.CreditEditor.Value;

            foreach (UltraGridRow gRow in dgAppliedChg.Rows)
            {
                if (gRow.GSelected())
                    TotalRefund += gRow.GAmount();
            }

            this.TotalLabel.Text = TotalRefund.ToString("c");
        }

        /// <summary>
        /// Each button column toggles its row's flags and redraws the check images to match. Only
        /// the Refund button changes the selection, so only it refreshes the Finished button and
        /// the total.
        /// </summary>
        private void HandleCellButtonClick(CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Refund":
                    {
                        // UpdateData commits the toggled value to the bound row before GSelected
                        // reads it back for the image and the branches below.
                        e.Cell.Row.Cells["Selected"].Value = !e.Cell.Row.GSelected();
                        dgAppliedChg.UpdateData();
                        Ultra.FormatFuncCell(e.Cell, Methods.GetAppImage(e.Cell.Row.GSelected() ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);

                        // A newly selected type 1 row is forced to Return and cleared from
                        // Write-Off. Other types start with Return cleared and keep their current
                        // write-off flag.
                        if (e.Cell.Row.GSelected())
                        {
                            if (e.Cell.Row.GInt("ItemTypeID") == 1) //If it's an order lien - can't write these off! (they go back to cashier)
                            {
                                e.Cell.Row.Cells["DoWriteOff"].Value = false;
                                Ultra.FormatFuncCell(e.Cell.Row.Cells["WriteOff"], Methods.GetAppImage(ZendeTor.Images.Img.check_off), true);

                                e.Cell.Row.Cells["DoReturn"].Value = true;
                                Ultra.FormatFuncCell(e.Cell.Row.Cells["Return"], Methods.GetAppImage(ZendeTor.Images.Img.check), true);
                            }
                            else
                            {
                                Ultra.FormatFuncCell(e.Cell.Row.Cells["WriteOff"], Methods.GetAppImage(e.Cell.Row.GBool("DoWriteOff") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);

                                e.Cell.Row.Cells["DoReturn"].Value = false;
                                Ultra.FormatFuncCell(e.Cell.Row.Cells["Return"], Methods.GetAppImage(ZendeTor.Images.Img.check_off), false);

                            }


                        }
                        else
                        {
                            // Unselecting clears both flags, so a row that is not being refunded
                            // never carries a write-off or a return.
                            e.Cell.Row.Cells["DoWriteOff"].Value = false;
                            Ultra.FormatFuncCell(e.Cell.Row.Cells["WriteOff"], Methods.GetAppImage(ZendeTor.Images.Img.check_off), false);

                            e.Cell.Row.Cells["DoReturn"].Value = false;
                            Ultra.FormatFuncCell(e.Cell.Row.Cells["Return"], Methods.GetAppImage(ZendeTor.Images.Img.check_off), false);
                        }


                        // Both calls read the Selected values just committed above.
                        EnableDisableDone();

                        SetTotalRefund();

                        break;
                    }
                case "WriteOff":
                    {
                        // Toggling Write-Off leaves Selected and the total alone, since the total
                        // only sums the Amount of selected rows.
                        e.Cell.Row.Cells["DoWriteOff"].Value = !e.Cell.Row.GBool("DoWriteOff");
                        dgAppliedChg.UpdateData();

                        Ultra.FormatFuncCell(e.Cell, Methods.GetAppImage(e.Cell.Row.GBool("DoWriteOff") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);

                        //this could be an order...
                        if (e.Cell.Row.GInt("ItemTypeID") == 1)
                        {
                            // Writing off a type 1 row needs a reason. The prompt repeats until
                            // text is entered; cancelling reverts the row to Return and exits
                            // before the images below are redrawn.
                            if (e.Cell.Row.GBool("DoWriteOff") && e.Cell.Row.GString("WOReason").Length == 0)
                            {
                                bool hitCanelReason = false;
                                // This local holds the row's write-off reason and hides the view's
                                // Reason property inside this block.
                                string Reason = "";

                                while (Reason.Length == 0)
                                {
                                    Reason = Methods.GetRefundWOReason("What is the reason for not returning item?", e.Cell.Row.GString("WOReason"), false, ref hitCanelReason);

                                    if (hitCanelReason)
                                    {
                                        e.Cell.Row.Cells["DoWriteOff"].Value = false;
                                        Ultra.FormatFuncCell(e.Cell.Row.Cells["WriteOff"], Methods.GetAppImage(ZendeTor.Images.Img.check_off), true);

                                        e.Cell.Row.Cells["DoReturn"].Value = true;
                                        Ultra.FormatFuncCell(e.Cell.Row.Cells["Return"], Methods.GetAppImage(ZendeTor.Images.Img.check), true);

                                        return;
                                    }
                                    else if (Reason.Length == 0)
                                        Methods.DisplayMsg("You must provide a reason for not returning this item.", "Refund Payment");
                                    else
                                        e.Cell.Row.Cells["WOReason"].Value = Reason;

                                }



                            }

                            // For type 1 rows Return is set to the opposite of Write-Off. Other
                            // item types change only their write-off flag through this button.
                            e.Cell.Row.Cells["DoReturn"].Value = !e.Cell.Row.GBool("DoWriteOff");
                            Ultra.FormatFuncCell(e.Cell.Row.Cells["Return"], Methods.GetAppImage(e.Cell.Row.GBool("DoReturn") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);
                        }

                        break;
                    }

                case "Return":
                    {
                        // Each UpdateData commits a value before the next read. For every item
                        // type, Write-Off ends as the opposite of Return, so exactly one of the
                        // two is set after this click.
                        e.Cell.Row.Cells["DoReturn"].Value = !e.Cell.Row.GBool("DoReturn");
                        dgAppliedChg.UpdateData();
                        e.Cell.Row.Cells["DoWriteOff"].Value = !e.Cell.Row.GBool("DoReturn");
                        dgAppliedChg.UpdateData();

                        Ultra.FormatFuncCell(e.Cell, Methods.GetAppImage(e.Cell.Row.GBool("DoReturn") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);
                        Ultra.FormatFuncCell(e.Cell.Row.Cells["WriteOff"], Methods.GetAppImage(e.Cell.Row.GBool("DoWriteOff") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), true);

                        break;
                    }
            }
        }

        /// <summary>
        /// Saved is cleared first, so a declined confirmation leaves it false and keeps the form
        /// open.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            Saved = false;

            foreach (UltraGridRow gRow in dgAppliedChg.Rows)
            {
                // Type 2 rows take the view's refund reason as their write-off reason, replacing
                // any earlier value. Type 1 rows keep the reason entered at the write-off prompt.
                if (gRow.GInt("ItemTypeID") == 2)
                    gRow.Cells["WOReason"].Value = this.Reason;
            }


            // With a total of $75.50, a transaction ID and Manual unchecked, this reads "You are
            // refunding $75.50 back to the patient's credit card.  Are you certain you would like
            // to continue?"
            string Question = "You are refunding " + this.TotalLabel.Text;

            if (TransactionID.Length > 0)
            {
                if (this.ManualEditor.Checked)
                    Question += ".  It is assumed monies have already been manually returned to the patient.";
                else
                    Question += " back to the patient's credit card.";
            }
            else
                Question += ".";

            Question += "  Are you certain you would like to continue?";


            if (Methods.GetYesNo(Question, "Refund Payment"))
            {
                // ChargeApps is rebuilt only on confirmation. If the user declines, it keeps its
                // previous value, which is null if the view was never saved.
                this.ChargeApps = new List<RefundChargeApp>();

                foreach (UltraGridRow Row in dgAppliedChg.Rows)
                {
                    if (Row.GSelected())
                        this.ChargeApps.Add(new RefundChargeApp(Row.GChargeID(), Row.GAmount(), Row.GDec("Deductible"), Row.GBool("DoWriteOff"), Row.GBool("DoReturn"), Row.GInt("ItemTypeID"), Row.GString("WOReason")));
                }

                this.Saved = true;
                // Callers read the results after the hosting form closes.
                this.ParentForm.Close();
            }


            this.ShowDefaultCursor();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.Saved = false;
            this.ParentForm.Close();
        }

        /// <summary>
        /// The grid calls this when it sets up its layout. It chooses which columns are visible,
        /// their captions and formats, and the starting check images of the button cells.
        /// </summary>
        private void dgAppliedChg_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // All columns are hidden first, so only the ShowCf list becomes visible, with its
            // money and date formatting.
            Ultra.HideGridCols(band);

            List<Cf> ShowCf = new List<Cf>()
            {
                new Cf("ChargeID", "Charge #"),
                new Cf("ChargeDate", "DOS"),
                new Cf("Item", "Item"),
                new Cf("CPTCode", "CPT"),
                new Cf("Amount", "Amount", ColType.Money),
                new Cf("DateApplied", "Date Applied", ColType.Date),
                new Cf("Refund", "Refund"),
                new Cf("WriteOff", "Write-Off"),
                new Cf("Return", "Return")
            };


            band.Columns["ChargeID"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            band.FormatButtonCol("Refund", "Refund", Methods.GetAppImage(ZendeTor.Images.Img.check_off), Infragistics.Win.HAlign.Default);
            band.FormatButtonCol("WriteOff", "Write-Off", Methods.GetAppImage(ZendeTor.Images.Img.check_off), Infragistics.Win.HAlign.Default);
            band.FormatButtonCol("Return", "Return", Methods.GetAppImage(ZendeTor.Images.Img.check_off), Infragistics.Win.HAlign.Default);

            // The Write-Off and Return images are drawn from each row's flags, which all start
            // false from Initialize.
            foreach (UltraGridRow gRow in dgAppliedChg.Rows)
            {
                Ultra.FormatFuncCell(gRow.Cells["WriteOff"], Methods.GetAppImage(gRow.GBool("DoWriteOff") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), false);
                Ultra.FormatFuncCell(gRow.Cells["Return"], Methods.GetAppImage(gRow.GBool("DoReturn") ? ZendeTor.Images.Img.check : ZendeTor.Images.Img.check_off), false);

            }



            Ultra.ShowGridCols(band, ShowCf);

            Ultra.SizeUltraGrid(this.dgAppliedChg, true, true, false, true, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.None, 1);
            e.Layout.Bands[0].Columns["Refund"].CellActivation = Activation.AllowEdit;

            Ultra.SizeCols(this.dgAppliedChg, "DateApplied");
        }


        private void dgAppliedChg_ClickCellButton(object sender, CellEventArgs e)
        {
            // The wait cursor covers any reason prompts and grid updates done by the handler.
            this.ShowWaitCursor();
            HandleCellButtonClick(e);
            this.ShowDefaultCursor();
        }


        private void ReasonEditor_OnTextValueChanged(object sender, EventArgs e)
        {
            // Values set during Initialize must not re-run the button logic before the grid is
            // bound.
            if (Loading)
                return;

            EnableDisableDone();
        }

        private void CreditEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            // A credit change affects both the Finished button and the total, so both are
            // recomputed.
            EnableDisableDone();
            SetTotalRefund();
        }


    }
}
