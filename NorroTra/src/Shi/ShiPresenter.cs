/*
 * Drives the Spinal Health Index workflow for one patient case: it picks or creates an index
 * record, shows it for editing, saves it, and moves between the edit view, a graph of all records
 * and a printable report. Start either loads a record directly or fills a search list of past
 * records, and the search and view event handlers then switch between the edit, graph and report
 * views. Each view is created fresh and the previous one is disposed. When a main form was
 * supplied, views are added to it. Otherwise they are handed out through OnDisplayControl, and
 * completion is signalled through OnComplete. The loaded record (MyShi) is shared state, and
 * VisitDate and ShinID read through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrVisit;
using NorroTra.Model;
using NorroTra.Modules.Search;
using ZalmeTec;


namespace NorroTra.Modules.Shi
{
  public class ShiPresenter : IDisposable
  {
    public event EventHandler OnComplete;
    public event EventHandler<ControlEventArgs> OnDisplayControl;
    /// <summary>
    /// Raised after a record is deleted from the search list, carrying the deleted record's ID.
    /// </summary>
    public event EventHandler<IntEventArgs> OnShiDeleted;
    private readonly ControlForm MainForm;
    public int PatientCaseID { get; private set; }
    private IEhrDataAccess Db { get; set; }
    private IVisitData Vd { get; set; }
    public string LastExamDate { get; private set; }
    /// <summary>
    /// Set first in the constructor from GetPatientName, then replaced in Start by
    /// GetPatientNameForForm; the report prints whichever value is current.
    /// </summary>
    public string PatientName { get; private set; }
    private DateTime _VisitDate { get; set; }
    /// <summary>
    /// Once a record is loaded, the date lives on that record, so reading or writing VisitDate
    /// follows MyShi; _VisitDate is used only while MyShi is null.
    /// </summary>
    private DateTime VisitDate
    {
      get
      {
        if (MyShi == null) return _VisitDate;
        return MyShi.VisitDate;
      }
      set
      {
        if (MyShi != null)
          MyShi.VisitDate = value;
        else
          _VisitDate = value;
      }
    }
    private int TreatProvID { get; set; }
    private Shin MyShi { get; set; }
    /// <summary>
    /// Zero means no record is loaded, or the loaded record has no database ID yet; Save treats
    /// zero as "insert a new row".
    /// </summary>
    private int ShinID
    {
      get { return MyShi == null ? 0 : MyShi.ID; }
    }
    private bool HasExam { get; set; }
    private bool SaveVisible { get; set; }
    private bool FinishedVisible { get; set; }
    private IShiView ShiView;
    public IShiView View { get { return ShiView; } }
    private IReportView ReportView;
    private IGraphView GraphView;
    private IUserInfo TheUser { get { return Constants.TheUser; } }
    /// <summary>
    /// These two strings are both the captions of the extra search buttons and the values
    /// Search_Function compares against, so changing one changes both.
    /// </summary>
    private const string ViewGraph = "View Graph";
    private const string NewDataPoint = "Add New Data Point";

    public ShiPresenter(IEhrDataAccess db, int patientCaseId, DateTime visitDate, int treatProvId, IVisitData vd, ControlForm mainForm = null, bool finishedVisible = true)
    {
      Db = db;
      PatientCaseID = patientCaseId;
      _VisitDate = visitDate;
      TreatProvID = treatProvId;
      Vd = vd;
      MainForm = mainForm;
      PatientName = db.GetPatientName(PatientCaseID);
      FinishedVisible = finishedVisible;
    }

    public ControlForm GetMainForm()
    {
      return MainForm;
    }

    public bool IsDisposed
    {
      get { return disposedValue; }
    }
    private bool IsStandAlone
    {
      get { return MainForm != null; }
    }

    /// <summary>
    /// Example of the routing when shinId is 0: records exist and one has VisitDate equal to the
    /// visit date, so that record's ID is loaded. Records exist but none match, so the search list
    /// opens and Start returns without showing the form. No records exist, so LoadShi(0) builds a
    /// new record for the visit date.
    /// </summary>
    public void Start(int shinId = 0, bool has_exam = false, bool saveVisible = true)
    {
      // Ties this presenter's lifetime to the host form, so disposing the form disposes the views
      // held here.
      if (IsStandAlone)
        MainForm.Disposed += MainForm_Disposed;
      HasExam = has_exam;
      SaveVisible = saveVisible;
      PatientName = Db.GetPatientNameForForm(PatientCaseID);
      if (shinId == 0)
      {
        var dt = GetShiDt();

        if (dt.Rows.Count > 0)
        {
          // search for a visit with same date
          foreach (DataRow oRow in dt.Rows)
            if (oRow.RVisitDate() == VisitDate)
            {
              shinId = oRow.RId();
              break;
            }
          // if no record with same date display a list to choose from
          if (shinId == 0)
          {
            ShiSearch(dt);
            return;
          }
        }
      }

      LoadShi(shinId);
      ShowShiForm();
    }

    private List<Shin> GetShinList()
    {
      return Db.GetShinList(PatientCaseID, DateTime.Now.Date);
    }

    /// <summary>
    /// Before building the table, records flagged Recalc get their scores recomputed and written
    /// back. If any were recalculated, the list is fetched again so the table shows the stored
    /// values.
    /// </summary>
    private DataTable GetShiDt()
    {
      var shins = GetShinList();

      var recalced = false;

      foreach (var t in shins)
      {
        if (t.Recalc)
        {
          Shin recalcShin;

          // A record tied to a visit is rebuilt through that visit's data first, then re-read so
          // the scores are computed from the refreshed record.
          if (t.VisitID > 0)
          {
            var visitData = new EhrVisit.VisitData(Db, t.VisitID);
            visitData.LoadData(); //Loads SHI as part of the Visit
            visitData.UpdateShin();
            recalcShin = Db.GetShin(t.ID);
          }
          else
            recalcShin = t;
          ShinScore shinScores = Db.GetShinScores(recalcShin);
          Db.UpdateShinTotal(recalcShin.ID, shinScores.Mobility, shinScores.Alignment, shinScores.Pain, shinScores.Stability, shinScores.Total);

          recalcShin.Mobility = shinScores.Mobility;
          recalcShin.Alignment = shinScores.Alignment;
          recalcShin.Pain = shinScores.Pain;
          recalcShin.Stability = shinScores.Stability;
          recalcShin.Total = shinScores.Total;
          recalced = true;
        }
      }

      if (recalced == true)
      {
        shins = this.GetShinList();
      }

      var dt = new DataTable();
      dt.Columns.Add("ID", typeof(int));
      dt.Columns.Add("VisitDate", typeof(DateTime));
      dt.Columns.Add("Xray", typeof(bool));
      dt.Columns.Add("ExamType", typeof(string));
      string[] cols = { "Mobility", "Alignment", "Pain", "Stability", "Total" };
      foreach (var c in cols)
        dt.Columns.Add(c, typeof(int));

      // Newest first, so the most recent record is at the top of the search list.
      var orderedShins = shins.OrderByDescending(o => o.VisitDate);

      foreach (var s in orderedShins)
      {
        var oRow = dt.Rows.Add(s.ID, s.VisitDate, s.Xray);
        // Example: ExamType 1 shows "Cervical/Upper Thoracic" and 2 shows "Lumbar/Lower Thoracic".
        // Any other value, including the 0 that LoadShi assigns when both regions or neither are
        // found, shows "Both".
        switch (s.ExamType)
        {
          case 1:
            oRow["ExamType"] = "Cervical/Upper Thoracic";
            break;
          case 2:
            oRow["ExamType"] = "Lumbar/Lower Thoracic";
            break;
          default:
            oRow["ExamType"] = "Both";
            break;
        }
        oRow["Mobility"] = s.Mobility;
        oRow["Alignment"] = s.Alignment;
        oRow["Pain"] = s.Pain;
        oRow["Stability"] = s.Stability;
        oRow["Total"] = s.Total;
        // A score of -1 is shown as an empty cell rather than as -1.
        foreach (string t in cols)
          if (Convert.ToInt32(oRow[t]) == -1)
            oRow[t] = DBNull.Value;
      }

      return dt;
    }

    private void ShiSearch(DataTable dt)
    {
      // build extra function buttons
      var srchcols = new List<Cf>
      { new Cf("VisitDate","Visit Date"),
        new Cf("Xray","X-ray"),
        new Cf("ExamType","Exam Type"),
        new Cf("Mobility"),
        new Cf("Alignment"),
        new Cf("Pain"),
        new Cf("Stability"),
        new Cf("Total"),
      };

      var funcs = new List<string> { NewDataPoint, ViewGraph };

      // The search presenter is disposed when Start returns, so every handler that closes it does
      // so while it is still running inside this block.
      using (var srch = new SearchPresenter("Spinal Health Index", dt, "Select Visit Date for edit or select an option below",
       null, srchcols, true, true, true, false, false, false, 0, "", funcs))
      {
        srch.OnFunction += Search_Function;
        srch.OnDelete += Search_OnDelete;
        srch.OnSelect += Search_OnSelect;
        srch.OnComplete += Search_OnComplete;
        srch.Start("");
      }
    }
    private void Search_Function(object sender, TextEventArgs e)
    {
      if (e.Value == ViewGraph)
      {
        var srch = (SearchPresenter)sender;
        srch.Close();
        this.ShowGraph(VisitDate, false, this.FinishedVisible);
      }
      else if (e.Value == NewDataPoint)
      {
        // Only one record per date is allowed, so the chosen date is checked against the existing
        // list before anything is created.
        var result = NorroTra.Methods.GetDate("SHI Date", "Enter the date for the new SHI record", DateTime.Now.Date, DateTime.Now.Date);
        if (result.Success)
        {
          //Check if there is an SHI already created on the date (1 SHU per day max)
          var valid = true;
          foreach (var row in GetShinList())
          {
            if (row.VisitDate == (DateTime)result.Date)
            {
              NorroTra.Methods.DisplayMsg("An SHI record already exists for " + ((DateTime)result.Date).NiceDate() + ".", "Spinal Health Index");
              valid = false;
              break;
            }
          }
          if (valid)
          {
            var srch = (SearchPresenter)sender;
            srch.Close();

            // MyShi must be cleared before LoadShi. Otherwise VisitDate would still read the old
            // record's date, and the new record would get the wrong date.
            _VisitDate = (DateTime)result.Date;
            MyShi = null;
            LoadShi(0);
            ShowShiForm();
          }
        }
      }

    }
    private void Search_OnDelete(object sender, DataRowEventArgs e)
    {
      if (e.Row == null) return;
      // The database row is removed first, then the on-screen row, and listeners are told the ID
      // last.
      if (NorroTra.Methods.GetYesNo(
        "Are you certain you would like to delete the SHI record for " + e.Row.RVisitDate().NiceDate() + "?"))
      {
        Db.DeleteShin(e.Row.RId());
        var srch = (SearchPresenter)sender;
        srch.DeleteRow(e.Row.RId());
        if (OnShiDeleted != null)
          OnShiDeleted(this, new IntEventArgs(e.Row.RId()));
      }
    }
    private void Search_OnSelect(object sender, DataRowEventArgs e)
    {
      if (e.Row == null) return;
      LoadShi(e.Row.RId());
      var srch = (SearchPresenter)sender;
      srch.Close();
      ShowShiForm();
    }
    private void Search_OnComplete(object sender, EventArgs e)
    {
      var srch = (SearchPresenter)sender;
      srch.Close();
    }

    /// <summary>
    /// Picks one of three sources: an existing record by ID; the SHI already held by the visit data
    /// when its date matches; or a new record seeded from the visit, a portal, or the patient's
    /// problem list, in that order of preference.
    /// </summary>
    private void LoadShi(int ShinID)
    {
      if (ShinID > 0)
      {
        MyShi = Db.GetShin(ShinID);
      }
      else if (Vd != null && Vd.VisitDate == VisitDate)
      {
        Vd.LoadShin(true);
        MyShi = Vd.SHI;
      }
      else
      {
        MyShi = new Shin
        {
          PatientCaseID = PatientCaseID,
          VisitDate = VisitDate
        };
        bool visit_has_c = false;
        bool visit_has_l = false;
        // The locals start from the new record's own values, so the ref-based helpers receive
        // those values as their starting point and only change what they find.
        int vasC = MyShi.VasC, vasL = MyShi.VasL;
        int romC = MyShi.RomC, romL = MyShi.RomL;
        int dysSegC = MyShi.DysSegC, dysSegL = MyShi.DysSegL;
        int orthoC1 = 0, orthoC2 = 0, orthoL1 = 0;
        int neuroC1, neuroC2, neuroC3, neuroL2, neuroL3;
        neuroC1 = neuroC2 = neuroC3 = neuroL2 = neuroL3 = 0;
        var visitId = Db.GetVisitID(PatientCaseID, VisitDate);
        int examType;
        if (visitId > 0)
        {
          // Populate from an Electronic Visit
          // Set up Region
          ShiHelpers.GetShiRegion(Db.GetVisitProblemList(visitId), ref visit_has_c, ref visit_has_l, ref vasC, ref vasL);
          MyShi.VasC = vasC;
          MyShi.VasL = vasL;
          // Set up Rom
          ShiHelpers.GetShiRom(Db.GetVisitRomList(visitId), ref romC, ref romL);
          MyShi.RomC = romC;
          MyShi.RomL = romL;
          // Ses up Subluxtions
          ShiHelpers.GetShiSublux(Db.GetVisitSublux(visitId), ref dysSegC, ref dysSegL);
          MyShi.DysSegC = dysSegC;
          MyShi.DysSegL = dysSegL;
          // Set up HSMS
          MyShi.Hsms = VisitHelpers.GetFailedHsmsCount(Db.GetVisitHsmsList(visitId));
          // Set up Ortho
          VisitHelpers.GetAbnormalOrthoCount(Db, Db.GetVisitOrthoList(visitId), ref orthoC1, ref orthoC2, ref orthoL1);
          MyShi.OrthoC = ShiHelpers.CombineScores(orthoC1, orthoC2);
          MyShi.OrthoL = ShiHelpers.CombineScores(orthoL1, orthoC2);
          // Set up Neuro
          VisitHelpers.GetAbnormalNeuroCount(Db.GetVisitObservations(visitId), Db.GetVisitVertebraeList(visitId),
                                             ref neuroC1, ref neuroC2, ref neuroL2, ref neuroC3, ref neuroL3);
          MyShi.NeuroC = ShiHelpers.CombineScores(neuroC1, neuroC2, neuroC3);
          MyShi.NeuroL = ShiHelpers.CombineScores(neuroC1, neuroL2, neuroL3);

          // Find Oswestry or NDI
          foreach (var x in Db.GetVisitProblemList(visitId))
            if (x.OatID > 0 && Db.GetOatDescription(x.OatID) == "Revised Oswestry")
            {
              if (MyShi.Oswestry == -1)
                MyShi.Oswestry = x.CurrentScore;
            }
            else if (x.OatID > 0 && new[] { "Neck Disability Index", "Neck Disability" }.Contains(Db.GetOatDescription(x.OatID)))
            {
              if (MyShi.Neck == -1)
                MyShi.Neck = x.CurrentScore;
            }
        }
        else
        {
          // Populate from a Portal
          var portal = Db.GetPortal(PatientCaseID, VisitDate);
          if (portal != null)
          {
            ShiHelpers.GetShiRegion(Db.GetPortalProblemList(portal.ID), ref visit_has_c, ref visit_has_l, ref vasC, ref vasL);
            MyShi.VasC = vasC;
            MyShi.VasL = vasL;
          }
          else
          {
            // Populate from the Last Problem List
            ShiHelpers.GetShiRegion(Db.GetProblemList(PatientCaseID, false), ref visit_has_c, ref visit_has_l, ref vasC, ref vasL);
            MyShi.VasC = vasC;
            MyShi.VasL = vasL;
          }
        }
        // Example: both regions found gives 0, cervical only gives 1, lumbar only gives 2, and
        // neither gives 0.
        examType = (visit_has_c & visit_has_l) ? 0 :
                          (visit_has_c ? 1 :
                          (visit_has_l ? 2 : 0));
        MyShi.ExamType = examType;
      }
    }

    /// <summary>
    /// True when the caller passed has_exam, or when a visit-less record for this case and date is
    /// marked as an exam.
    /// </summary>
    private bool GetHasExam()
    {
      if (HasExam)
        return true;
      var vl = Db.GetVisitLess(PatientCaseID, VisitDate);
      return vl != null && vl.Exam;
    }

    private void ShowShiForm()
    {
      // The old view is disposed so its event subscriptions go with it, and the new view gets
      // fresh handlers below.
      if (ShiView != null)
      {
        ((UserControl)ShiView).Dispose();
        ShiView = null;
      }
      ShiView = new ShiView();
      if (IsStandAlone)
        MainForm.AddControl((Control)ShiView, MainForm.Title);
      else
        if (OnDisplayControl != null)
          OnDisplayControl(this, new ControlEventArgs((Control)ShiView));
      // Initialize runs after the view is placed in its host and receives the current MyShi, so
      // this must follow LoadShi or Save.
      ShiView.Initialize(Db, MyShi, GetHasExam(), SaveVisible);
      ShiView.OnSave += ShiForm_Save;
      ShiView.OnComplete += ShiForm_Complete;
      ShiView.OnShowAll += ShiForm_ShowAll;
      ShiView.OnGraph += ShiForm_Graph;
    }
    private void ShiForm_Save(object sender, EventArgs e)
    {
      Save();
    }
    private void ShiForm_ShowAll(object sender, EventArgs e)
    {
      ShiSearch(GetShiDt());
    }
    private void ShiForm_Complete(object sender, EventArgs e)
    {
      if (IsStandAlone)
        MainForm.Close();
      else
        if (OnComplete != null)
          OnComplete(this, EventArgs.Empty);
    }

    private void ShiForm_Graph(object sender, EventArgs e)
    {
      ShowGraph(VisitDate, false, FinishedVisible);
    }

    private void Save()
    {
      var loadedId = ShinID;
      // ShinID reads through MyShi, so after this line it reflects the view's copy, which is why
      // the ID from before the call is captured first.
      MyShi = ShiView.GetShi();

      // The view's copy may not carry the loaded record's ID, so that ID is kept. A new record
      // gets its row inserted first; every later update is keyed on the ID returned.
      int MyShinId = ShinID != 0 ? ShinID : loadedId;
      if (MyShinId == 0)
      {
        MyShinId = Db.InsertShin(PatientCaseID, MyShi.VisitDate, TreatProvID);
      }

      // may have to update
      using (var shiBp = new ShiBp(Db.DbConnStr))
      {
        shiBp.UpdateShinXray(MyShinId, MyShi.Xray);
        shiBp.UpdateShinValue(MyShinId, "ExamType", MyShi.ExamType);
        shiBp.UpdateShinValue(MyShinId, "Hsms", MyShi.Hsms);

        Db.UpdateShinValues(MyShinId, new[] { "RomC", "DysSegC", "XraySagC", "XraySpineC", "XrayDegLatC", "PostureC", "VasC", "Neck", "OrthoC", "NeuroC" },
          new[] { MyShi.RomC, MyShi.DysSegC, MyShi.XraySagC, MyShi.XraySpineC, MyShi.XrayDegLatC, MyShi.PostureC, MyShi.VasC, MyShi.Neck, MyShi.OrthoC, MyShi.NeuroC });
        Db.UpdateShinValues(MyShinId, new[] { "RomL", "DysSegL", "XraySagL", "XraySpineL", "XrayDegLatL", "PostureL", "VasL", "Oswestry", "OrthoL", "NeuroL" },
          new[] { MyShi.RomL, MyShi.DysSegL, MyShi.XraySagL, MyShi.XraySpineL, MyShi.XrayDegLatL, MyShi.PostureL, MyShi.VasL, MyShi.Oswestry, MyShi.OrthoL, MyShi.NeuroL });
        shiBp.UpdateShinTotal(MyShinId, MyShi.Mobility, MyShi.Alignment, MyShi.Pain, MyShi.Stability, MyShi.Total);
      }
      // Re-reading the saved row makes MyShi carry the database ID, so a second save updates the
      // same row instead of inserting another one.
      MyShi = Db.GetShin(MyShinId);
    }
    /// <summary>
    /// Completion is raised only when no records remain for this case and date.
    /// </summary>
    private void ShiForm_Deleted(object sender, EventArgs e)
    {
      var Count = Db.GetShinList(PatientCaseID, VisitDate).Count;
      if (Count == 0)
      {
        if (OnComplete != null)
          OnComplete(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// The parameter FinishedVisible shadows the field, so "this." is needed to store it for later
    /// views such as Report_Back.
    /// </summary>
    public void ShowGraph(DateTime DateTo, bool graph_only_mode = false, bool FinishedVisible = true)
    {
      this.FinishedVisible = FinishedVisible;
      if (GraphView != null)
      {
        ((UserControl)GraphView).Dispose();
        GraphView = null;
      }
      GraphView = new GraphView();
      if (IsStandAlone)
        MainForm.AddControl((Control)GraphView, MainForm.Title);
      else
        if (OnDisplayControl != null)
          OnDisplayControl(this, new ControlEventArgs((Control)GraphView));

      // The graph always receives the full, current list of records for the case, and
      // graph_only_mode is passed inverted.
      GraphView.Initialize(PatientCaseID, GetShinList(), !graph_only_mode, FinishedVisible);
      GraphView.OnReport += Graph_Report;
      GraphView.OnComplete += Graph_Complete;
      GraphView.OnBack += Graph_Back;
    }
    private void Graph_Report(object sender, EventArgs e)
    {
      var view = (GraphView)sender;
      // An empty date means the graph has nothing to report on, so no report is built.
      if (view.LastExamDate.Length == 0) return;
      LastExamDate = view.LastExamDate;
      ShowReport();
    }
    private void Graph_Complete(object sender, EventArgs e)
    {
      if (MainForm != null)
        MainForm.Close();
      else if (OnComplete != null)
        OnComplete(this, EventArgs.Empty);
    }

    private void Graph_Back(object sender, EventArgs e)
    {
      ShowShiForm();
    }
    public void ShowReport()
    {
      var reportForm = new ShiReport();
      // Images are read from a folder named after the case under the user's spool path. For
      // example, spool path S:\spool and case 42 give S:\spool\42\mobility.png.
      var dinfo = new DirectoryInfo(string.Format(@"{0}\{1}", TheUser.SpoolPath, PatientCaseID));
      reportForm.Parameters["MobilityPath"].Value = dinfo.FullName + @"\mobility.png";
      reportForm.Parameters["StabilityPath"].Value = dinfo.FullName + @"\stability.png";
      reportForm.Parameters["TotalPath"].Value = dinfo.FullName + @"\score.png";
      reportForm.Parameters["AlignmentPath"].Value = dinfo.FullName + @"\align.png";
      reportForm.Parameters["PainPath"].Value = dinfo.FullName + @"\pain.png";
      reportForm.Parameters["PatientName"].Value = PatientName;
      reportForm.Parameters["Date"].Value = LastExamDate;

      if (ReportView != null)
      {
        ReportView.Dispose();
        ReportView = null;
      }
      // A previous report view is disposed above before a new one is obtained from the data layer
      // and placed the same way as the other views.
      ReportView = Db.GetReportView();
      if (IsStandAlone)
        MainForm.AddControl((Control)ReportView, MainForm.Title);
      else
        if (OnDisplayControl != null)
          OnDisplayControl(this, new ControlEventArgs((Control)ReportView));

      // The document is generated before the viewer is initialized with it.
      reportForm.CreateDocument();
      ReportView.Initialize(reportForm, Db.GetPatientID(PatientCaseID), "Spinal Health Index Report", "", "", true, VisitDate);
      ReportView.ShowBack();
      ReportView.OnBack += Report_Back;
      ReportView.OnComplete += Report_Complete;
    }

    private void Report_Complete(object sender, EventArgs e)
    {
      if (MainForm != null)
        MainForm.Close();
      else
        if (OnComplete != null)
          OnComplete(this, EventArgs.Empty);
    }

    private void Report_Back(object sender, EventArgs e)
    {
      ShowGraph(VisitDate, false, this.FinishedVisible);
    }

    private void MainForm_Disposed(object sender, EventArgs e)
    {
      Dispose();
    }

    /// <summary>
    /// Runs at most once because of disposedValue. It disposes each view that still exists, skips
    /// any already disposed, and unhooks the host form's Disposed handler.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          if (this.ShiView != null)
            if (!((UserControl)this.ShiView).IsDisposed)
              ((UserControl)this.ShiView).Dispose();
          if (this.GraphView != null)
            if (!((UserControl)this.GraphView).IsDisposed)
              ((UserControl)this.GraphView).Dispose();
          if (this.ReportView != null)
            if (!this.ReportView.IsDisposed)
              this.ReportView.Dispose();

          if (MainForm != null)
          {
            MainForm.Disposed -= MainForm_Disposed;
          }
        }

        disposedValue = true;
      }
    }

    private bool disposedValue = false; // To detect redundant calls

    #region IDisposable Support

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

  }
}
