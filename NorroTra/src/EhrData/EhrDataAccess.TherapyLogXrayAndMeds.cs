/*
 * Forwards therapy log, visit exercise, x-ray, demographic, surgery, medication and supplement
 * operations from the UI to business-layer objects. Most methods open a new TherapyLogBp, VisitBp,
 * XrayBp, EhrBp or PortalBp with DbConnStr, make one or two calls, and dispose it before
 * returning, so no connection is held between calls. Some methods catch exceptions, log them
 * through Methods.LogError and return a default such as false or 0, while the rest let exceptions
 * reach the caller. Demographic and supplement lookup lists are fetched once and kept on instance
 * fields, search methods show a modal dialog and return the chosen DataRow, and several deletions
 * also write an audit entry through LogAction.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrData
{
  public partial class EhrDataAccess : IDisposable, IEhrDataAccess
  {
    /// <summary>
    /// An ExTime of -1 is stored as 0, while any other value, including other negatives, is passed
    /// on unchanged. Failures are logged by message only and swallowed, so the caller cannot tell
    /// whether the update happened.
    /// </summary>
    public void UpdateTherapyLogExTime(int TherapyLogID, int ExTime)
    {
      try
      {
        if (ExTime == -1)
        {
          ExTime = 0;
        }
        using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
        {
          bp.UpdateTherapyLogExTime(TherapyLogID, ExTime);
        }
      }
      catch (Exception exx)
      {
        Methods.LogError("UpdateTherapyLogExTime", exx.Message);
      }  
    }
      
    /// <summary>
    /// Same pattern as UpdateTherapyLogExTime: one forwarded call, and any exception is logged and
    /// swallowed.
    /// </summary>
    public void UpdateTherapyLogGroupEx(int TherapyLogID, bool GroupEx)
    {
      try
      {
        using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
        {
          bp.UpdateTherapyLogGroupEx(TherapyLogID, GroupEx);
        }
      }
      catch (Exception exx)
      {
        Methods.LogError("UpdateTherapyLogGroupEx", exx.Message);
      }
    }

    /// <summary>
    /// Sends the whole list in one call to UpdateVisitRxList. Unlike most handlers here, it passes
    /// the full exception object to LogError rather than just its message.
    /// </summary>
    public void UpdateVisitRx(List<VisitRx> list)
    {
      try
      {
        using (VisitBp bp = new VisitBp(DbConnStr))
        {
          bp.UpdateVisitRxList(list);
        }         
      }
      catch (Exception ex)
      {
        Methods.LogError("UpdateVisitRx", ex);
      }
    }

    /// <summary>
    /// Unpacks the editable fields of rx into the field-level overload below. A null rx throws
    /// here, outside that overload's try block, so the exception reaches the caller.
    /// </summary>
    public bool UpdateVisitRx(VisitRx rx)
    {
      return UpdateVisitRx(rx.ID, rx.Performed, rx.TimeInSeconds, rx.Sets, rx.Reps, rx.Weight, rx.Rest, rx.Notes);
    }

    /// <summary>
    /// Reads the stored record first so that its ordinal, protocol, Rx ID, description and
    /// frequency can be written back unchanged, while the performed flag, sets, reps, weight, rest,
    /// notes and time come from the arguments.
    /// </summary>
    public bool UpdateVisitRx(int ID, bool Performed, int TimeInSeconds, int Sets, string Reps, string Weight, string Rest, string Notes)
    {
      try
      {
        using (VisitBp bp = new VisitBp(DbConnStr))
        {
          VisitRx rx = bp.GetVisitRxByID(ID);
          // If no record has this ID, nothing is written, but the method still returns true. Only
          // an exception produces false.
          if (rx != null)
          {
            //Apply updates to VisitRx
            int? timeInSeconds = null;
            // A negative time is stored as null rather than as a number. For example, -1 becomes
            // null, 0 stays 0 and 90 stays 90.
            if (TimeInSeconds >= 0)
            {
              timeInSeconds = TimeInSeconds;
            }
            bp.UpdateVisitRx(rx.ID, rx.Ordinal, rx.RxProtocolID, rx.RxID, rx.Description, Performed, Sets, Reps, Weight, Rest, rx.Frequency, Notes, timeInSeconds);

          }          
        }
        return true;
      }
      catch (Exception ex)
      {
        Methods.LogError("UpdateVisitRx", ex.Message);
      }
      return false;      
    }

    /// <summary>
    /// Writes only the notes field. Errors are logged and swallowed.
    /// </summary>
    public void UpdateVisitRxNotes(int ID, String Notes)
    {
      try
      {
        using (VisitBp bp = new VisitBp(DbConnStr))
        {
          bp.UpdateVisitRxNotes(ID, Notes);
        }
      }
      catch (Exception exx)
      {
        Methods.LogError("UpdateVisitRxNotes", exx.Message);
      }
    }


    /// <summary>
    /// There is no try block, so database errors from this delete and the ones below reach the
    /// caller.
    /// </summary>
    public void DeleteVisitRx(int ID)
    {
      using (VisitBp bp = new VisitBp(DbConnStr))
      {
        bp.DeleteVisitRx(ID);
      }
    }

    /// <summary>
    /// The NotPerformed_Only flag defaults to true and is forwarded unchanged to
    /// VisitBp.DeleteVisitRxForVisit.
    /// </summary>
    public void DeleteVisitRxForVisit(int VisitID, bool NotPerformed_Only = true)
    {
      using (VisitBp bp = new VisitBp(DbConnStr))
      {
        bp.DeleteVisitRxForVisit(VisitID, NotPerformed_Only);
      }
    }

    /// <summary>
    /// Start, Pause, Stop and Resume each make a single forwarded call. This layer does not check
    /// the log's current state before any of them.
    /// </summary>
    public void StartTherapyLog(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.StartTherapyLog(ID);
      }
    }

    public void PauseTherapyLog(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.PauseTherapyLog(ID);
      }
    }

    public void StopTherapyLog(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.StopTherapyLog(ID);
      }
    }

    public void ResumeTherapyLog(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.ResumeTherapyLog(ID);
      }
    }
    /// <summary>
    /// Start and end times are written as two separate calls on the same object, start first. If
    /// the end-time call throws, this method does not undo the start time that was already written.
    /// </summary>
    public void UpdateTherapyLogTime(int ID, DateTime StartTime, DateTime EndTime)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UpdateTherapyLogStartTime(ID, StartTime);
        bp.UpdateTherapyLogEndTime(ID, EndTime);
      }
    }

    public void UpdateTherapyLogTimeAndSign(int ID, DateTime StartTime, DateTime EndTime, String SignText, int VisitID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        // The signer passed here is TheUser.UserLogin, whereas SignTherapyLog and UnsignTherapyLog
        // below pass this.Username.
        bp.UpdateTherapyLogTimeAndSign(TheUser.UserLogin, ID, StartTime, EndTime, SignText, VisitID);
      }
    }

    public List<CydeVo.Model.TherapyLogTime> GetTherapyLogTime(int TherapyLogID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        return bp.GetTherapyLogTime(TherapyLogID);
      }
    }

    public void DeleteTherapyLogTime(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.DeleteTherapyLogTime(ID);
      }
    }

    /// <summary>
    /// Private helper used by ResetTherapyLog. It forwards a fixed true as the third argument to
    /// VisitBp.DeleteVisit.
    /// </summary>
    private void DeleteVisit(int ID, String User)
    {
      using (VisitBp bp = new VisitBp(DbConnStr))
      {
        bp.DeleteVisit(ID, User, true);
      }
    }

    /// <summary>
    /// Resets the log and then removes the matching visit for the same patient case and visit date,
    /// but only when that visit is hidden. If no log has this ID, nothing is reset or deleted.
    /// </summary>
    public void ResetTherapyLog(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        TherapyLog tl = bp.GetTherapyLog(ID);
        if(tl != null)
        {
          // The log is fetched before the reset because its PatientCaseID and VisitDate are needed
          // afterwards to find the visit.
          bp.ResetTherapyLog(ID);
          //Delete the visit, but only if it is hidden
          VisitLess v = GetVisitLess(tl.PatientCaseID, tl.VisitDate);
          if (v != null)
          {
            if (v.Hidden)
            {
              // An empty user name is passed to the delete. A VisitBp is opened here while the
              // outer TherapyLogBp is still open.
              DeleteVisit(v.ID, "");
            }
          }
        }      
      }
    }

    /// <summary>
    /// This overload records a visit date, appointment and therapy log ID. The single-argument
    /// overload below takes only the patient case. Both record this.Username and return the value
    /// from TherapyLogBp.
    /// </summary>
    public Int32 InsertTherapyLogHidden(DateTime VisitDate, Int32 PatientCaseID, Int32 AppointID, Int32 TherapyLogID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        return bp.InsertTherapyLogHiddenWithDate(PatientCaseID, AppointID, TherapyLogID, VisitDate, this.Username);
      }
    }

    public int InsertTherapyLogHidden(int PatientCaseID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        return bp.InsertTherapyLogHidden(PatientCaseID, this.Username);
      }
    }

    public List<IdAndDate> GetTherapyLogHidden(int PatientCaseID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        return bp.GetTherapyLogHidden(PatientCaseID);
      }
    }

    public void DeleteTherapyLogHidden(int ID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.DeleteTherapyLogHidden(ID);
      }
    }

    /// <summary>
    /// Signing and unsigning both record this.Username together with the visit ID.
    /// </summary>
    public void SignTherapyLog(int ID, String SignText, int VisitID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.SignTherapyLog(ID, SignText, this.Username, VisitID);
      }
    }

    public void UnsignTherapyLog(int ID, int VisitID)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UnsignTherapyLog(ID, this.Username, VisitID);
      }
    }

    public void UpdateTherapyLogNotes(int ID, String Notes)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UpdateTherapyLogNotes(ID, Notes);
      }
    }

    public void UpdateTherapyLogExNotes(int ID, String Notes)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UpdateTherapyLogExNotes(ID, Notes);
      }
    }

    public void UpdateTherapyLogVisitDate(int ID, DateTime VisitDate)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UpdateTherapyLogVisitDate(ID, VisitDate);
      }
    }

    public void UpdateTherapyLogSelectedKey(int ID, String SelectedKey)
    {
      using (TherapyLogBp bp = new TherapyLogBp(DbConnStr))
      {
        bp.UpdateTherapyLogSelectedKey(ID, SelectedKey);
      }
    }

    /// <summary>
    /// The parameter order here is OrderDate, ContactID, XrayDate, but the call to
    /// XrayBp.InsertXray passes OrderDate, XrayDate, ContactID. Both dates are passed as strings
    /// without any parsing in this layer.
    /// </summary>
    public Int32 InsertXray(int PatientCaseID, string OrderDate, int ContactID, string XrayDate)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.InsertXray(PatientCaseID, OrderDate, XrayDate, ContactID);
      }
    }

    public void UpdateXray(int ID, string OrderDate, string XrayDate, int ContactID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXray(ID, OrderDate, XrayDate, ContactID);
      }
    }

    /// <summary>
    /// Marks the x-ray complete and links it to the given document ID.
    /// </summary>
    public void UpdateXrayComplete(int ID, Int32 DocumentID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXrayComplete(ID, DocumentID);
      }
    }

    public Xray GetXray(int ID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXray(ID);
      }
    }

    /// <summary>
    /// This overload finds an x-ray by patient case and order date through GetXrayByDate, rather
    /// than by record ID.
    /// </summary>
    public Xray GetXray(int PatientCaseID, DateTime OrderDate)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXrayByDate(PatientCaseID, OrderDate);
      }
    }

    public Xray GetLastXray(int PatientCaseID, DateTime RefDate)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetLastXray(PatientCaseID, RefDate);
      }
    }

    /// <summary>
    /// Sorts the setup list by Description in ascending order. OrderBy would throw
    /// ArgumentNullException if the business layer returned null.
    /// </summary>
    public List<XraySeriesSetup> GetXraySeriesSetupList()
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXraySeriesSetupList().OrderBy(o => o.Description).ToList();
      }
    }

    public int InsertXraySeriesSetup(string Description, string CptCode, string Views)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.InsertXraySeriesSetup(Description, CptCode, Views);
      }
    }

    public void UpdateXraySeriesSetup(int ID, string Description, string CptCode, string Views)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXraySeriesSetup(ID, Description, CptCode, Views);
      }
    }

    public void DeleteXraySeriesSetup(int ID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.DeleteXraySeriesSetup(ID);
      }
    }

    public List<XraySeries> GetXraySeriesList(int XrayID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXraySeriesList(XrayID);
      }
    }

    public XraySeries GetXraySeries(int ID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXraySeries(ID);
      }
    }

    public int InsertXraySeries(int XrayID, string Description, string CptCode, string MedicalNecessity)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.InsertXraySeries(XrayID, Description, CptCode, MedicalNecessity);
      }
    }

    public void UpdateXraySeries(int ID, string Description, string CptCode, string MedicalNecessity)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXraySeries(ID, Description, CptCode, MedicalNecessity);
      }
    }

    public void DeleteXraySeries(int ID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.DeleteXraySeries(ID);
      }
    }
    
    public List<XraySeriesView> GetXraySeriesViewList(int XraySeriesID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXraySeriesViewList(XraySeriesID);
      }
    }

    /// <summary>
    /// Returns the value from InsertXraySeriesView, and the ImageUrl is passed through unchanged.
    /// The update method below changes only the description and the taken flag.
    /// </summary>
    public int InsertXraySeriesView(int XraySeriesID, string Description, bool Taken, string ImageUrl)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.InsertXraySeriesView(XraySeriesID, Description, Taken, ImageUrl);
      }
    }

    public void UpdateXraySeriesViewDescription(int ID, string Description, bool Taken)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXraySeriesViewDescription(ID, Description, Taken);
      }
    }

    public List<XraySeriesFinding> GetXraySeriesFindingList(int XraySeriesID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        return bp.GetXraySeriesFindingList(XraySeriesID);
      }     
    }

    public void UpdateXraySeriesFinding(XraySeriesFinding r)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.UpdateXraySeriesFinding(r);
      }
    }

    /// <summary>
    /// The audit entry is written after the using block ends, so it is recorded only when the
    /// delete does not throw. The entry carries 0 as the patient ID and the x-ray ID as text.
    /// </summary>
    public void DeleteXray(int ID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        bp.DeleteXray(ID);
      }
      LogAction(0, 0, "Deletion", "Xray record deleted", "ehrXray", ID.ToString(), 0);
    }

    public List<Xray> GetXrayList(int PatientCaseID)
    {
      using (XrayBp bp = new XrayBp(DbConnStr))
      {
        // Orders the x-rays by XrayDate, newest first.
        return bp.GetXrayList(PatientCaseID).OrderByDescending(x => x.XrayDate).ToList();
      }
    }

    /// <summary>
    /// Loads the list on first use and keeps it on EthList for the life of this instance. An empty
    /// list stays cached, while a null result is fetched again on the next call.
    /// </summary>
    public List<CodeAndDesc> GetEthnicityList()
    {
      if (this.EthList == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          this.EthList = bp.GetEthnicityList();
        }
      }
      return this.EthList;
    }

    /// <summary>
    /// The EhrBp is constructed before the argument GetEthnicityList() is evaluated, so on the
    /// first call a second EhrBp is briefly opened to fill the cache. The race and language
    /// description methods below work the same way.
    /// </summary>
    public String GetEthnicityDescription(String Code)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetDemographicDescription(GetEthnicityList(), Code);
      }

    }

    public List<CodeAndDesc> GetRaceList()
    {
      if (this.RaceList == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          this.RaceList = bp.GetRaceList();
        }
      }
      return this.RaceList;
    }

    public String GetRaceDescription(String Code)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetDemographicDescription(GetRaceList(), Code);
      }
    }

    public List<CodeAndDesc> GetLanguageList()
    {
      if (this.LangList == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          this.LangList = bp.GetLanguageList();
        }
      }
      return this.LangList;
    }

    public String GetLanguageDescription(String Code)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetDemographicDescription(GetLanguageList(), Code);
      }
    }

    /// <summary>
    /// The business-layer call takes Languages, Races and Ethnicity in the reverse of this method's
    /// parameter order. Errors are logged and swallowed.
    /// </summary>
    public void UpdateDemographics(int PatientID, string Ethnicity, string Races, string Languages, bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
    {
      try
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          bp.UpdatePatientDemographic(this.Username, PatientID, Languages, Races, Ethnicity, DeclineEthnicity, DeclineRace, DeclineLanguage);
        }
      }
      catch(Exception ex)
      {
        Methods.LogError("UpdateDemographics", ex.Message);
      }
    }

    public PatientDemographic GetDemographics(int PatientID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetPatientDemographic(PatientID);
      }
    }

    /// <summary>
    /// Uses the same argument reordering as UpdateDemographics but for portal records. There is no
    /// try block, so errors reach the caller.
    /// </summary>
    public void UpdatePortalDemographics(int PortalID, string Ethnicity, string Races, string Languages, bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
    {
      using (PortalBp bp = new PortalBp(DbConnStr))
      {
        bp.UpdatePortalDemographic(PortalID, Languages, Races, Ethnicity, DeclineEthnicity, DeclineRace, DeclineLanguage);
      }
    }

    public PortalDemographic GetPortalDemographics(int PortalID)
    {
      using (PortalBp bp = new PortalBp(DbConnStr))
      {
        return bp.GetPortalDemographic(PortalID);
      }
    }

    /// <summary>
    /// Record Documented for medications
    /// </summary>
    public int MedicationsDocumented(int PatientID, DateTime DateFrom, int ProviderID)
    {
      // Records a fixed procedure code and description through InsertPatientProcedure and returns
      // its result.
      return InsertPatientProcedure(PatientID, DateFrom, ProviderID, "428191000124101", "Documentation of current medications");
    }

    public List<RecentPatientMed> GetRecentMeds()
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetRecentPatientMeds();
      }
    }

    /// <summary>
    /// Shows a SearchMedView inside a modal ControlForm and blocks until the dialog closes. It
    /// returns whatever SelectedRow holds then. preDt is handed to the view along with the prompt
    /// and the initial search text.
    /// </summary>
    public DataRow SearchMed(String title = "Medication Search", string prompt = "", String SearchText = "", DataTable preDt = null)
    {
      using (ControlForm f = new ControlForm())
      {
        using (Search.SearchMedView cont = new Search.SearchMedView())
        {
          Methods.InitializeForm(f, cont, title);
          cont.Initialize(this, prompt, SearchText, preDt);

          f.ShowDialog();
          return cont.SelectedRow;
        }
      }
    }

    /// <summary>
    /// Builds the table for the search grid in two passes. First come the recent patient
    /// supplements in name order, with ID 0 and CanDelete false. Then come catalog supplements in
    /// name order whose name is not already listed, with their real ID and CanDelete true.
    /// </summary>
    public DataRow SearchSupplement(String title = "Supplement Search", string prompt = "", String SearchText = "")
    {
      System.Data.DataTable dt = new System.Data.DataTable();
      dt.Columns.Add("ID", typeof(int));
      dt.Columns.Add("Name");
      dt.Columns.Add("delete");
      dt.Columns.Add("Form");
      dt.Columns.Add("Dosage");
      dt.Columns.Add("Frequency");
      dt.Columns.Add("CanDelete", typeof(bool));

      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        List<CydeVo.Model.RecentPatientSupplement> rl = bp.GetRecentPatientSupplements();
        List<IdAndName> fl = bp.GetSupplementList();

        foreach (var r in rl.OrderBy(x => x.Name))
        {
          dt.Rows.Add(new object[] { 0, r.Name, "", r.Form, r.Dosage, r.Frequency, false });
        }

        foreach (var f in fl.OrderBy(x => x.Name))
        {
          // The name match is exact and case-sensitive. For example, a recent "Zinc" hides the
          // catalog "Zinc" but not "zinc".
          if (!rl.Any(x => x.Name == f.Name))
          {
            dt.Rows.Add(new object[] { f.ID, f.Name, "", "", "", "", true });
          }
        }
      }

      // ID and CanDelete are passed to the presenter as a list of column names. The presenter is
      // disposed after Start returns and the selected row has been read.
      using (Search.SearchPresenter theSupplementSearch = new Search.SearchPresenter(title, dt, prompt, new List<string>() { "ID", "CanDelete" }))
      {
        theSupplementSearch.OnDelete += SuppSearch_OnDelete;
        theSupplementSearch.Start("");        
        return theSupplementSearch.SelectedRow;
      }
    }

    //Delete the selected supplement and remove it from the grid
    private void SuppSearch_OnDelete(object sender, ZendeTor.DataRowEventArgs e)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        if (e.Row.RId() > 0)
        {
          bp.DeleteSupplement(e.Row.RId());
        }
        else
        {
          bp.DeleteSupplement(e.Row.RName());
        }

      }
      // Assumes the sender is a SearchPresenter. Any other sender raises InvalidCastException. The
      // row is then removed from the presenter, identified by its ID and Name columns.
      Search.SearchPresenter c = (Search.SearchPresenter)sender;
      c.DeleteRow(e.Row, new string[] { "ID", "Name" });
    }

    /// <summary>
    /// Runs the udp_loinc_Search stored procedure in a modal SearchSprocView. The selected row is
    /// copied out before the view and form are disposed.
    /// </summary>
    public DataRow SearchLOINC(String title = "LOINC Search", string prompt = "", String SearchText = "")
    {
      DataRow dr;
      using (ControlForm f = new ControlForm())
      {
        using (Search.SearchSprocView cont = new Search.SearchSprocView())
        {
          Methods.InitializeForm(f, cont, title);
          cont.Initialize(this, prompt, "udp_loinc_Search", "LOINC", null, null, true, false, SearchText);

          f.ShowDialog();
          dr = cont.SelectedRow;
        }
      }
      return dr;
    }

    public DataRow SearchUnii(String SearchText = "")
    {
      DataRow dr;
      using (ControlForm f = new ControlForm())
      {
        using (Search.SearchSprocView cont = new Search.SearchSprocView())
        {
          Methods.InitializeForm(f, cont, "Allergy Search");
          // Same as SearchLOINC, but with the udp_unii_Search procedure, a fixed title and prompt,
          // and a list containing "Name" passed to the view.
          cont.Initialize(this, "Select an allergy item", "udp_unii_Search", "UNII", null, new List<string> { "Name" }, true, false, SearchText);

          f.ShowDialog();
          dr = cont.SelectedRow;
        }
      }
      return dr;
    }

    public DataTable GetPatientSurgeryDt(int PatientID)
    {
      // Converts the list from GetPatientSurgery into a DataTable with the ObjListToDt extension.
      return GetPatientSurgery(PatientID).ObjListToDt<PatientSurgery>();      
    }

    public List<PatientSurgery> GetPatientSurgery(int PatientID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetPatientSurgery(PatientID);
      }
    }

    public int InsertPatientSurgery(int PatientID, PatientSurgery value)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        // Only Name, Value, Trauma and Other are taken from value. The update method below changes
        // only Name and Value.
        return bp.InsertPatientSurgery(PatientID, value.Name, value.Value, value.Trauma, value.Other);
      }
    }

    public void UpdatePatientSurgery(int ID, String Name, String Value)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        bp.UpdatePatientSurgery(ID, Name, Value);
      }       
    }

    public void DeletePatientSurgery(int ID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        bp.DeletePatientSurgery(ID);
      }
    }
   
    /// <summary>
    /// By default the call returns inactive entries as well and includes "None" entries. Both flags
    /// are forwarded to the business layer.
    /// </summary>
    public List<PatientMed> GetPatientMeds(int PatientID, bool ActiveOnly = false, bool IncludeNone = true)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetPatientMedList(PatientID, ActiveOnly, IncludeNone);
      }
    }

    public List<PatientMedAllergy> GetPatientMedAllergy(int PatientID, bool ActiveOnly = false, bool IncludeNone = true)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        return bp.GetPatientMedAllergyList(PatientID, ActiveOnly, IncludeNone);
      }
    }

    /// <summary>
    /// The record is read first so that its patient ID, RXCUI and name can go into the audit entry.
    /// An unknown ID deletes nothing and logs nothing.
    /// </summary>
    public void DeletePatientMed(int ID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        PatientMed med = bp.GetPatientMed(ID);
        if(med != null)
        {
          bp.DeletePatientMed(ID);
          LogAction(med.PatientID, 0, "Delete", "Medication deleted - (" + med.RXCUI + ") " + med.Name, "ehrPatientMed", ID.ToString(), 0);
        }
      }
    }

    /// <summary>
    /// Works like DeletePatientMed, but the audit text contains only the allergy name.
    /// </summary>
    public void DeletePatientMedAllergy(int ID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        PatientMedAllergy med = bp.GetPatientMedAllergy(ID);
        if (med != null)
        {
          bp.DeletePatientMedAllergy(ID);
          LogAction(med.PatientID, 0, "Delete", "Medication Allergy deleted - " + med.Name, "ehrPatientMedAllergy", ID.ToString(), 0);
        }
      }
    }

    public void DeletePatientSupplement(int ID)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        PatientSupplement supp = bp.GetPatientSupplement(ID);
        if (supp != null)
        {
          bp.DeletePatientSupplement(ID);
          LogAction(supp.PatientID, 0, "Delete", "Supplement deleted - " + supp.Name, "ehrPatientSupplement", ID.ToString(), 0);
        }
      }
    }

    public List<PatientSupplement> GetPatientSupplements(int PatientID, bool ActiveOnly = false)
    {
      using (EhrBp bp = new EhrBp(DbConnStr))
      {
        // Orders supplements by ReportDate, most recent first.
        return bp.GetPatientSupplements(PatientID, ActiveOnly).OrderByDescending(x => x.ReportDate).ToList();
      }
    }

    /// <summary>
    /// The forms, dosages and frequencies lists are each cached on first use, with the same null
    /// and empty behaviour as the demographic lists.
    /// </summary>
    public List<string> GetSupplementForms()
    {
      if(SuppForms == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          SuppForms = bp.GetSupplementForms();
        }
      }
      return SuppForms;
    }

    public List<string> GetSupplementDosages()
    {
      if (SuppDosages == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          SuppDosages = bp.GetSupplementDosages();
        }
      }
      return SuppDosages;
    }

    public List<string> GetSupplementFrequencies()
    {
      if (SuppFrequencies == null)
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          SuppFrequencies = bp.GetSupplementFrequencies();
        }
      }
      return SuppFrequencies;
    }

    /// <summary>
    /// Returns the ID of an existing "None" entry for this report date instead of inserting a
    /// duplicate. It returns 0 if an exception is logged.
    /// </summary>
    public int InsertNoActiveMeds(int PatientID, DateTime ReportDate)
    {
      try
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          //Check if we already have a "None" for the date
          var mList = bp.GetPatientMedListByDate(PatientID, true, true, ReportDate);
          foreach (var med in mList)
          {
            // DateTime equality compares the full value, time included. For example, a stored
            // entry at 00:00 does not match a ReportDate at 09:00 on the same day, so a new entry
            // would be inserted.
            if (med.ReportDate == ReportDate && med.None)
            {
              return med.ID;
            }
          }
          // Reached only when no matching "None" entry exists. The new entry records
          // this.Username.
          return bp.InsertNoActiveMeds(this.Username, PatientID, ReportDate);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("InsertNoActiveMeds", ex.Message);
      }
      return 0;
    }

    /// <summary>
    /// Forwards every field with this.Username and a fixed false after ReportDate. It returns the
    /// business layer's result, or 0 after a logged exception.
    /// </summary>
    public int InsertPatientMed(int PatientID, DateTime ReportDate, String RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, bool Active, String Form, String Quantity, String Dosage, String Frequency, String Route, int Refills, String Instructions)
    {
      try
      {
        using (EhrBp bp = new EhrBp(DbConnStr))
        {
          return bp.InsertPatientMed(this.Username, PatientID, ReportDate, false, RXCUI, CVXcode, Name, RxDate, RxDateEnd, Active, Form, Quantity, Dosage, Frequency, Route, Refills, Instructions);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("InsertPatientMed", ex.Message);
      }
      return 0;
    }
  }
}
