/*
 * Hosts a visit's assessment, treatment plan and care plan views as tabs that share one page, and
 * relays their events to the visit screen. Initialize must run first. It stores the visit data and
 * builds the assessment view only when IsNPorRA is false. When the facility enables care plans, it
 * loads any care plan already linked to the treatment plan, and then it loads the treatment plan.
 * Switching tabs swaps the matching view into the shared page. Care plans requested later from the
 * treatment plan are looked up, possibly built from a template, and checked against the plan's
 * adjustment codes before display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.TpPcp;
using NorroTra.Modules.TreatmentPlan;
using ZalmeTec;
using NorroTra.Modules.Setup;

namespace NorroTra.Modules.EhrVisit
{
  public partial class AssessmentTpView : UserControl, IVisitControl
  {
    /// <summary>
    /// Each view is created once and reused; AssessView stays null when IsNPorRA is true, and
    /// PcpView is null whenever no care plan is shown.
    /// </summary>
    private AssessmentView AssessView;
    private TpSummaryView TpSummary;
    private PcpSummaryView PcpView;

    public AssessmentTpView()
    {
      InitializeComponent();
    }

    #region Properties

    /// <summary>
    /// Set by the host; Complete dereferences it, so it must be assigned before the view is
    /// completed.
    /// </summary>
    public IVisitSummaryView VisitSummary { get; set; }
    public bool Initialized { get; private set; }

    private IUserInfo TheUser => Constants.TheUser;
    private IVisitData Vd { get; set; }
    private bool HasPcp { get; set; }
    private bool CanShowPcp { get; set; }

    #endregion

    #region Events

    public event EventHandler<IntEventArgs> OnImportTherapies;
    public event EventHandler OnComplete;
    public event EventHandler OnAssessmentUpdated;
    public event EventHandler OnRomUpdated;
    public event EventHandler OnVasUpdated;
    public event EventHandler OnGoalsUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanObvetroUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanModalitiesUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanRxUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanRxTimeUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanRxExNotesUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanRxGroupExUpdated;
    public event EventHandler<TpEventArgs> OnTreatmentPlanComplete;

    #endregion

    #region Overrides and Control Events

    /// <summary>
    /// Handlers are removed before each child view is disposed, so the children keep no references
    /// back to this control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        components?.Dispose();
        if(AssessView != null)
        {
          AssessView.OnValueChanged -= AssessView_OnValueChanged;
          AssessView.OnRomUpdated -= AssessView_OnRomUpdated;
          AssessView.OnVasUpdated -= AssessView_OnVasUpdated;
          AssessView.Dispose();
        }
        if(TpSummary != null)
        {
          TpSummary.OnComplete -= Tp_Complete;
          TpSummary.OnUpdate -= Tp_Updated;
          TpSummary.OnObvetroUpdated -= Tp_ObvetroUpdated;
          TpSummary.OnModalitiesUpdated -= Tp_ModalitiesUpdated;
          TpSummary.OnRxUpdated -= Tp_RxUpdated;
          TpSummary.OnRxTimeUpdated -= Tp_RxTimeUpdated;
          TpSummary.OnRxExNotesUpdated -= Tp_RxExNotesUpdated;
          TpSummary.OnRxGroupExUpdated -= Tp_RxGroupExUpdated;
          TpSummary.OnGoalsUpdated -= Tp_GoalUpdated;
          TpSummary.OnTpComplete -= Tp_TpComplete;
          TpSummary.OnShowPcp -= TpSummary_OnShowPcp;
          TpSummary.OnPcpUpdated -= TpSummary_OnPcpUpdated;
          TpSummary.Dispose();
        }
        if(PcpView != null)
        {
          PcpView.OnClose -= PcpView_OnClose;
          PcpView.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// When IsNPorRA is true the treatment plan tab is always selected and the assessment tab stays
    /// hidden, as the designer leaves it.
    /// </summary>
    public void Initialize(IVisitData vd, bool showTp)
    {
      Vd = vd;

      if(Vd.IsNPorRA)
      {
        showTp = true;
      }
      else
      {
        TabManager.Tabs["assess"].Visible = true;
        if(AssessView == null)
        {
          AssessView = new AssessmentView {Dock = DockStyle.Fill};
          AssessView.OnValueChanged += AssessView_OnValueChanged;
          AssessView.OnRomUpdated += AssessView_OnRomUpdated;
          AssessView.OnVasUpdated += AssessView_OnVasUpdated;
        }

        AssessView.Initialize(Vd);
      }

      CanShowPcp = TheUser.Location.CheckFacilitySetting("PcpCarePlan");
      if(CanShowPcp)
      {
        using(TpBp bp = new TpBp(TheUser.ConnectionString))
        {
          // HasPcp is evaluated only when care plans are enabled; LoadTp uses it to decide whether
          // TpSummary offers the button to create one.
          HasPcp = Vd.TpRec.PcpID > 0;
          if(HasPcp)
          {
            var list = bp.GetPcpListByPcp(Vd.TpRec.PcpID);
            // LoadPcp selects the care plan tab, but the selection made after LoadTp below
            // replaces it.
            LoadPcp(list);
          }
        }
      }

      LoadTp();

      if(showTp || Vd.IsNPorRA)
      {
        TabManager.SelectedTab = TabManager.Tabs["tp"];
      }
      else
      {
        TabManager.SelectedTab = TabManager.Tabs["assess"];
      }

      Initialized = true;
    }

    /// <summary>
    /// Pending care plan edits are offered for saving before the treatment plan closes; then the
    /// visit summary reloads the assessment and the plan.
    /// </summary>
    public void Complete()
    {
      if(PcpView != null)
      {
        if(PcpView.CheckSave() && Methods.GetYesNo("Modifications have been made to the Care Plan.  Would you like to save now?", "Care Plan Changed"))
        {
          PcpView.RunSave();
        }
      }

      TpSummary?.CloseControl();

      VisitSummary.LoadAssessment();
      VisitSummary.LoadPlan(true);
    }

    public void ReturnToMain()
    {
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The shared page holds one view at a time, so the previous view is removed before the new one
    /// is added.
    /// </summary>
    private void LoadControl(Control ctrl)
    {
      TabControlPage.Controls.Clear();
      TabControlPage.Controls.Add(ctrl);
    }

    private void LoadTp()
    {
      var isNew = TpSummary == null;
      if(isNew)
      {
        TpSummary = new TpSummaryView();
        TabControlPage.AddControlToPanel(TpSummary);
      }
      // The button to create a care plan is offered only when care plans are enabled and none is
      // linked yet. Handlers are added only when TpSummary is first created.
      TpSummary.Initialize("", Vd, true, true, CanShowPcp && !HasPcp, CanShowPcp);
      if(!isNew) return;
      TpSummary.OnComplete += Tp_Complete;
      TpSummary.OnUpdate += Tp_Updated;
      TpSummary.OnObvetroUpdated += Tp_ObvetroUpdated;
      TpSummary.OnModalitiesUpdated += Tp_ModalitiesUpdated;
      TpSummary.OnRxUpdated += Tp_RxUpdated;
      TpSummary.OnRxTimeUpdated += Tp_RxTimeUpdated;
      TpSummary.OnRxExNotesUpdated += Tp_RxExNotesUpdated;
      TpSummary.OnRxGroupExUpdated += Tp_RxGroupExUpdated;
      TpSummary.OnGoalsUpdated += Tp_GoalUpdated;
      TpSummary.OnTpComplete += Tp_TpComplete;
      TpSummary.OnShowPcp += TpSummary_OnShowPcp;
      TpSummary.OnPcpUpdated += TpSummary_OnPcpUpdated;
    }

    /// <summary>
    /// Used at initialization with the linked plan's list; a null list is shown as an empty one.
    /// </summary>
    private void LoadPcp(List<Pcp> list = null)
    {
      TabManager.Tabs["pcp"].Visible = true;
      PcpView = new PcpSummaryView { Dock = DockStyle.Fill };
      PcpView.Initialize(Vd.PatientCaseID, list ?? new List<Pcp>(), 0, false);
      PcpView.OnClose += PcpView_OnClose;

      TabManager.SelectedTab = TabManager.Tabs["pcp"];
    }

    /// <summary>
    /// Records the plan's id on TpSummary and shows the care plan tab without selecting it;
    /// TpSummary_OnShowPcp selects it when the event asks for that.
    /// </summary>
    private void LoadPcp(Pcp pcp)
    {
      TpSummary.PcpID = pcp.ID;
      TabManager.Tabs["pcp"].Visible = true;
      PcpView = new PcpSummaryView { Dock = DockStyle.Fill };
      PcpView.Initialize(Vd.PatientCaseID, pcp);
      PcpView.OnClose += PcpView_OnClose;
    }

    #endregion

    #region AssessView Events

    /// <summary>
    /// Assessment changes are re-raised with this control as sender and empty arguments, while the
    /// ROM and VAS relays below pass their arguments through.
    /// </summary>
    private void AssessView_OnValueChanged(object sender, EventArgs e)
    {
      OnAssessmentUpdated?.Invoke(this, EventArgs.Empty);
    }

    private void AssessView_OnRomUpdated(object sender, EventArgs e)
    {
      OnRomUpdated?.Invoke(this, e);
    }

    private void AssessView_OnVasUpdated(object sender, EventArgs e)
    {
      OnVasUpdated?.Invoke(this, e);
    }

    #endregion

    #region TpSummary Events

    /// <summary>
    /// The import request, carrying the treatment plan id, is raised first; then Vd.GetTp(true) is
    /// called, and OnComplete is raised last.
    /// </summary>
    private void Tp_Complete(object sender, EventArgs e)
    {
      if(TpSummary.ImportTherapies)
      {
        OnImportTherapies?.Invoke(this, new IntEventArgs(TpSummary.TpID));
      }

      Vd.GetTp(true);
      OnComplete?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Treatment plan relays keep the original sender and arguments rather than substituting this
    /// control.
    /// </summary>
    private void Tp_TpComplete(object sender, TpEventArgs e)
    {
      OnTreatmentPlanComplete?.Invoke(sender, e);
    }

    private void Tp_Updated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanUpdated?.Invoke(sender, e);
    }

    private void Tp_ObvetroUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanObvetroUpdated?.Invoke(sender, e);
    }

    private void Tp_ModalitiesUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanModalitiesUpdated?.Invoke(sender, e);
    }

    private void Tp_RxUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanRxUpdated?.Invoke(sender, e);
    }

    private void Tp_RxTimeUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanRxTimeUpdated?.Invoke(sender, e);
    }

    private void Tp_RxExNotesUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanRxExNotesUpdated?.Invoke(sender, e);
    }

    private void Tp_RxGroupExUpdated(object sender, TpEventArgs e)
    {
      OnTreatmentPlanRxGroupExUpdated?.Invoke(sender, e);
    }

    /// <summary>
    /// The goal reload is skipped when IsNPorRA is true, because AssessView is never created then;
    /// otherwise it runs on a new thread so this handler does not wait for it.
    /// </summary>
    private void Tp_GoalUpdated(object sender, EventArgs e)
    {
      OnGoalsUpdated?.Invoke(this, EventArgs.Empty);
      if(Vd.IsNPorRA) return;

      var t = new Thread(AssessView.ReloadGoals);
      t.Start();
    }

    /// <summary>
    /// The care plan view is built only once; later requests just switch tabs. The plan is looked
    /// up in this order: the id in the event, then the care plan template of the treatment plan's
    /// template, then the case's plan for the visit date. A plan found by either of the last two
    /// lookups is linked to the treatment plan when it has an id.
    /// </summary>
    private void TpSummary_OnShowPcp(object sender, ShowPcpEventArgs e)
    {
      if(PcpView == null)
      {
        Pcp pcp = null;
        try
        {
          using(TpBp bp = new TpBp(TheUser.ConnectionString))
          {
            if(e.PcpID > 0)
            {
              pcp = bp.GetPcp(e.PcpID);
            }
            if(pcp == null)
            {
              var id = Vd.GetTp(false).Values.GetId("TpTemplateID");
              if(id > 0)
              {
                var tpt = bp.GetTpTemplate(id);
                if(tpt.PcpTemplateID > 0)
                {
                  pcp = bp.GetPcpFromTemplate(tpt.PcpTemplateID, Vd.TpID);
                }
              }
              if(pcp == null)
              {
                pcp = bp.GetPcpForCase(Vd.PatientCaseID, Vd.VisitDate);
              }
              if(pcp != null && pcp.ID > 0)
              {
                bp.UpdateTpPcpID(Vd.TpID, pcp.ID);
              }
            }
            if(pcp != null)
            {
              var deep = pcp.Detail.Any(x => x.CPTCode.IsEqual("98940"));
              var shall = pcp.Detail.Any(x => x.CPTCode.IsEqual("98941"));
              // The adjustment check runs only when the care plan holds exactly one of the two
              // codes. For example, a plan with 98940 while the treatment plan bills 98941 prompts
              // to switch every 98940 detail to 98941. Item fields are taken from inventory when
              // that item exists, and the saved plan replaces pcp.
              if((deep && !shall) || (!deep && shall))
              {
                var ccList = bp.GetTpCptCodes(Vd.TpID);
                if(deep)
                {
                  if(ccList.Any(x => x.Code.IsEqual("98941")))
                  {
                    if(Methods.GetYesNo("More than 2 regions for adjustment have been specified.  Would you like to override the care plan with 98941?", "Care Plan Adj. Code"))
                    {
                      var item = TheUser.Location.InventoryData.GetItem("98941");
                      foreach(var det in pcp.Detail)
                      {
                        if(det.CPTCode.IsEqual("98940"))
                        {
                          if(item != null)
                          {
                            det.ItemID = item.ID;
                            det.Item = item.Code;
                            det.Description = item.Description;
                          }
                          det.CPTCode = "98941";
                        }
                      }
                      pcp = bp.InsertUpdatePcp(pcp);
                    }
                  }
                }
                // The mirror of the case above: this switches 98941 details to 98940.
                if(shall)
                {
                  if(ccList.Any(x => x.Code.IsEqual("98940")))
                  {
                    if(Methods.GetYesNo("Less than 3 regions for adjustment have been specified.  Would you like to override the care plan with 98940?", "Care Plan Adj. Code"))
                    {
                      var item = TheUser.Location.InventoryData.GetItem("98940");
                      foreach(var det in pcp.Detail)
                      {
                        if(det.CPTCode.IsEqual("98941"))
                        {
                          if(item != null)
                          {
                            det.ItemID = item.ID;
                            det.Item = item.Code;
                            det.Description = item.Description;
                          }
                          det.CPTCode = "98940";
                        }
                      }
                      pcp = bp.InsertUpdatePcp(pcp);
                    }
                  }
                }
              }
            }
          }
        }
        catch(Exception ex)
        {
          // On a lookup error the message is shown, and any care plan found so far is still
          // loaded below.
          Methods.DisplayEx("GetPcpForCase", ex.Message);
        }
        // This overload dereferences pcp, so nothing is shown without a care plan.
        if(pcp == null) return;
        LoadPcp(pcp);
      }

      // This also runs when the view already existed; when no plan was found, the code returned
      // earlier without changing the selection.
      if(e.LoadPcpTab) TabManager.SelectedTab = TabManager.Tabs["pcp"];
    }

    private void TpSummary_OnPcpUpdated(object sender, IdEventArgs e)
    {
      if(PcpView == null) return;

      PcpView.ReloadPcp(e.ID);
    }

    #endregion

    #region PcpView Events

    /// <summary>
    /// Disposing and clearing PcpView lets the next show request rebuild it, and TpSummary offers
    /// its care plan button again.
    /// </summary>
    private void PcpView_OnClose(object sender, EventArgs e)
    {
      TabManager.Tabs["pcp"].Visible = false;
      PcpView.Dispose();
      PcpView = null;
      TpSummary.ShowPcpButton();
    }

    #endregion

    #region Form Events

    /// <summary>
    /// The wait cursor shown when a tab change starts is reset once the change finishes.
    /// </summary>
    private void TabManager_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
    {
      this.ShowWaitCursor();
    }

    private void TabManager_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
    {
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// Tab keys match the keys set in the designer; any other key leaves the page as it is.
    /// </summary>
    private void TabManager_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      if(e.Tab.Key.IsEqual("assess"))
      {
        LoadControl(AssessView);
      }
      else if(e.Tab.Key.IsEqual("tp"))
      {
        LoadControl(TpSummary);
      }
      else if(e.Tab.Key.IsEqual("pcp"))
      {
        LoadControl(PcpView);
      }
    }

    #endregion
  }
}
