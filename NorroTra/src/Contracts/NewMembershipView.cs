/*
 * A form for entering a new membership for one patient. Initialize stores the patient ID, fills
 * the payment-method combo from that patient's payment profiles, and seeds the start date, fee and
 * next bill date. Save inserts the membership through ContractBp, and the Save button closes the
 * parent form only when that succeeds. Adding a payment method is left to the OnAddPaymentMethod
 * handler, which writes the new profile ID back into the event args so the combo can be reloaded
 * with it selected. Initialize must run before anything else, because PatientData is looked up
 * from PatientID.
 */
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using Infragistics.Win;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Contracts
{
  public partial class NewMembershipView : UserControl
  {
    public NewMembershipView()
    {
      InitializeComponent();
    }

    private IUserInfo TheUser
    {
      get
      {
        return Constants.TheUser;
      }
    }

    private ILocationData MyLoc
    {
      get
      {
        return TheUser.Location;
      }
    }

    /// <summary>
    /// Patient ID
    /// </summary>
    private int PatientID { get; set; }

    /// <summary>
    /// Nothing here is cached: each read calls GetMyPatient again, through the current user's
    /// location.
    /// </summary>
    private IPatientData PatientData
    {
      get
      {
        return MyLoc.GetMyPatient(PatientID);
      }
    }

    public void Initialize(int patientId)
    {
      PatientID = patientId;

      LoadPaymentMethods();

      StartDateEditor.DateTime = DateTime.Now.Date;

      AmountEditor.Value = MyLoc.MembershipFee;

      // AddMonths clamps to the month's end, so 31 January gives 28 or 29 February.
      NextBillDateEditor.DateTime = DateTime.Now.Date.AddMonths(1);
    }

    public event EventHandler<IdEventArgs> OnAddPaymentMethod;

    private BindingList<PaymentMethod> payment_method_list;

    /// <summary>
    /// Reads the GId of the selected row, or 0 when no row is selected. The setter selects the
    /// first row whose GId matches and leaves the selection unchanged when none does.
    /// </summary>
    public int PaymentProfileID
    {
      get
      {
        if (PaymentMethodEditor.SelectedRow != null)
        {
          return PaymentMethodEditor.SelectedRow.GId();
        }
        return 0;
      }
      set
      {
        foreach (var r in PaymentMethodEditor.Rows)
        {
          if (r.GId() == value)
          {
            PaymentMethodEditor.SelectedRow = r;
            break;
          }
        }
      }
    }

    public int PaymentMethodID
    {
      get
      {
        if (PaymentMethodEditor.Value != null)
        {
          return (int)PaymentMethodEditor.Value;
        }
        return 0;
      }
      set
      {
        PaymentMethodEditor.Value = value;
      }
    }

    /// <summary>
    /// Each entry is labelled with the method name and the last four characters of the account
    /// number, so Card with account 99881234 shows "Card ***1234". With no profiles the combo is
    /// only disabled and its old rows stay, which makes Save ask for a payment method first.
    /// Otherwise a "Default" row with ID 0 is listed ahead of the profiles.
    /// </summary>
    public void LoadPaymentMethods(int paymentProfileId = 0)
    {
      var ppl = new List<PaymentMethod>();
      foreach (var pp in PatientData.GetPaymentProfiles(false))
      {
        ppl.Add(new PaymentMethod(pp.ID, MyLoc.PatCcMethodId, pp.PaymentMethod + " ***" + pp.AccountNo.Right(4)));
      }
      if (ppl.Count == 0)
      {
        PaymentMethodEditor.Enabled = false;
      }
      else
      {
        PaymentMethodEditor.Enabled = true;

        var tbl = new DataTable();
        tbl.AddIdColumn();
        tbl.AddStringColumn("Description");
        tbl.Rows.Add(0, "Default");

        foreach (var pp in ppl)
        {
          tbl.Rows.Add(pp.PaymentProfileID, pp.Description);
        }
        PaymentMethodEditor.SetGridDt(tbl);

        // The requested profile is selected only if it is in the freshly loaded list. Otherwise
        // the selection falls back to the Default row.
        if (paymentProfileId > 0 && ppl.Any(x => x.PaymentProfileID == paymentProfileId))
        {
          PaymentProfileID = paymentProfileId;
        }
        else
        {
          PaymentProfileID = 0;
        }
      }
    }

    /// <summary>
    /// Rebinds the combo to a new list that starts with Default and skips entries whose profile ID
    /// is not positive. Unlike LoadPaymentMethods, it switches ValueMember to PaymentMethodID.
    /// </summary>
    private void LoadPaymentMethodsActive(List<PaymentMethod> list)
    {
      PaymentMethodEditor.DataSource = null;

      payment_method_list = new BindingList<PaymentMethod>()
      {
        new PaymentMethod(0, 0, "Default")
      };

      foreach (var r in list)
      {
        if (r.PaymentProfileID > 0)
        {
          payment_method_list.Add(new PaymentMethod(r.PaymentProfileID, r.PaymentMethodID, r.Description));
        }
      }

      PaymentMethodEditor.DataSource = payment_method_list;
      PaymentMethodEditor.ValueMember = "PaymentMethodID";
      PaymentMethodEditor.DisplayMember = "Description";
    }

    private bool Save()
    {
      try
      {
        // A disabled combo means the patient has no profiles. The save goes ahead only if the add
        // handler reports a new ID, which is then loaded and selected.
        if (!PaymentMethodEditor.Enabled)
        {
          var e = new IdEventArgs() { PatientID = PatientID };
          OnAddPaymentMethod?.Invoke(this, e);
          if (e.ID > 0)
          {
            LoadPaymentMethods(e.ID);
          }
          else
          {
            return false;
          }
        }

        using (var da = new ContractBp(TheUser.ConnectionString))
        {
          int newid = da.InsertMembership(TheUser.UserLogin, PatientID,
            StartDateEditor.DateTime.Date, AmountEditor.Value, NextBillDateEditor.DateTime.Date, PaymentProfileID);
          // A non-positive new ID, or any exception (which is displayed), makes Save return false,
          // so the form stays open.
          if (newid > 0)
          {
            PatientData.GetMembership(true);
            return true;
          }
        }
      }
      catch (Exception err)
      {
        Methods.DisplayEx(err, "NewMembershipView.Save");
      }

      return false;
    }

    private void PaymentMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand band = e.Layout.Bands[0];

      // These calls leave Description as the only shown column.
      Ultra.HideGridCols(e.Layout, 0);
      Ultra.ShowGridCols(e.Layout, new string[] { "Description" });

      band.ColHeadersVisible = false;

      e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      e.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
      // With no rows the drop-down button is always shown, so the empty list is visible. The
      // drop-down is 10 pixels wider than the combo.
      PaymentMethodEditor.DropDownButtonDisplayStyle = PaymentMethodEditor.Rows.Count == 0 ? ButtonDisplayStyle.Always : ButtonDisplayStyle.OnMouseEnter;
      PaymentMethodEditor.DropDownWidth = PaymentMethodEditor.Width + 10;
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      if (Save())
      {
        ParentForm.Close();
      }
      this.ShowDefaultCursor();
    }

    private void DontSaveButton_Click(object sender, EventArgs e)
    {
      ParentForm.Close();
    }

    private void AddPaymentMethodButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      var ev = new IdEventArgs() { PatientID = PatientID };
      OnAddPaymentMethod?.Invoke(this, ev);
      // The combo is reloaded only when the handler supplies a positive profile ID.
      if (ev.ID > 0)
      {
        LoadPaymentMethods(ev.ID);
      }
      this.ShowDefaultCursor();
    }
  }
}
