/*
 * Shows and edits the basic fields of one patient case: description, case type and provider.
 * Initialize must run before use: it stores the patient and case IDs, hooks the editor handlers,
 * fills the lookup rows and copies the case's values into the editors. Each later edit goes
 * through UpdateField, which uses the editor's Tag as the field code and writes straight to the
 * case model. Dispose detaches the same handler set that Initialize attached.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;

#endregion

namespace NorroTra.Modules.PatientInfo
{
  public partial class BasicCaseView : UserControl
  {
    public BasicCaseView()
    {
      InitializeComponent();
    }

    public event EventHandler OnRefreshCaseDescription;

    public event EventHandler OnActiveChanged;

    public event EventHandler<IntEventArgs> OnLoadPatientFinCat;

    private IUserInfo TheUser => Constants.TheUser;

    private int PatientID { get; set; }

    /// <summary>
    /// Resolved again on every access, so it always follows the current PatientID; Case does the
    /// same with PatientCaseID.
    /// </summary>
    private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

    private IPatientCaseViewModel Case => PatientData.GetCase(PatientCaseID);

    private bool Loading { get; set; }
    public int PatientCaseID { get; set; }

    /// <summary>
    /// Both IDs must be set before Case is read, because Case resolves the patient and the case
    /// through them.
    /// </summary>
    public void Initialize(int patientId, int patientCaseId)
    {
      Loading = true;
      PatientID = patientId;
      PatientCaseID = patientCaseId;

      // attach these events after Loading is set to true
      Methods.AddControlEvents(this, TextEditor_Leave,
        Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp);

      RendEditor.SetID("ProvType", ProvType.PRACTICE);

      foreach (var editor in new[]
        {RendEditor}
      )
      {
        editor.OnSearch += DoctorEditor_Search;
        editor.OnClear += DoctorEditor_Clear;
      }

      // Resolved once here so every value loaded below comes from the same case object.
      var vw = Case;


      // Rows are added before the combo's Value is set below, so that the stored ID can match a
      // row by its ID column.
      foreach (var ct in TheUser.Location.GetCaseTypes(vw.CaseTypeID))
        CaseTypeDataSource.Rows.Add(ct.ID, ct.Code, ct.Description);
      Ultra.SizeCombo(CaseTypeEditor, false);

      foreach (var n in TheUser.Location.GetNocList())
        NocDataSource.Rows.Add(n.ID, n.Description);

      DescriptionEditor.Text = vw.Description;
      CaseTypeEditor.Value = vw.CaseTypeID;
      RendEditor.ID = vw.RendProvID;

      // Sets the provider name and the clear or search button to match the loaded ID.
      foreach (var ctrl in new[] {RendEditor})
        SetDoctorDisplay(ctrl);
      
      // Opening a case makes it the default; an inactive case keeps its state. This view has no
      // Active control, so its editors stay enabled.
      if(!vw.IsDefault) PatientData.UpdateDefaultCase(PatientCaseID);

      Loading = false;
    }

    /// <summary>
    /// A positive ID shows the doctor's name with a clear button. Zero or a negative ID shows empty
    /// text with a search button.
    /// </summary>
    private void SetDoctorDisplay(SearchBox ctrl)
    {
      if (ctrl.ID > 0)
      {
        ctrl.Display = ctrl.DisplayText = TheUser.Location.GetDoctorName(ctrl.ID);
        ctrl.ShowClearButton();
        ctrl.HideSearchButton();
      }
      else
      {
        ctrl.Display = ctrl.DisplayText = "";
        ctrl.HideClearButton();
        ctrl.ShowSearchButton();
      }
    }

    #region UI Event Handlers

    private void Deactivate()
    {
      UpdateField("Active", false);
      Methods.DisableControls(this);
      OnActiveChanged?.Invoke(this, EventArgs.Empty);
    }

    private void Activate()
    {
      UpdateField("Active", true);
      Methods.EnableControls(this);
      OnActiveChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Follow-up work runs only when Case.UpdateField returns true. For example, ("CaseTypeID", 3)
    /// stores the code from GetCaseTypeCode(3) on the case and then raises
    /// OnRefreshCaseDescription.
    /// </summary>
    private void UpdateField(string code, object value)
    {
      if (Case.UpdateField(code, value))
      {
        if (code == "PatientFinCatID")
        {
          Case.PatientFinCat = PatientData.GetFinCat((int) value);
          OnRefreshCaseDescription?.Invoke(this, EventArgs.Empty);
          OnLoadPatientFinCat?.Invoke(this, new IntEventArgs((int) value));
        }
        else if (code == "CaseTypeID")
        {
          Case.CaseType = TheUser.Location.GetCaseTypeCode((int) value);
          OnRefreshCaseDescription?.Invoke(this, EventArgs.Empty);
        }
      }
    }

    private void TextEditor_Leave(object sender, EventArgs e)
    {
      // Leaving DescriptionEditor (Tag "Description") with "  Knee  " sends ("Description",
      // "Knee").
      UpdateField(((Control) sender).Tag.ToString(), ((Control) sender).Text.Trim());
    }

    private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
    {
      UpdateField(((Control) sender).Tag.ToString(), ((UltraComboEditor) sender).Text);
    }

    private void Combo_AfterCloseUp(object sender, EventArgs e)
    {
      UpdateField(((Control) sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo) sender).Value);
    }

    private void Combo_Leave(object sender, EventArgs e)
    {
      UpdateField(((Control) sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo) sender).Value);
    }

    /// <summary>
    /// The provider type comes from the value stored with SetID. If none is set, no search runs.
    /// </summary>
    private void DoctorEditor_Search(object sender, TextEventArgs e)
    {
      var typeObj = ((SearchBox) sender).GetID("ProvType");
      if (typeObj == null) return;

      var type = (ProvType) typeObj;

      // The field and the display change only when DoctorSearch returns true.
      if (TheUser.Location.DoctorSearch(type, (SearchBox) sender))
      {
        UpdateField(((Control) sender).Tag.ToString(), ((SearchBox) sender).ID);
        SetDoctorDisplay((SearchBox) sender);
      }
    }

    private void DoctorEditor_Clear(object sender, EventArgs e)
    {
      ((SearchBox) sender).ID = 0;

      UpdateField(((Control) sender).Tag.ToString(), 0);
      SetDoctorDisplay((SearchBox) sender);
    }

    #endregion

    #region Member Functions

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
        // Passes the same handlers that Initialize gave to AddControlEvents.
        Methods.RemoveControlEvents(this, TextEditor_Leave,
          Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp);
      }

      base.Dispose(disposing);
    }

    #endregion
  }
}
