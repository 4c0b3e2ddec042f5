/*
 * Fills a narrative's prognosis section with an HTML note editor placed inside MainPanel, taking
 * its text either from the patient's initial visit or from free typing. Initialize must run first:
 * it copies the ids from the narrative, restores the saved choice and text from the code/value
 * list, and generates text only when no text was saved. Changing the option regenerates the text,
 * and Save writes both the choice and the HTML under the given narrative id.
 */
using System;
using System.Collections.Generic;
using CydeVo;
using CydeVo.Model;

namespace CalroRio.Modules.PINarrative
{
  public partial class PrognosisView : System.Windows.Forms.UserControl
  {
    private NorroTra.Modules.EhrVisit.NoteModuleHtmlView Editor;

    public PrognosisView()
    {
      this.InitializeComponent();
    }

    public void Initialize(
      ZendeTor.IEhrDataAccess db,
      Narrative nar,
      List<CodeAndValue> values)
    {
      this.Db = db;
      this.PatientID = nar.PatientID;
      this.PatientCaseID = nar.PatientCaseID;
      this.PortalID = nar.PortalID;
      this.ReportDate = nar.ReportDate;
      // An empty saved setting falls back to "first", the value GenerateText uses to pull the
      // initial-visit prognosis.
      if (Helpers.GetValue(values, "PrognosisSettings").Length > 0)
        this.SelectEditor.Value = Helpers.GetValue(values, "PrognosisSettings");
      else
        this.SelectEditor.Value = "first";
      this.Editor = new NorroTra.Modules.EhrVisit.NoteModuleHtmlView();
      this.MainPanel.Controls.Add(this.Editor);
      this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Editor.Initialize("Prognosis", this.PatientID, this.PatientCaseID, false);
      // Saved text takes priority over generation, so earlier edits are kept when the narrative is
      // reopened.
      if (Helpers.GetValue(values, "PrognosisText").Length > 0)
        this.Editor.Html = Helpers.GetValue(values, "PrognosisText");
      else
        this.GenerateText();
    }

    private ZendeTor.IEhrDataAccess Db { get; set; }

    private int PatientCaseID { get; set; }

    private int PatientID { get; set; }

    private int PortalID { get; set; }

    private DateTime ReportDate { get; set; }

    public bool Save(int ID)
    {
      using (NarrativeBp narrativeBp = new NarrativeBp(this.Db.DbConnStr))
      {
        narrativeBp.UpdateNarrativeValue(ID, "PrognosisSettings", this.SelectEditor.Value.ToString());
        narrativeBp.UpdateNarrativeValue(ID, "PrognosisText", this.Editor.Html);
      }
      return true;
    }

    private void GenerateText()
    {
      string choice = this.SelectEditor.Value.ToString();
      // For "custom", neither branch matches, so the current HTML stays as it is. A PortalID of
      // zero or less also leaves the text unchanged.
      if (!(choice == "first"))
      {
        if (!(choice == "final") || this.PortalID <= 0)
          return;
        Portal portal = this.Db.GetPortal(this.PortalID);
        using (NarrativeBp narrativeBp = new NarrativeBp(this.Db.DbConnStr))
        {
          this.Editor.Html = narrativeBp.GetLastVisitPrognosis(this.PatientCaseID, portal.VisitDate.Value, this.ReportDate);
        }
      }
      else
      {
        if (this.PortalID <= 0)
          return;
        Portal portal = this.Db.GetPortal(this.PortalID);
        using (NarrativeBp narrativeBp = new NarrativeBp(this.Db.DbConnStr))
        {
          this.Editor.Html = narrativeBp.GetFirstVisitPrognosis(this.PatientCaseID, portal.VisitDate.Value, this.ReportDate);
        }
      }
    }

        private void SelectEditor_ValueChanged(object sender, System.EventArgs e)
        {
            // Setting SelectEditor.Value inside Initialize raises this event before the editor
            // exists, so this check skips that first call.
            if (this.Editor == null)
                return;
            // The editor can be typed in only for "custom". Other choices get their text from
            // GenerateText.
            this.Editor.Enabled = this.SelectEditor.Value.ToString() == "custom";
            this.GenerateText();
        }
    }
}
