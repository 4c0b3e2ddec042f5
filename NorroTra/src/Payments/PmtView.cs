/*
 * Edits an existing payment, adjustment or write-off that is handed to Initialize, which must run
 * before the control loads. Initialize fills the editors and chooses which payment methods the
 * combo offers. It also decides which fields are locked, based on whether the record came from a
 * check (CheckID > 0) and on its type, and builds a title that the Load handler copies to the
 * parent form. Save validates the entry, writes it through PaymentBp, copies it back onto the held
 * Payment, re-applies it when the amount changed, and raises OnSaved. Delete confirms, asks for a
 * reason, voids any linked merchant transaction, deletes the record, then refreshes the ledger and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using static NorroTra.Methods;

namespace NorroTra.Modules.Payments
{
    public partial class PmtView : UserControl
    {
        public PmtView()
        {
            InitializeComponent();
        }

        #region -- properties --

        /// <summary>
        /// Both read through to Constants.TheUser on every access, so they follow whichever user is
        /// current at call time.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Raised only by Save after a successful update, carrying the updated Payment and whether
        /// its amount changed.
        /// </summary>
        public event EventHandler<ZendeTor.PaymentEventArgs> OnSaved;

        /// <summary>
        /// Set only by Initialize; every derived property below reads from it, so none of them can
        /// be used before Initialize runs.
        /// </summary>
        private Payment Pmt { get; set; }
        private int ID => Pmt.PmtID;
        private int PatientID => Pmt.PatientID;
        private int PmtMethodID => Pmt.PmtMethodID;
        private int CheckID => Pmt.CheckID;
        /// <summary>
        /// Loaded only when the payment has a CheckID; for check-less payments it stays null, and
        /// it is read only in the CheckID &gt; 0 branches.
        /// </summary>
        private CheckLess Check { get; set; }
        private string Title { get; set; }
        /// <summary>
        /// Set by the Save button handler once Save returns true, so a host can tell a save from a
        /// cancel after the form closes.
        /// </summary>
        public bool Saved { get; private set; } = false;
        private PmtType PmtType => (PmtType)Pmt.TypeID;

        /// <summary>
        /// Used in the delete prompts; a type other than the three listed yields an empty string,
        /// so the caption reads "Delete ?".
        /// </summary>
        private string PmtTypeDesc
        {
            get
            {
                switch (PmtType)
                {
                    case PmtType.Payment: return "Payment";
                    case PmtType.Adjustment: return "Adjustment";
                    case PmtType.WriteOff: return "Write-Off";
                    default:
                        return "";
                }
            }
        }
        #endregion

        #region -- public methods --
        public void Initialize(Payment pmt, bool deleteVisible)
        {
            Pmt = pmt;
            DeleteButton.Visible = deleteVisible;


            // The check is fetched first because the check-linked branch below reads its carrier,
            // user, entry date and check date.
            if (CheckID > 0)
            {
                using (var ClaimBp = new CheckBp(TheUser.ConnectionString))
                {
                    Check = ClaimBp.GetCheckLess(CheckID);
                }
            }

            List<PmtMethod> source;

            // Amount starts locked and is unlocked only for adjustments and write-offs, so
            // ordinary payment amounts cannot be changed here.
            AmountEditor.Enabled = false;

            source = new List<PmtMethod>();
            // For a check-linked record whose type matches no case below, Title stays empty and
            // the Load handler leaves the form caption unchanged.
            Title = "";

            if (CheckID == 0)
            {
                PaymentDateEditor.Enabled = true;

                EntryEditor.Text = string.Format("Created by {0} on {1}", Pmt.User, pmt.EntryDate.NiceApptDateTime());
                Title = string.Format("Edit {0} #{1} for {2}"
                    , Constants.GetPmtTypeDescription(Pmt.TypeID)
                    , ID
                    , Methods.GetPatLabel(PatientID));

                // Payments get patient-or-carrier payment methods in PosOrdinal order. Adjustments
                // and write-offs get methods of both those types from patient-or-carrier and other
                // sources, so the user can switch between the two kinds.
                switch (PmtType)
                {
                    case PmtType.Payment:

                        source.AddRange(MyLoc.GetPmtMethodList(PmtSource.PatientOrCarrier, PmtType.Payment).OrderBy(x => x.PosOrdinal));

                        break;
                    case PmtType.WriteOff:
                    case PmtType.Adjustment:

                        source.AddRange(MyLoc.GetPmtMethodList(new List<PmtSource> { PmtSource.PatientOrCarrier, PmtSource.Other }, new List<PmtType> { PmtType.Adjustment, PmtType.WriteOff }));

                        AmountEditor.Enabled = true;

                        break;
                }
            }
            else
            {
                // Check-linked records take their reference and date from the check, so both are
                // locked, with the same pale-yellow disabled look the designer gives the amount
                // fields.
                RefNoEditor.Enabled = false;
                RefNoEditor.Appearance.BackColorDisabled = Color.LightGoldenrodYellow;
                RefNoEditor.Appearance.ForeColorDisabled = Color.Black;

                PaymentDateEditor.Enabled = false;
                PaymentDateEditor.Appearance.BackColorDisabled = Color.LightGoldenrodYellow;
                PaymentDateEditor.Appearance.ForeColorDisabled = Color.Black;

                EntryEditor.Text = string.Format("Applied from Check #{0} ({1}) by {2} on {3}"
                    , CheckID
                    , MyLoc.GetCarrierDisplay(Check.CarrierID)
                    , Check.User
                    , Check.EntryDate.NiceApptDateTime());

                switch (PmtType)
                {
                    case PmtType.Payment:

                        Title = TheUser.MainPresenter.PatientFormTitle("Edit Payment #" + ID.ToString(), PatientID);

                        // Check-linked entries offer only patient and carrier methods, unlike the
                        // patient-or-carrier and other sources used above.
                        source.AddRange(MyLoc.GetPmtMethodList(new List<PmtSource> { PmtSource.Patient, PmtSource.Carrier }, PmtType.Payment));

                        break;
                    case PmtType.Adjustment:
                    case PmtType.WriteOff:

                        AmountEditor.Enabled = true;

                        source.AddRange(MyLoc.GetPmtMethodList(new List<PmtSource> { PmtSource.Patient, PmtSource.Carrier }, new List<PmtType> { PmtType.Adjustment, PmtType.WriteOff }));

                        Title = string.Format("Edit {2} #{0}: {1}", ID, MyLoc.GetCarrierCode(Check.CarrierID), PmtType == PmtType.Adjustment ? "Adjustment" : "Write-Off");

                        break;
                }
            }

            // If the stored method is not among those offered, it is appended so the combo can
            // still select and keep the saved value.
            if (!(from x in source where x.ID == PmtMethodID select x).Any())
            {
                source.Add(MyLoc.GetPmtMethod(PmtMethodID));
            }

            // The reason row is shown only when the stored method's type is not Payment. The
            // editor is then loaded for that method's type and source, and Save requires a reason
            // only while this panel is visible.
            if(MyLoc.GetPmtMethod(PmtMethodID).TypeID == (int)PmtType.Payment)
            {
                ReasonPanel.Visible = false;
            }
            else
            {
                ReasonEditor.LoadData((PmtType)MyLoc.GetPmtMethod(PmtMethodID).TypeID, (PmtSource)MyLoc.GetPmtMethod(PmtMethodID).SourceID);

            }

            // The list is bound before Value is set, so selecting by PmtMethodID finds its row;
            // the combo shows Code and stores ID.
            PmtMethodEditor.DataSource = source;
            PmtMethodEditor.DisplayMember = "Code";
            PmtMethodEditor.ValueMember = "ID";
            PmtMethodEditor.Value = PmtMethodID;

            // Check-linked records show the check's date, and Save writes the shown date back as
            // the payment date. Check-less records read PaymentDate.Value, which needs a stored
            // date.
            if (CheckID > 0)
            {
                PaymentDateEditor.DateTime = Check.CheckDate;
            }
            else
            {
                PaymentDateEditor.DateTime = Pmt.PaymentDate.Value;
            }

            AmountEditor.Value = Pmt.Amount;
            AppliedEditor.Value = Pmt.Applied;
            CreditEditor.Value = Pmt.Credit;
            RefNoEditor.Text = Pmt.RefNo;

            // A value of zero or less means no stored reason, so the editor keeps its own default
            // selection.
            if(Pmt.PmtReasonID > 0)
            {
                ReasonEditor.ID = Pmt.PmtReasonID;
            }

            NotesEditor.Text = Pmt.Notes;
        }
        #endregion

        #region -- private methods --
        /// <summary>
        /// Returns false and leaves Pmt unchanged if validation or the update fails. A failure in
        /// ReapplyPayment is only reported; Save still returns true and raises OnSaved.
        /// </summary>
        private bool Save()
        {
            // Compares dates only, so any time today passes while tomorrow's date is rejected.
            if (PaymentDateEditor.DateTime.Date > DateTime.Now.Date)
            {
                Methods.DisplayMsg("The Payment Date cannot be in the future.", "Invalid Payment Date");

                return false;
            }

            if(ReasonPanel.Visible == true && ReasonEditor.CheckValue() == false)
            {
                Methods.DisplayMsg("Please supply a reason.", "Reason Required");

                return false;
            }

            // Captured before Pmt.Amount is overwritten below. For example, editing 50.00 to 45.00
            // gives true, which triggers ReapplyPayment and is passed on in the event.
            var amountChanged = (AmountEditor.Value != Pmt.Amount);

            try
            {
                using (var PaymentBp = new PaymentBp(TheUser.ConnectionString))
                {
                    PaymentBp.UpdatePayment(ID
                        , PaymentDateEditor.DateTime.Date
                        , (int)PmtMethodEditor.Value
                        , AmountEditor.Value
                        , RefNoEditor.Text
                        , NotesEditor.Text
                        , ReasonEditor.ID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PmtView.Save", ex.Message);

                return false;
            }

            // Mirrors the stored values onto the held Payment so OnSaved subscribers see them
            // without reloading.
            Pmt.PaymentDate = PaymentDateEditor.DateTime.Date;
            Pmt.PmtMethodID = (int)PmtMethodEditor.Value;
            Pmt.PmtCode = PmtMethodEditor.Text;
            Pmt.Amount = AmountEditor.Value;
            Pmt.RefNo = RefNoEditor.Text;
            Pmt.Notes = NotesEditor.Text;
            Pmt.PmtReasonID = ReasonEditor.ID;

            if (amountChanged)
            {
                try
                {
                    using (var PaymentBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        PaymentBp.ReapplyPayment(TheUser.UserLogin, ID);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PmtView.Save.AmountChanged", ex.Message);
                }
            }

            OnSaved?.Invoke(this, new ZendeTor.PaymentEventArgs(Pmt, amountChanged));

            return true;
        }

        /// <summary>
        /// Any refusal or failure before DeletePayment returns early, so the record is kept
        /// whenever a linked charge could not be voided.
        /// </summary>
        private void Delete()
        {


            if (Methods.GetYesNo(
                string.Format("Are you certain you want to delete Payment #{0}?", ID)
                , string.Format("Delete {0}?", PmtTypeDesc)) == false)
            {
                return;
            }

            // Offers Constants.LastDeleteReason as the default, limited to 100 characters; an
            // empty answer aborts the delete.
            var reason = Methods.GetValue(
                        string.Format("Delete {0}", PmtTypeDesc)
                        , string.Format("Please supply the reason for deleting the {0}:", PmtTypeDesc.ToLower())
                        , Constants.LastDeleteReason, 100);

            if (reason.Length == 0)
            {
                return;
            }

            try
            {
                using (var PaymentBp = new PaymentBp(TheUser.ConnectionString))
                {
                    var transPmt = PaymentBp.GetPayment(ID,false,false);

                    // Only merchant payments that carry a transaction ID go through the void path;
                    // all others go straight to deletion.
                    if (transPmt.IsMerch && transPmt.TransactionID.Length > 0)
                    {
                        // A closed OpenEdge state, or a Fortis result marked not voidable, blocks
                        // the delete. A null lookup, or any other processor, falls through to the
                        // void attempt.
                        if (transPmt.Processor == "OE")
                        {
                            var result = NorroTra.Modules.Pos.PosHelpers.OpenEdgeLookup(transPmt.TransactionID);

                            if (result != null)
                            {
                                if (result.State.ToUpper() == "CLOSED")
                                {
                                    Methods.DisplayMsg("This payment is tied to transaction #" + transPmt.TransactionID + ".  The transaction is closed and cannot be voided.", "Delete Payment Failed");
                                    return;
                                }
                            }
                        }
                        else if (transPmt.Processor == "FORTIS")
                        {
                            var result = NorroTra.Modules.Pos.FortisHelpers.TransactionLookup(transPmt.TransactionID);

                            if (result != null)
                            {
                                if(result.is_voidable == false)
                                {
                                    Methods.DisplayMsg("This payment is tied to transaction #" + transPmt.TransactionID + ".  The transaction is closed and cannot be voided.", "Delete Payment Failed");
                                    return;
                                }
                            }
                        }
                        
                        // An unsuccessful void shows the processor's response description and
                        // stops before the record is touched.
                        var resultData = Methods.DoMerchantVoid(PatientID, transPmt);

                        if (!resultData.Success)
                        {
                            Methods.DisplayMsg("The transaction failed to void.\r\n\r\n" + resultData.ResponseDescription);

                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("The payment failed to be deleted.\r\n\r\n" + ex.Message, "Delete Payment Failed");
                return;
            }

            // Runs on its own connection after any void. If this step fails after a successful
            // void, the message is shown and the form stays open.
            try
            {
                using(var PaymentBp = new PaymentBp(TheUser.ConnectionString))
                {
                    PaymentBp.DeletePayment(ID, TheUser.UserLogin, reason);
                }
            }
            catch (Exception ex)
            {

                Methods.DisplayMsg("The payment failed to be deleted.\r\n\r\n" + ex.Message, "Delete Payment Failed");

                return;
            }

            // The ledger is refreshed before the form closes, so it no longer lists the deleted
            // entry.
            TheUser.MainPresenter.RefreshPatientLedger(PatientID);
            ParentForm.Close();
        }


        /// <summary>
        /// Limits the drop-down to the Code and Description columns of the PmtMethod rows, then
        /// sizes the combo to fit.
        /// </summary>
        private void PmtMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.HideGridCols();

            band.ShowGridCols("Code", "Description");

            PmtMethodEditor.SizeCombo(false);
        }

        #endregion

        #region -- control event handlers --

        private void CopayEditor_Click(object sender, EventArgs e)
        {
            // Uses the stored payment date when there is one, otherwise the date shown in the
            // editor.
            Methods.CopayNote(NotesEditor, Pmt.PaymentDate ?? PaymentDateEditor.DateTime.Date);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Delete reports its own service errors and returns normally, so the default cursor is
            // restored in those cases.
            this.ShowWaitCursor();

            Delete();

            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The form closes only on success; otherwise it stays open with the user's edits
            // intact.
            if (Save())
            {
                Saved = true;

                ParentForm.Close();
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// The reason editor raises these events while it works, so the wait cursor covers the
        /// whole control.
        /// </summary>
        private void ReasonEditor_OnShowWaitCursor(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }

        private void ReasonEditor_OnShowDefaultCursor(object sender, EventArgs e)
        {
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// ParentForm is null until the control sits on a form; Title comes from Initialize.
        /// </summary>
        private void PmtView_Load(object sender, EventArgs e)
        {
            if (Title.Length > 0 && ParentForm != null)
            {
                ParentForm.Text = Title;
            }
        }

        #endregion
    }
}
