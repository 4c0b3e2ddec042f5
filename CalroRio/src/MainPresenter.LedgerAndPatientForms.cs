/*
 * Opens or brings forward the windows for ERNs, inventory, invoices, patient ledgers, the message
 * center and several patient forms. Most loaders follow one pattern: scan GetControls<T>() for an
 * open view that matches, call SlickLoadForm on its parent form and return; otherwise build a
 * ControlForm, wrap the view with InitializeForm, show it and initialize it. The card-on-file
 * handlers update the PaymentProfile record, and for the "OE" or "FORTIS" processors also the
 * processor side. They then reload the cached patient's payment profiles, raise a CardOnFileOp
 * patient message and rebuild the view through CcOnFileLoadData. Patient views are tracked in the
 * PatientInfo list, which is capped by PatientInfoCount, so opening a new one first closes the
 * oldest.
 */
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Ern;
using CydeVo;
using NorroTra.Modules.Inventory;
using NorroTra.Modules.Ledger;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using DateRange = CydeVo.DateRange;
using NorroTra.Modules.Search;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Messages;
using NorroTra.Modules.Charges;
using NorroTra.Modules.Insurance;
using NorroTra.Model;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using NorroTra.Modules.Notes;
using CalroRio.Modules.Edi;
using NorroTra.Modules.Pos;

namespace CalroRio
{
  public partial class MainPresenter : IMainPresenter, IDisposable
  {
    /// <summary>
    /// Shows the ERN window. When GetErnChecks(false) reports more than 100, the user must first
    /// pick a year and month from a summary grid. A null summary list or a cancelled pick aborts
    /// without opening anything. With 100 or fewer, month and year stay 0 and are passed to
    /// Initialize as they are.
    /// </summary>
    private void LoadErnForm()
    {
      try
      {
        // The loop returns on its first pass, so any open ErnView is reused as it is, whatever
        // month and year it was opened with.
        foreach (var usrctrl in GetControls<ErnView>())
        {
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }

        int ernMonth = 0, ernYear = 0;
        int myCount = GetErnChecks(false);

        if (myCount > 100)
        {
          var rows = GetErnSummaryList();
          if (rows == null) return;
          var dt = Methods.ObjListToDt(rows);
          var cfs = new List<Cf>
          {
            new Cf("Year", ColType.Int),
            new Cf("Month", ColType.Int),
            new Cf("Count", ColType.Int),
            new Cf("Paid", ColType.Money),
          };

          using (var searchForm = new SearchPresenter("Select ERNs to View", dt, "", null, cfs,
            true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 0))
          {
            searchForm.Start();
            // A null SelectedRow means the search was closed without a choice, so no ERN window is
            // created.
            if (searchForm.SelectedRow == null) return;
            ernMonth = searchForm.SelectedRow.RInt("Month");
            ernYear = searchForm.SelectedRow.RInt("Year");
          }
        }

        var form = new ControlForm();
        var ctrl = new ErnView();
        InitializeForm(form, ctrl, "ERNs");
        SlickLoadForm(form);
        // The form is shown before Initialize runs, so the ERN data loads into a window that is
        // already visible.
        ctrl.Initialize(ernMonth, ernYear);
        ctrl.AddParentFormHandlers(form);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.LoadErnForm", ex);
      }
    }

    /// <summary>
    /// Reuses any open inventory view. A new one is initialized with a read-only flag taken from
    /// the user's permission on the products-and-services feature, and its data is loaded before
    /// the form is shown.
    /// </summary>
    public void LoadInventoryForm()
    {
      try
      {
        foreach (var usrctrl in GetControls<InventoryView>())
        {
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }

        var form = new ControlForm();
        var ctrl = new InventoryView();
        InitializeForm(form, ctrl, Constants.ProductsandServices);

        ctrl.Initialize(true, TheUser.GetFeaturePermissionReadOnly(Constants.ProductsandServices));
        ctrl.OnShowChargesReport += InventoryPresenter_OnShowChargesReport;

        ctrl.LoadData();
        SlickLoadForm(form);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.LoadInventoryForm", ex);
      }
    }

    /// <summary>
    /// Matches open invoice views on InvoiceID only. With the default InvoiceID of 0, an open view
    /// whose InvoiceID is also 0 is reused.
    /// </summary>
    public void LoadInvForm(int InvoiceID = 0, int ChargeID = 0, bool SaveOnLoad = false)
    {
      try
      {
        foreach (var usrctrl in GetControls<NorroTra.Modules.Charges.InvoiceView>())
        {
          if (usrctrl.InvoiceID == InvoiceID)
          {
            // For a reused view, ChargeID > 0 moves it to that charge, but SaveOnLoad is not
            // applied; SaveOnLoad only reaches a newly created view.
            if (ChargeID > 0) usrctrl.LoadRec(ChargeID);
            SlickLoadForm(usrctrl.ParentForm);
            return;
          }
        }

        var form = new ControlForm();
        var ctrl = new NorroTra.Modules.Charges.InvoiceView();
        InitializeForm(form, ctrl, "Invoice");
        SlickLoadForm(form);
        ctrl.Initialize(InvoiceID, ChargeID, SaveOnLoad);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainForm.LoadInvForm", ex);
      }
    }

    /// <summary>
    /// Get the proper Ledger View (if open), else null.
    /// </summary>
    private ILedgerView? GetLedgerView(int patientId)
    {
      // Returns the first open ledger view for the patient; any later views for the same patient
      // are never returned.
      foreach (var v in GetLedgerView2s())
        if (v.PatientID == patientId) return v;
      return null;
    }

    /// <summary>
    /// Opens or focuses a patient's ledger, optionally aimed at a charge, payment, refund or claim.
    /// Each given date becomes a DateRange for that history list. The three try blocks are
    /// independent: a failure in one shows an error through DisplayEx and execution continues with
    /// the next. So an exception while reusing an existing view falls through to creating a new
    /// one.
    /// </summary>
    private void LoadLedgerForm(int PatientID, DateTime? ChargeDate = null, int ChargeID = 0,
      DateTime? PmtDate = null, int PmtID = 0, DateTime? RefundDate = null, int RefundID = 0, int ClaimID = 0, bool isVoid = false)
    {
      DateRange? chargeHistRange = null;
      DateRange? paymentHistRange = null;
      DateRange? refundHistRange = null;

      if (ChargeDate != null) chargeHistRange = new DateRange(ChargeDate);
      if (PmtDate != null) paymentHistRange = new DateRange(PmtDate);
      if (RefundDate != null) refundHistRange = new DateRange(RefundDate);
      try
      {
        // When only a charge ID is given, the charge is read through ChargeBp to fill in
        // ChargeDate; a missing charge leaves the date null.
        if (ChargeID > 0 && ChargeDate == null)
        {
          using (var chBp = new ChargeBp(TheUser.ConnectionString))
          {
            ChargeRaw? charge = chBp.GetChargeRaw(ChargeID);
            if (charge != null) ChargeDate = charge.ChargeDate;
          }
        }
      }
      catch (Exception ex)
      {
        DisplayEx("LoadLedgerForm.ChargeDate", ex.Message);
      }

      try
      {
        ILedgerView? view = GetLedgerView(PatientID);
        if (view != null)
        {
          // An existing ledger gets new LedgerOptions only when some target (date, ID or claim) is
          // supplied. isVoid alone does not trigger a reload, and with no target the window is
          // just brought forward in its current state.
          if (ChargeDate != null || ChargeID > 0 || PmtDate != null || PmtID > 0
              || RefundDate != null || RefundID > 0 || ClaimID > 0)
            ((LedgerPresenter)view.Presenter).LoadOptions(new LedgerOptions(PatientID, 0, chargeHistRange, ChargeID, null, 0,
              paymentHistRange, PmtID, refundHistRange, RefundID, ClaimID, isVoid));
          // The interface is cast to UserControl to reach ParentForm, so every ILedgerView found
          // here must be a UserControl.
          SlickLoadForm(((UserControl)view).ParentForm);
          return;
        }
      }
      catch (Exception ex)
      {
        DisplayEx("LoadLedgerForm.Existing", ex.Message);
      }

      try
      {
        var form = new ControlForm();
        var view = new LedgerView();
        var pres = new LedgerPresenter(view);
        InitializeForm(form, view, PatientFormTitle("Ledger", PatientID));
        SlickLoadForm(form);
        // The presenter is initialized after the form is shown, with the same options an existing
        // view would have received.
        pres.Initialize(true, new LedgerOptions(PatientID, 0, chargeHistRange, ChargeID, null, 0,
          paymentHistRange, PmtID, refundHistRange, RefundID, ClaimID, isVoid));
      }
      catch (Exception ex)
      {
        DisplayEx("LoadLedgerForm.New", ex.Message);
      }
    }

    /// <summary>
    /// There is no try/catch, so exceptions reach the caller. On a reused view, Sms takes priority
    /// over Portal; with both false the window is only brought forward and ID and NewMessage are
    /// ignored.
    /// </summary>
    public void LoadMessages(int PatientID, bool Sms, bool Portal, bool NewMessage = false, int ID = 0)
    {
      foreach (var usrctrl in GetControls<MessageCenterView>())
      {
        if (usrctrl.PatientID == PatientID)
        {
          if (Sms) usrctrl.LoadSms(ID);
          else if (Portal) usrctrl.LoadPortal(NewMessage, ID);
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }
      }

      var form = new ControlForm();
      var ctrl = new MessageCenterView();
      InitializeForm(form, ctrl, PatientFormTitle("Message Center", PatientID));

      SlickLoadForm(form);
      ctrl.OnRefresh += MessageCenterView_OnRefresh;
      ctrl.Initialize(PatientID, Sms, Portal, NewMessage, ID);
    }

    /// <summary>
    /// Called by anywhere you want to open a patient. Does not include the PatientView when PatientView is first loaded.
    /// </summary>
    public void LoadPatient(int PatientID = 0, bool ShowNotes = false, bool ShowWellnessContract = false, bool ShowBalanceContract = false,
      bool ShowMembership = false, bool GoToEhr = false)
    {
      // Forwards to LoadPatientForm with ReloadPat false, no SelectTab and both "add contract"
      // flags off, so only the show-tab options can be requested from here.
      LoadPatientForm(PatientID, ShowNotes, false, "", false, ShowWellnessContract, false, ShowBalanceContract, ShowMembership, GoToEhr);
    }

    private void LoadPatientAuth(int PatientID)
    {
      // One authorization list per patient; an open one is shown again without being
      // reinitialized.
      foreach (var usrctrl in GetControls<PatientAuthListView>())
      {
        if (usrctrl.PatientID == PatientID)
        {
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }
      }

      var form = new ControlForm();
      var ctrl = new PatientAuthListView();
      InitializeForm(form, ctrl, PatientFormTitle("Patient Authorizations", PatientID));
      ctrl.Initialize(PatientID);
      SlickLoadForm(form);
    }

    private void LoadPatientCcOnFile(int PatientID)
    {
      foreach (var usrctrl in GetControls<CcOnFileView>())
      {
        if (usrctrl.PatientID == PatientID)
        {
          // A reused card-on-file view is refilled from current data before it is shown, so edits
          // made elsewhere appear.
          CcOnFileLoadData(usrctrl);
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }
      }

      var form = new ControlForm();
      var ctrl = new CcOnFileView();
      // Initialize(PatientID) runs before CcOnFileLoadData, which reads ctrl.PatientID to find the
      // patient.
      ctrl.Initialize(PatientID);
      InitializeForm(form, ctrl, PatientFormTitle("Credit Card on File", PatientID));
      ctrl.OnDelete += CcOnFile_OnDelete;
      ctrl.OnExpDateChanged += CcOnFile_ExpDateChanged;
      ctrl.OnNameChanged += CcOnFile_NameChanged;
      ctrl.OnDescriptionChanged += CcOnFile_DescriptionChanged;
      ctrl.OnDefaultChanged += CcOnFile_DefaultChanged;
      ctrl.OnAdd += CcOnFile_Add;
      ctrl.OnRefresh += CcOnFile_Refresh;
      // Disposed is hooked so CcOnFile_Disposed can detach all the handlers attached here when the
      // view goes away.
      ctrl.Disposed += CcOnFile_Disposed;
      CcOnFileLoadData(ctrl);
      SlickLoadForm(form);
    }

    /// <summary>
    /// Loads Cc-On-File data
    /// </summary>
    private void CcOnFileLoadData(CcOnFileView ctrl)
    {
      // Requires GetPatient to return a patient for the view's ID. The ! only suppresses the
      // compiler warning, so a null result throws here.
      var items = GetPatient(ctrl.PatientID)!.GetPaymentProfiles(false);
      var viewItems = new List<PaymentProfileViewModel>();
      foreach (PaymentProfile item in items)
      {
        // Each PaymentProfile is copied field by field into a PaymentProfileViewModel; the view
        // receives only these copies.
        viewItems.Add(new PaymentProfileViewModel()
        {
          ID = item.ID,
          Processor = item.Processor,
          PaymentMethod = item.PaymentMethod,
          NameOnAccount = item.NameOnAccount,
          AccountNo = item.AccountNo,
          ExpDate = item.ExpDate,
          IsDefault = item.IsDefault,
          Description = item.Description
        });
      }
      ctrl.LoadData(viewItems);
    }

    /// <summary>
    /// Raised by Cc-On-File card "Expiration Date" blur.
    /// If needed, updates the card's expiration date at the processor and the local database.
    /// </summary>
    private void CcOnFile_ExpDateChanged(object sender, DateEventArgs e)
    {
      try
      {
        var ctrl = (CcOnFileView)sender!;
        // Builds an MMYY string by left-padding the month and taking the year's last two digits.
        // For example, March 2027 gives "00"+"3" = "003", then "03", plus "27", which is "0327".
        var newExp = ("00" + e.Value!.Value.Month.ToString()).Right(2) + e.Value.Value.Year.ToString().Right(2);
        using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
        {
          var item = bp.GetPaymentProfile(e.ID);
          if (item != null)
          {
            // If the processor update fails, the method returns before the local record is changed
            // and before CcOnFileLoadData runs, so the view keeps showing the value the user
            // typed.
            if (item.Processor == "OE")
            {
              using (var pro = new ProcessTransaction())
              {
                if (!pro.OeUpdateExpDate(item.MerchantPaymentMethodID, newExp))
                  return;
              }
            }
            else if (item.Processor == "FORTIS" && !FortisHelpers.UpdateExpDate(item.MerchantPaymentMethodID, newExp))
            {
              return;
            }

            // The local record stores the last day of the chosen month (from GetLastDayOfMonth),
            // not the date as entered.
            bp.UpdatePaymentProfileExp(e.ID, e.Value.Value.GetLastDayOfMonth());
            // The cached patient's profiles are reloaded only when CheckPatient reports the
            // patient is loaded.
            if (CheckPatient(ctrl.PatientID))
              GetPatient(ctrl.PatientID).LoadPaymentProfiles();
            TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
          }

          // The view is rebuilt from the database even when no profile matched e.ID.
          CcOnFileLoadData(ctrl);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CcOnFile_ExpDateChanged", ex);
      }
    }

    /// <summary>
    /// Raised by Cc-On-File card "Name On Account" blur.
    /// Updates the card name in the local database.
    /// </summary>
    private void CcOnFile_NameChanged(object sender, TextEventArgs e)
    {
      try
      {
        var ctrl = (CcOnFileView)sender!;
        using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
        {
          var item = bp.GetPaymentProfile(e.ID);
          if (item != null)
          {
            // The name change is stored locally only; no processor is called for it.
            bp.UpdatePaymentProfileField(e.ID, "NameOnAccount", e.Value!);
            if (CheckPatient(ctrl.PatientID))
              GetPatient(ctrl.PatientID).LoadPaymentProfiles();
            TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
          }

          CcOnFileLoadData(ctrl);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CcOnFile_NameChanged", ex);
      }
    }

    /// <summary>
    /// Raised by Cc-On-File card "Description" blur.
    /// If needed, updates the description at the processor and the local database.
    /// </summary>
    private void CcOnFile_DescriptionChanged(object sender, TextEventArgs e)
    {
      try
      {
        var ctrl = (CcOnFileView)sender!;
        using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
        {
          var item = bp.GetPaymentProfile(e.ID);
          if (item != null)
          {
            // The local description is written first. Only a FORTIS profile with a non-empty
            // merchant ID also has its vault title updated, and that call's result is not checked,
            // so the local change stands either way.
            bp.UpdatePaymentProfileField(e.ID, "Description", e.Value!);

            if (item.MerchantPaymentMethodID.Length > 0 && item.Processor == "FORTIS")
            {
              FortisHelpers.UpdateAccountVaultTitle(item.MerchantPaymentMethodID, e.Value!);
            }

            if (CheckPatient(ctrl.PatientID))
              GetPatient(ctrl.PatientID).LoadPaymentProfiles();
            TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
          }

          CcOnFileLoadData(ctrl);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CcOnFile_DescriptionChanged", ex);
      }
    }

    /// <summary>
    /// Raised by Cc-On-File card form default box check.
    /// Updates the default attribute in local database to 0 for all, except for the card specified.
    /// </summary>
    private void CcOnFile_DefaultChanged(object sender, IdEventArgs e)
    {
      try
      {
        var ctrl = (CcOnFileView)sender!;
        using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
        {
          // A single call sets this card as the default and clears the flag on the patient's other
          // cards (see summary); e.ID is not checked first.
          bp.UpdatePaymentProfileDefault(ctrl.PatientID, e.ID);
          if (CheckPatient(ctrl.PatientID))
            GetPatient(ctrl.PatientID).LoadPaymentProfiles();
          TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
          CcOnFileLoadData(ctrl);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CcOnFile_DefaultChanged", ex);
      }
    }

    private void CcOnFile_Refresh(object sender, EventArgs e)
    {
      // Has no try/catch, unlike the other card handlers. The processor sync runs only when
      // MyLoc.FortisOn is set, and the local reload and view rebuild happen in every case.
      var ctrl = (CcOnFileView)sender!;
      //Sync all cards for this patient at the processor with the local database
      if (MyLoc.FortisOn)
      {
        FortisHelpers.SyncFortisAccountVaults(ctrl.PatientID);
      }
      
      //Refresh this patient's payment methods in the patient class
      if (CheckPatient(ctrl.PatientID))
        GetPatient(ctrl.PatientID).LoadPaymentProfiles();
      CcOnFileLoadData(ctrl);
    }

    /// <summary>
    /// Add a card for this patient
    /// </summary>
    private void CcOnFile_Add(object sender, EventArgs e)
    {

      var ctrl = (CcOnFileView)sender!;
      // Only a positive result from CaptureCc triggers the reload, message and view rebuild;
      // otherwise the view is left as it is.
      if (CaptureCc(ctrl.PatientID) > 0)
      {
        if (CheckPatient(ctrl.PatientID))
          GetPatient(ctrl.PatientID).LoadPaymentProfiles();
        TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
        CcOnFileLoadData(ctrl);
      }
    }

    /// <summary>
    /// Raised by Cc-On-File "Are you sure" question.
    /// Marks the card as deleted in the local database and at the processor.
    /// </summary>
    private void CcOnFile_OnDelete(object sender, IdEventArgs e)
    {
      // The confirmation is asked outside the try, so answering no skips everything, including the
      // view refresh.
      if (MyMain.GetYesNo("Are you certain you want to delete this Credit Card?", "Credit Card on File"))
        try
        {
          var ctrl = (CcOnFileView)sender!;
          using (var bp = new PaymentProfileBp(TheUser.ConnectionString))
          {
            //Gateway delete, db delete
            PaymentProfile? item = bp.GetPaymentProfile(e.ID);
            if (item != null)
            {
              // A profile with an empty merchant ID is not deleted anywhere; only the patient
              // message is raised and the view is rebuilt.
              if (item.MerchantPaymentMethodID.Length > 0)
              {
                if (item.Processor == "OE")
                {
                  // For OE, the processor alias is deleted and then the local profile is deleted
                  // under the user's login. The local delete does not depend on any result from
                  // DeleteAlias.
                  using (var proc = new ProcessTransaction(ctrl.PatientID, decimal.Zero))
                  {
                    proc.DeleteAlias(item.MerchantPaymentMethodID);
                  }

                  bp.DeletePaymentProfile(item.ID, TheUser.UserLogin);

                  if (CheckPatient(ctrl.PatientID))
                    GetPatient(ctrl.PatientID).LoadPaymentProfiles();
                }
                else if (item.Processor == "FORTIS")
                {
                  // For FORTIS, only DeleteToken is called, with the profile's own PatientID, and
                  // there is no local delete call here. The patient's profiles are reloaded
                  // through MyLoc only when DeleteToken returns true.
                  if (FortisHelpers.DeleteToken(item.PatientID, item.MerchantPaymentMethodID))
                  {
                    MyLoc.GetMyPatient(ctrl.PatientID).LoadPaymentProfiles();
                  }
                }
              }

              TheUser.HasPatientMessage(MessageType.CardOnFileOp, ctrl.PatientID);
            }

            CcOnFileLoadData(ctrl);
          }
        }
        catch (Exception ex)
        {
          Methods.LogError("MainPresenter.CcOnFile_OnDelete", ex);
        }
    }

    private void CcOnFile_Disposed(object sender, EventArgs e)
    {
      //Remove event handlers
      var bs = (CcOnFileView)sender!;

      // Detaches every handler attached in LoadPatientCcOnFile, including this Disposed handler
      // itself.
      bs.OnDelete -= CcOnFile_OnDelete;
      bs.OnExpDateChanged -= CcOnFile_ExpDateChanged;
      bs.OnNameChanged -= CcOnFile_NameChanged;
      bs.OnDescriptionChanged -= CcOnFile_DescriptionChanged;
      bs.OnDefaultChanged -= CcOnFile_DefaultChanged;
      bs.OnAdd -= CcOnFile_Add;
      bs.OnRefresh -= CcOnFile_Refresh;
      bs.Disposed -= CcOnFile_Disposed;
    }

    private void LoadPatientEbViewer(int PatientID)
    {
      //Show an existing form with a specific records if it is open.
      foreach (var usrctrl in GetControls<EbViewer>())
      {
        if (usrctrl.PatientID == PatientID)
        {
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }
      }

      //Otherwise create it and load again
      var form = new ControlForm();
      var ctrl = new EbViewer();
      InitializeForm(form, ctrl, PatientFormTitle("Eligibility Benefits", PatientID));

      // Initialize reports whether the viewer can load. On false, the form is disposed without
      // ever being shown.
      if (ctrl.Initialize(PatientID))
      {
        SlickLoadForm(form);
      }
      else
      {
        form.Dispose();
      }
    }

    private void LoadPatientFinCatForm(int PatientID, int ID = 0)
    {
      //Show an existing form with a specific records if it is open.
      foreach (var usrctrl in GetControls<PatientFinCatListView>())
      {
        // A reused list view ignores ID; ID reaches only a newly created view's Initialize.
        if (usrctrl.PatientID == PatientID)
        {
          SlickLoadForm(usrctrl.ParentForm);
          return;
        }
      }

      //Otherwise create it and load again
      var form = new ControlForm();
      var ctrl = new PatientFinCatListView();
      InitializeForm(form, ctrl, PatientFormTitle("Manage Financial Information", PatientID));
      // The view receives the patient object from TheUser.Location.GetMyPatient rather than just
      // the ID.
      ctrl.Initialize(TheUser.Location.GetMyPatient(PatientID), ID);
      SlickLoadForm(form);
    }

    #region PatientOpen

    /// <summary>
    /// Destroys the first PatientView on the list
    /// </summary>
    private void DestroyPatientInfo()
    {
      try
      {
        // Acts only when the list already holds at least PatientInfoCount views. Index 0 is the
        // oldest, because new views are appended. For example, with a limit of 5 and 5 open, the
        // oldest is closed and removed, leaving 4, and the caller's new view brings it back to 5.
        if (PatientInfo != null && PatientInfo.Count >= PatientInfoCount)
        {
          // The window is closed first, then the control is disposed if closing did not already do
          // so, then the list entry is removed.
          if (PatientInfo[0] != null && PatientInfo[0].ParentForm != null)
            PatientInfo[0].ParentForm.Close();
          if (PatientInfo[0] != null && !PatientInfo[0].IsDisposed)
            PatientInfo[0].Dispose();
          PatientInfo.RemoveAt(0);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("DestroyPatientInfo", ex, "PatientInfo Count = " + PatientInfo.Count.ToString());
      }
    }

    /// <summary>
    /// Logic to open a new PatientView or show an existing one
    /// </summary>
    /// <param name="PatientID">PatientID of patient account being shown</param>
    /// <param name="ShowNotes">PatientView Open, Notes tab is shown by default</param>
    /// <param name="SelectTab">PatientView Open, correct tab selected, (pdr, soap, fin, crm)</param>
    /// <param name="AddWellnessContract">PatientView Open, opens add wellness contract form</param>
    /// <param name="ShowWellnessContract">PatientView Open, activates wellness contracts tab</param>
    /// <param name="AddBalanceContract">PatientView Open, opens add balance contract form</param>
    /// <param name="ShowBalanceContract">PatientView Open, activates balance contracts tab</param>
    public void LoadPatientForm(int PatientID, bool ShowNotes = false, bool ReloadPat = false,
        string SelectTab = "", bool AddWellnessContract = false, bool ShowWellnessContract = false,
        bool AddBalanceContract = false, bool ShowBalanceContract = false, bool ShowMembership = false, bool GoToEhr = false)
    {
      // An open view for the patient is restored if minimized, brought forward, and given at most
      // one action, in this priority: SelectTab, wellness tab, balance tab, membership tab, add
      // wellness contract, add balance contract, EHR tab. A new view is created only when
      // GetPatient returns a patient; otherwise nothing opens and nothing is reported.
      try
      {
        //Show an existing form with a specific records if it is open.
        IPatientView? ctrl = GetPatientInfo(PatientID);
        if (ctrl != null)
        {
          //Restore minimized windows that already exist
          if (ctrl.ParentForm.WindowState == FormWindowState.Minimized)
            ctrl.ParentForm.WindowState = FormWindowState.Normal;
          SlickLoadForm(ctrl.ParentForm);

          if (SelectTab.Length > 0)
            ctrl.ShowTab(SelectTab);
          else if (ShowWellnessContract)
            ctrl.ShowContractTab("well");
          else if (ShowBalanceContract)
            ctrl.ShowContractTab("bal");
          else if (ShowMembership)
            ctrl.ShowContractTab("mem");
          else if (AddWellnessContract)
            ctrl.EditWellnessContract(0);
          else if (AddBalanceContract)
            ctrl.EditBalanceContract(0);
          else if (GoToEhr)
            ctrl.ShowTab("ehr");
          return;
        }

        if (GetPatient(PatientID) != null)
        {
          // The oldest view is evicted before the new one is built, so the count stays within
          // PatientInfoCount.
          DestroyPatientInfo();

          //Then show a new one
          var form = new ControlForm();
          ctrl = new PatientView();
          InitializeForm(form, (Control)ctrl, PatientInfoTitle(PatientID));

          //Add this sync mechanism to sync notes between the PatientView and PatientNotesView
          ctrl.OnLoadNotesView += PatientView_OnLoadNotesView;
          ctrl.OnLoadLedgerView += PatientView_OnLoadLedgerView;
          ctrl.OnLoadAttachView += PatientView_OnLoadAttachView;
          ctrl.OnLoadWeightLossView += PatientView_OnLoadWeightLossView;
          ctrl.OnLoadEhrInfoView += PatientView_OnLoadEhrView;
          ctrl.OnEditPatientLogItem += PatientView_OnEditPatientLogItem;
          ctrl.OnLoadPatientFinCats += PatientView_OnLoadPatientFinCats;
          ctrl.OnLoadPatientCcOnFile += PatientView_OnLoadPatientCcOnFile;
          ctrl.OnLoadPatientAuth += PatientView_OnLoadPatientAuth;
          ctrl.OnLoadEb += PatientView_OnLoadEb;
          ctrl.OnShowComms += PatientView_OnShowComms;
          ctrl.OnAddPaymentMethod += PatientView_OnAddPaymentMethod;
          ctrl.OnReload += PatientView_OnReload;

          SlickLoadForm(form);
          // The list is created on first use, so PatientInfo may be null until the first patient
          // opens.
          if (PatientInfo == null) PatientInfo = new List<IPatientView>();
          PatientInfo.Add(ctrl);
          // The cached patient is dropped after GetPatient has confirmed the patient exists and
          // before Initialize, so the new view loads fresh data.
          if (CheckPatient(PatientID))
            TheUser.Location.RemovePatient(PatientID); //Release Patient from memory to see changes
          ctrl.Initialize(PatientID, ShowNotes);

          // The same single-action priority as for a reused view, applied after Initialize so the
          // tabs exist.
          if (SelectTab.Length > 0)
            ctrl.ShowTab(SelectTab);
          else if (ShowWellnessContract)
            ctrl.ShowContractTab("well");
          else if (ShowBalanceContract)
            ctrl.ShowContractTab("bal");
          else if (ShowMembership)
            ctrl.ShowContractTab("mem");
          else if (AddWellnessContract)
            ctrl.EditWellnessContract(0);
          else if (AddBalanceContract)
            ctrl.EditBalanceContract(0);
          else if (GoToEhr)
            ctrl.ShowTab("ehr");
        }
      }
      catch (Exception ex)
      {
        DisplayEx("MainPresenter.GetPatientForm", ex.Message);
      }
    }

    /// <summary>
    /// Synchronize all open notes information for the patient with the given id. 
    /// </summary>
    public void LoadPatientFormNotes(int PatientID)
    {
      // Refreshes the patient view (if it is still alive) and every open notes view for the
      // patient, not only the first one found.
      IPatientView? ctrl = GetPatientInfo(PatientID);
      if (ctrl != null && !ctrl.IsDisposed)
        ctrl.RefreshNotes();

      foreach (var ctrlp in GetControls<PatientNotesView>())
      {
        if (ctrlp.PatientID == PatientID)
          ctrlp.LoadNotes(true);
      }
    }

    /// <summary>
    /// Get the PatientInfo count from Pryzm facility settings table and store the value for future use.
    /// </summary>
    public void LoadPatientInfoCount()
    {
      var strCount = TheUser.GetUserFacilitySetting("PatientInfoCount");
      // An empty or non-numeric setting leaves PatientInfoCount at its current value.
      if (strCount.Length > 0 && strCount.IsNumeric())
        PatientInfoCount = Convert.ToInt32(strCount);
    }

    /// <summary>
    /// Load View for editing a patient finacial payment plan and information
    /// </summary>
    public void LoadPatientPaymentPlan(int PatientID, int PatientFinCatID)
    {
      // Opens modally with no reuse check; both the form and the view are disposed when the dialog
      // closes.
      using (ControlForm form = new ControlForm())
      using (PaymentPlanView ctrl = new PaymentPlanView())
      {
        InitializeForm(form, ctrl, "Payment Plan");
        ctrl.Initialize(PatientFinCatID, PatientID);
        form.ShowDialog();
      }
    }

    #endregion
  } //end class
} //end namespace
