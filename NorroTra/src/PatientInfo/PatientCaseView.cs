/*
 * Loads one patient case into editors and writes each edited field straight back to the case
 * model. It raises events so the host can refresh the case description, the financial category
 * panel or sibling cases. Initialize must run first, because it sets the patient and case IDs that
 * the PatientData and Case lookups depend on; it fills the lookup lists, then assigns the values.
 * The Loading flag is raised for every programmatic change, so the change handlers, which all
 * return early on it, don't save what was just loaded. The public loaders restore the flag's
 * previous value rather than clearing it, so they are safe to call during Initialize.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

#endregion

namespace NorroTra.Modules.PatientInfo
{
  /// <summary>
  /// The editable head of one patient case (description, case type, financial category, provider,
  /// onset, injury, default and active flags), shown above the case's financial category in
  /// PatientCaseWithFinCatView. Each edit is saved to the case as it is left, as in BasicCaseView.
  /// </summary>
  public partial class PatientCaseView : UserControl
  {
    public PatientCaseView()
    {
      InitializeComponent();
    }

    public event EventHandler<IntEventArgs> OnDelete;

    public event EventHandler<IntEventArgs> OnCopy;

    /// <summary>Raised with the ID of a patient financial category created from this case.</summary>
    public event EventHandler<IntEventArgs> OnNewFinCat;

    public event EventHandler OnRefreshCaseDescription;

    public event EventHandler OnActiveChanged;

    public event EventHandler<IntEventArgs> OnLoadPatientFinCat;

    /// <summary>ID is this case, Value the case that was the default before.</summary>
    public event EventHandler<IdAndIntEventArgs> OnDefaultCaseSet;

    private IUserInfo TheUser => Constants.TheUser;

    private int PatientID { get; set; }

    /// <summary>
    /// Both this and Case are looked up again through TheUser.Location on every access, using
    /// PatientID and PatientCaseID, so they depend on Initialize having set those.
    /// </summary>
    private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

    private IPatientCaseViewModel Case => PatientData.GetCase(PatientCaseID);

    /// <summary>
    /// True while the view sets editor values itself; every change handler returns early while it
    /// is set.
    /// </summary>
    private bool Loading { get; set; }
    public int PatientCaseID { get; set; }

    public void Initialize(int patientId, int patientCaseId)
    {
      Loading = true;
      PatientID = patientId;
      PatientCaseID = patientCaseId;

      // The provider type is stored on each search box so one shared search handler knows which
      // kind of doctor to look for.
      RendEditor.SetID("ProvType", ProvType.Rendering);
      ReferEditor.SetID("ProvType", ProvType.Referring);
      foreach (var editor in new[] {RendEditor, ReferEditor})
      {
        editor.OnSearch += DoctorEditor_Search;
        editor.OnClear += DoctorEditor_Clear;
      }

      var vw = Case;

      // Lookup rows are added before the values are assigned below, so the combos can match the
      // case's IDs to rows.
      foreach (var ct in TheUser.Location.GetCaseTypes(vw.CaseTypeID))
        CaseTypeDataSource.Rows.Add(ct.ID, ct.Code, ct.Description);
      CaseTypeEditor.SizeCombo(false);

      foreach (var n in TheUser.Location.GetNocList())
        NocDataSource.Rows.Add(n.ID, n.Description);

      DescriptionEditor.Text = vw.Description;
      CaseTypeEditor.Value = vw.CaseTypeID;
      NocEditor.Value = vw.NOCID;
      OnsetEditor.Value = vw.Onset;
      RendEditor.ID = vw.RendProvID;
      ReferEditor.ID = vw.ReferProvID;
      foreach (var ctrl in new[] {RendEditor, ReferEditor})
        SetDoctorDisplay(ctrl);

      LoadFinCats();
      LoadDefault();

      ActiveEditor.Checked = vw.Active;
      // Disabling covers the whole view, so the Active box is re-enabled right after; otherwise an
      // inactive case could not be reactivated.
      if (!vw.Active) Methods.DisableControls(this);
      ActiveEditor.Enabled = true;

      Loading = false;
    }

    /// <summary>Shows whether this case is the default; the default can't be unset here, only moved.</summary>
    public void LoadDefault()
    {
      var wasLoading = Loading;
      Loading = true;
      DefaultEditor.Checked = Case.IsDefault;
      // Example: an active case that isn't the default gets an enabled box; once it becomes the
      // default, or if it is inactive, the box is locked.
      DefaultEditor.Enabled = !Case.IsDefault && Case.Active;
      Loading = wasLoading;
    }

    public void LoadOnsetDate(DateTime? value)
    {
      var wasLoading = Loading;
      Loading = true;
      OnsetEditor.Value = value;
      Loading = wasLoading;
    }

    public void ReloadPatientFinCatList()
    {
      var wasLoading = Loading;
      Loading = true;
      LoadFinCats();
      Loading = wasLoading;
    }

    /// <summary>
    /// The patient's own categories (ID is the financial class, PatientFinCatID the patient record),
    /// then each class of the location as "Create New" with PatientFinCatID 0, as in NewCaseView.
    /// </summary>
    private void LoadFinCats()
    {
      // Cleared first so a reload doesn't duplicate rows.
      FinCatDataSource.Rows.Clear();
      foreach (IPatientFinCatViewModel fin in PatientData.GetFinCats(Case.PatientFinCatID))
        FinCatDataSource.Rows.Add(fin.FinCatID, fin.ID, fin.EntryDate.NiceDate(), fin.FinCat, fin.Description);

      // The first column holds the class ID in both kinds of row; the second column is 0 for
      // Create New, which is what PatientFinCatEditor_AfterCloseUp tests.
      foreach (FinCat finClass in TheUser.Location.GetFinCats(true))
        FinCatDataSource.Rows.Add(finClass.ID, 0, "Create New", finClass.Code, finClass.Description);

      PatientFinCatEditor.SizeCombo(true);
      SelectFinCat(Case.PatientFinCatID);
    }

    private void SelectFinCat(int patientFinCatId)
    {
      // Selects the first row whose PatientFinCatID matches; with no match the current selection
      // stays.
      foreach (UltraGridRow row in PatientFinCatEditor.Rows)
      {
        if (row.GInt("PatientFinCatID") == patientFinCatId)
        {
          PatientFinCatEditor.SelectedRow = row;
          return;
        }
      }
    }

    private void SetDoctorDisplay(SearchBox ctrl)
    {
      // An ID above zero shows the provider's name with a clear button; zero or below blanks the
      // text and offers search instead.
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

    /// <summary>
    /// Field-specific follow-ups run only when Case.UpdateField returns true. For the financial
    /// category and the case type, the case's cached PatientFinCat object and CaseType code are
    /// refreshed before OnRefreshCaseDescription fires, so listeners read the new values.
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
        else if (code == "Description")
        {
          OnRefreshCaseDescription?.Invoke(this, EventArgs.Empty);
        }
      }
    }

    private void TextEditor_Leave(object sender, EventArgs e)
    {
      if (Loading) return;
      // Each text editor's Tag holds the field code, and the text is trimmed before saving.
      UpdateField(((Control) sender).Tag.ToString(), ((Control) sender).Text.Trim());
    }

    private void Combo_AfterCloseUp(object sender, EventArgs e)
    {
      var combo = (UltraCombo) sender;
      if (Loading || combo.Value == null) return;
      UpdateField(combo.Tag.ToString(), combo.Value);
    }

    /// <summary>
    /// A "Create New" row makes the patient's category of that class first, then links it.
    /// </summary>
    private void PatientFinCatEditor_AfterCloseUp(object sender, EventArgs e)
    {
      if (Loading || PatientFinCatEditor.SelectedRow == null) return;
      int finCatId = PatientFinCatEditor.SelectedRow.GInt("PatientFinCatID");
      // Example: choosing Create New on a row whose GId() is 7 calls CreatePatientFinCat(7). If
      // that returns 42, the case is linked to 42, OnNewFinCat(42) is raised, and the list is
      // rebuilt so the new record appears and is selected. A result of 0 or less stops before
      // anything is linked.
      if (finCatId == 0)
      {
        finCatId = PatientData.CreatePatientFinCat(PatientFinCatEditor.SelectedRow.GId());
        if (finCatId <= 0) return;
        UpdateField("PatientFinCatID", finCatId);
        OnNewFinCat?.Invoke(this, new IntEventArgs(finCatId));
        ReloadPatientFinCatList();
      }
      else
      {
        UpdateField("PatientFinCatID", finCatId);
      }
    }

    private void OnsetEditor_ValueChanged(object sender, EventArgs e)
    {
      if (Loading) return;
      var prev = Case.Onset;
      var onset = (DateTime?) OnsetEditor.Value;
      // Only the date parts are compared, so changing the time alone saves nothing; null to null
      // counts as equal, but null to a date does not.
      if (prev?.Date == onset?.Date) return;
      PatientData.ChangeOnsetDate(PatientCaseID, onset, prev,
        $"Onset changed from {prev.NiceDate()} to {onset.NiceDate()}");
      OnRefreshCaseDescription?.Invoke(this, EventArgs.Empty);
    }

    private void DefaultEditor_CheckedChanged(object sender, EventArgs e)
    {
      // Only checking acts here; the default moves when it is checked on another case.
      if (Loading || !DefaultEditor.Checked) return;
      // Read before the update, so the event carries the case that was the default before.
      int lastDefaultId = PatientData.DefCaseID;
      PatientData.UpdateDefaultCase(PatientCaseID);
      LoadDefault();
      OnDefaultCaseSet?.Invoke(this, new IdAndIntEventArgs(PatientCaseID, lastDefaultId));
    }

    private void ActiveEditor_CheckedChanged(object sender, EventArgs e)
    {
      if (Loading) return;
      // Saves first, then toggles the controls and re-enables the Active box. It then reloads the
      // default box, whose enabled state depends on Active.
      UpdateField("Active", ActiveEditor.Checked);
      if (ActiveEditor.Checked) Methods.EnableControls(this);
      else Methods.DisableControls(this);
      ActiveEditor.Enabled = true;
      LoadDefault();
      OnActiveChanged?.Invoke(this, EventArgs.Empty);
    }

    private void CopyButton_Click(object sender, EventArgs e)
    {
      OnCopy?.Invoke(this, new IntEventArgs(PatientCaseID));
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
      OnDelete?.Invoke(this, new IntEventArgs(PatientCaseID));
    }

    private void DoctorEditor_Search(object sender, TextEventArgs e)
    {
      // The provider type set in Initialize; a box without one is ignored.
      var typeObj = ((SearchBox) sender).GetID("ProvType");
      if (typeObj == null) return;

      // On a successful search the box's ID is saved under the field code in its Tag, and the
      // display switches to the provider's name with a clear button.
      if (TheUser.Location.DoctorSearch((ProvType) typeObj, (SearchBox) sender))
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
  }
}
