/*
 * Shows one patient visit, and optionally one charge, for one of two tasks: distributing check
 * amounts, or resubmitting charges with new billing details. Each Initialize overload picks its
 * task by hiding the panels it doesn't need and resizing the control to fit the panels left. The
 * money editors feed Balance, which recalculates the new balance whenever a payment, adjustment or
 * allowed value changes. The buttons only raise events, so the host decides what the next,
 * previous, finish and cancel actions do. The host then reads the results back through the public
 * properties.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Checks
{
  public partial class CheckDetailView : UserControl
  {
    /// <summary>
    /// The host subscribes to these; when nobody is subscribed, the matching button does nothing.
    /// </summary>
    public event EventHandler OnNext;
    public event EventHandler OnPrev;
    public event EventHandler OnFinished;
    public event EventHandler OnCancel;

    public PatVisit Visit { get; private set; }
    public int ChargeID { get; private set; }
    /// <summary>
    /// Only the resubmit overload sets this, and nothing in this class sets it back to false.
    /// </summary>
    public bool Resubmit { get; private set; }

    /// <summary>
    /// Allowed is not part of the Balance formula, although a change to it still triggers a
    /// recalculation.
    /// </summary>
    public decimal Allowed
    {
      get { return AllowedEditor.Value; }
      set { AllowedEditor.Value = value; }
    }

    public decimal Pmt
    {
      get { return PmtEditor.Value; }
      set { PmtEditor.Value = value; }
    }

    public decimal Adj
    {
      get { return AdjustEditor.Value; }
      set { AdjustEditor.Value = value; }
    }

    public decimal PrevPmt
    {
      get { return PrevPmtEditor.Value; }
      set { PrevPmtEditor.Value = value; }
    }

    public decimal PrevAdj 
    {
      get { return PrevAdjEditor.Value; }
      set { PrevAdjEditor.Value = value; }
    }

    public decimal PrevWO
    {
      get { return PrevWOEditor.Value; }
      set { PrevWOEditor.Value = value; }
    }

    public decimal Total
    {
      get { return TotalEditor.Value; }
      set { TotalEditor.Value = value; }
    }
    
    public decimal CurrentBalance
    {
      get { return CurrentBalEditor.Value; }
      set { CurrentBalEditor.Value = value; }
    }

    /// <summary>
    /// Returns 0 when no method is selected. The cast expects the combo's ValueMember, "ID", to
    /// hold an int.
    /// </summary>
    public int PmtMethodID
    {
      get
      {
        if (PmtMethodEditor.Value != null)
          return (int)PmtMethodEditor.Value;

        return 0;
      }
    }

    public int AdjMethodID
    {
      get
      {
        if (AdjMethodEditor.Value != null)
          return (int)AdjMethodEditor.Value;

        return 0;
      }
    }

    public string PmtNotes
    {
      get { return PmtNotesEditor.Text.Trim(); }
    }

    public string AdjNotes
    {
      get { return AdjNotesEditor.Text.Trim(); }
    }

    public int AdjReasonID
    {
      get { return AdjReasonEditor.ID; }      
    }

    public bool Hold
    {
      get { return HoldEditor.Checked; }
      set { HoldEditor.Checked = value; }
    }

    public int BillToID
    {
      get
      {
        if (BillToEditor.Value != null)
          return (int)BillToEditor.Value;

        return 0;
      }
    }

    public int BillTypeID
    {
      get
      {
        if (BillTypeEditor.Value != null)
          return (int)BillTypeEditor.Value;

        return 0;
      }
    }

    public string Memo
    {
      get { return MemoEditor.Text.Trim(); }
      set { MemoEditor.Text = value; }
    }

    private IUserInfo TheUser
    {
      get { return Constants.TheUser; }
    }

    private ILocationData MyLoc
    {
      get { return TheUser.Location; }
    }

    /// <summary>
    /// Returns 0 until an Initialize overload has assigned Visit.
    /// </summary>
    private int PatientID
    {
      get
      {
        if (Visit != null)
          return Visit.PatientID;

        return 0;
      }
    }

    /// <summary>
    /// Used as the caption of the missing-reason message in DoneButton_Click.
    /// </summary>
    private string Title
    {
      get
      {
        if (!Resubmit)
          return "Distributed Amounts";

        return "Resubmit Charges";
      }
    }

    public CheckDetailView()
    {
      InitializeComponent();

      DoneButton.Appearance.Image = NorroTra.Properties.Resources.check;
      CancelledButton.Appearance.Image = NorroTra.Properties.Resources.times_circle;

      // SetHeight casts each panel's Tag to bool, so every optional panel must pass through
      // SetVisible before SetHeight runs.
      SetVisible(ChargePanel, true);
      SetVisible(TotalPanel, true);
      SetVisible(AmountPanel, true);
      SetVisible(BillToPanel, true);
    }

    /// <summary>
    /// Distribution mode keeps the patient, totals, amounts and navigation panels. Returns true
    /// once every editor is loaded. On an exception it reports the error and returns false, and
    /// editors filled before the failure keep their values.
    /// </summary>
    public bool Initialize(PatVisit visit, PmtSource pmtSource, int pmtMethodId, int adjMethodId, string pmtNote, string adjNote, int adjReasonId, int billToId, int billTypeId, bool hasSec)
    {
      Visit = visit;

      // Layout changes happen before the try block, so the control is resized even when loading
      // fails.
      SetVisible(ChargePanel, false);
      SetVisible(BillToPanel, false);
      SetHeight();

      try
      {
        // This overload never assigns ChargeID, so the button captions follow whatever ChargeID
        // already holds: 0 on a new control, which gives the Visit captions.
        SetNav();

        PatientEditor.Text = MyLoc.GetPatient(PatientID).Name;
        DosEditor.Text = this.Visit.ChargeDate.NiceDate();

        PmtNotesEditor.Text = pmtNote;
        AdjNotesEditor.Text = adjNote;

        AdjReasonEditor.LoadData(PmtType.Adjustment, pmtSource);

        if (adjReasonId > 0)
          AdjReasonEditor.ID = adjReasonId;

        // A method passed in but missing from the list is appended, so the combo can still show
        // it. For example, pmtMethodId 7 not in the list causes method 7 to be fetched and added.
        List<PmtMethod> pmtMethods = MyLoc.GetPmtMethodList(pmtSource, PmtType.Payment, true, false);
        if (pmtMethodId > 0 && !pmtMethods.Where(x => x.ID == pmtMethodId).Any())
          pmtMethods.Add(MyLoc.GetPmtMethod(pmtMethodId));

        PmtMethodEditor.DataSource = pmtMethods;
        PmtMethodEditor.ValueMember = "ID";
        PmtMethodEditor.DisplayMember = "Code";

        // With no id given, the first row is selected. An empty list leaves Value null, so
        // PmtMethodID returns 0.
        if (pmtMethodId > 0)
          PmtMethodEditor.Value = pmtMethodId;
        else
        {
          if (PmtMethodEditor.Rows.Count > 0)
            PmtMethodEditor.Value = PmtMethodEditor.Rows[0].GId();
        }


        List<PmtMethod> adjMethods = MyLoc.GetPmtMethodList(pmtSource, PmtType.Adjustment, true, false);
        if (adjMethodId > 0 && !adjMethods.Where(x => x.ID == adjMethodId).Any())
          adjMethods.Add(MyLoc.GetPmtMethod(adjMethodId));

        AdjMethodEditor.DataSource = adjMethods;
        AdjMethodEditor.ValueMember = "ID";
        AdjMethodEditor.DisplayMember = "Code";

        if (adjMethodId > 0)
          AdjMethodEditor.Value = adjMethodId;
        else
        {
          if (AdjMethodEditor.Rows.Count > 0)
            AdjMethodEditor.Value = AdjMethodEditor.Rows[0].GId();
        }

        BillToEditor.DataSource = Constants.GetBillToDt(hasSec, false, true);
        BillToEditor.ValueMember = "BillTo";
        BillToEditor.DisplayMember = "Description";
        BillToEditor.Value = billToId;

        BillTypeEditor.DataSource = MyLoc.GetBillTypes();
        BillTypeEditor.ValueMember = "ID";
        BillTypeEditor.DisplayMember = "Description";
        BillTypeEditor.Value = billTypeId;

        return true;
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(
          "CheckDistribView.Initialize",
          ex.Message,
          false);
      }

      return false;
    }
    /// <summary>
    /// Resubmit mode keeps only the patient, bill-to and navigation panels. ChargeID is stored, but
    /// the charge panel stays hidden until SetCharge is called.
    /// </summary>
    public bool Initialize(PatVisit visit, int chargeId, int billToId, int billTypeId, bool hasSec, bool hold, string memo)
    {
      Resubmit = true;

      Visit = visit;
      ChargeID = chargeId;

      SetVisible(ChargePanel, false);
      SetVisible(TotalPanel, false);
      SetVisible(AmountPanel, false);
      SetHeight();

      try
      {
        SetNav();

        PatientEditor.Text = MyLoc.GetPatient(PatientID).Name;
        DosEditor.Text = this.Visit.ChargeDate.NiceDate();

        BillToEditor.DataSource = Constants.GetBillToDt(hasSec, false, true);
        BillToEditor.ValueMember = "BillTo";
        BillToEditor.DisplayMember = "Description";
        BillToEditor.Value = billToId;

        BillTypeEditor.DataSource = MyLoc.GetBillTypes();
        BillTypeEditor.ValueMember = "ID";
        BillTypeEditor.DisplayMember = "Description";
        BillTypeEditor.Value = billTypeId;

        HoldEditor.Checked = hold;
        MemoEditor.Text = memo;

        return true;
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(
          "CheckDistribView.Initialize",
          ex.Message,
          false);
      }

      return false;
    }

    /// <summary>
    /// Makes the charge panel visible, adds its height, and changes the button captions to Charge
    /// when chargeId is above 0.
    /// </summary>
    public void SetCharge(int chargeId, string item, string cpt)
    {
      this.ChargeID = chargeId;
      this.ChargeIdEditor.Value = chargeId;
      ItemEditor.Text = item;
      CptEditor.Text = cpt;

      SetVisible(ChargePanel, true);
      SetHeight();
      SetNav();
    }

    /// <summary>
    /// ResetPrevPmtBackColor undoes this highlight.
    /// </summary>
    public void SetPrevPmtBackColor()
    {
      PrevPmtEditor.Appearance.BackColor = System.Drawing.Color.Pink;
    }

    public void ResetPrevPmtBackColor()
    {
      PrevPmtEditor.Appearance.ResetBackColor();
    }

    /// <summary>
    /// The new balance is the current balance minus the payment and the adjustment. For example,
    /// 100 − (60 + 15) = 25. The result can be negative, and NewBalEditor accepts values down to
    /// its negative MinValue.
    /// </summary>
    public void Balance()
    {
      NewBalEditor.Value = this.CurrentBalEditor.Value - (PmtEditor.Value + AdjustEditor.Value);
    }

    public void SetNav(bool prevEnabled, bool nextEnabled)
    {
      PrevButton.Enabled = prevEnabled;
      NextButton.Enabled = nextEnabled;
    }

    /// <summary>
    /// A zero adjustment needs no reason; any other amount is checked by the reason editor.
    /// </summary>
    public bool CheckAdjReason()
    {
      if (Adj == decimal.Zero)
        return true;

      return AdjReasonEditor.CheckValue();
    }

    /// <summary>
    /// Tag keeps the requested visibility as a bool. Visible reads false whenever the control
    /// itself isn't shown on screen, so SetHeight relies on Tag instead.
    /// </summary>
    private void SetVisible(Panel pnl, bool visible)
    {
      pnl.Visible = visible;
      pnl.Tag = visible;
    }

    /// <summary>
    /// With the designer heights, distribution mode gives 66 + 65 + 310 + 50 + 50 = 541, and
    /// SetCharge then adds 64 for 605. Resubmit mode gives 66 + 72 + 50 + 50 = 238.
    /// </summary>
    private void SetHeight()
    {
      int height = PatientPanel.Height;
      if ((bool)ChargePanel.Tag)
        height += ChargePanel.Height;

      if ((bool)TotalPanel.Tag)
        height += TotalPanel.Height;

      if ((bool)AmountPanel.Tag)
        height += AmountPanel.Height;

      if ((bool)BillToPanel.Tag)
        height += BillToPanel.Height;

      height += NavPanel.Height + 50;

      this.Height = height;
    }

    private void SetNav()
    {
      // A charge id above 0 means the buttons step through charges; otherwise they step through
      // visits.
      NextButton.Text = ChargeID > 0 ? "&Next Charge" : "&Next Visit";
      PrevButton.Text = ChargeID > 0 ? "&Previous Charge" : "&Previous Visit";
    }

    private void NextButton_Click(object sender, EventArgs e)
    {
      if (OnNext != null)
        OnNext(this, EventArgs.Empty);
    }

    private void DoneButton_Click(object sender, EventArgs e)
    {
      // The check applies only in distribution mode, with the ForceAdjReason facility setting on
      // and a positive adjustment. A missing reason stops the click before OnFinished is raised.
      if (!Resubmit && MyLoc.CheckFacilitySetting("ForceAdjReason") && Adj > decimal.Zero)
      {
        if (!CheckAdjReason())
        {
          Methods.DisplayMsg(
            "A reason must be supplied for the adjustment.",
            Title,
            false);
          return;
        }
      }

      if (OnFinished != null)
        OnFinished(this, EventArgs.Empty);
    }

    private void CancelledButton_Click(object sender, EventArgs e)
    {
      if (OnCancel != null)
        OnCancel(this, EventArgs.Empty);
    }

    private void PrevButton_Click(object sender, EventArgs e)
    {
      if (OnPrev != null)
        OnPrev(this, EventArgs.Empty);
    }

    /// <summary>
    /// Both method combos share the same column formatting.
    /// </summary>
    private void PmtMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      Methods.FormatPmtMethodCombo(PmtMethodEditor);
    }

    private void AdjMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      Methods.FormatPmtMethodCombo(AdjMethodEditor);
    }

    /// <summary>
    /// The payment, adjustment and allowed editors all funnel into Balance, so NewBalEditor follows
    /// every edit.
    /// </summary>
    private void PmtEditor_ValueChanged(object sender, EventArgs e)
    {
      Balance();
    }

    private void AdjustEditor_ValueChanged(object sender, EventArgs e)
    {
      Balance();
    }

    private void AllowedEditor_ValueChanged(object sender, EventArgs e)
    {
      Balance();
    }

    /// <summary>
    /// Selecting all the text on entry lets typing replace the old amount instead of adding to it.
    /// </summary>
    private void PmtEditor_Enter(object sender, EventArgs e)
    {
      PmtEditor.SelectAll();
    }

    private void AdjustEditor_Enter(object sender, EventArgs e)
    {
      AdjustEditor.SelectAll();
    }

    private void AllowedEditor_Enter(object sender, EventArgs e)
    {
      AllowedEditor.SelectAll();
    }

    private void BillToEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Hides every column and then shows only Description, so the drop-down lists just the
      // readable text while Value still holds the member's id.
      e.Layout.Bands[0].HideGridCols();
      e.Layout.Bands[0].ShowGridCols("Description");

      BillToEditor.SizeCombo(false);
    }

    private void BillTypeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.Bands[0].HideGridCols();
      e.Layout.Bands[0].ShowGridCols("Description");

      BillTypeEditor.SizeCombo(false);
    }

    /// <summary>
    /// The reason editor raises these events while it loads data; this control forwards them to its
    /// own cursor.
    /// </summary>
    private void AdjReasonEditor_OnShowDefaultCursor(object sender, EventArgs e)
    {
      this.ShowDefaultCursor();
    }

    private void AdjReasonEditor_OnShowWaitCursor(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
    }

  }
}
