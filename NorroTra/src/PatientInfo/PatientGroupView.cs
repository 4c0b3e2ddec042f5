/*
 * A user control for creating a patient group. Initialize binds the group-type combo to the
 * location's types and selects ID 1. The user picks a type and enters a description, and Save
 * inserts the group and closes the parent form. Callers then read Saved, ID and Description.
 * AddButton creates a new group type in place, and changing the type fills in or clears a
 * family-name default description.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Newtonsoft.Json;
using CydeVo;
using ZendeTor;
using System;
using System.Data;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
  public partial class PatientGroupView : UserControl
  {
    public PatientGroupView()
    {
      InitializeComponent();
    }
    /// <summary>
    /// LastName is set before binding because setting TypeEditor.Value raises ValueChanged, which
    /// reads LastName.
    /// </summary>
    public void Initialize(string prompt, string lastName)
    {
      PromptLabel.Text = prompt;
      LastName = lastName;

      TypeEditor.DataSource = Methods.ObjListToDt(MyLoc.GetPatientGroupTypes(false), "", true);
      TypeEditor.DisplayMember = "Description";
      TypeEditor.ValueMember = "ID";

      TypeEditor.Value = 1;
    }
    public bool Saved { get; private set; }
    public int ID { get; private set; }
    public string Description { get; private set; }
    #region Private PROPERTIES
    private IUserInfo TheUser { get { return Constants.TheUser; } }
    private ILocationData MyLoc { get { return TheUser.Location; } }
    private string LastName { get; set; }

    /// <summary>
    /// Returns 0 when nothing is selected, and Save treats 0 as no type chosen.
    /// </summary>
    private int GroupTypeID
    {
      get
      {
        if (TypeEditor.Value != null)
          return (int)TypeEditor.Value;
        return 0;
      }
    }
    #endregion  

    #region PRIVATE METHODS
    /// <summary>
    /// Returns false without inserting when no type is chosen or the trimmed description is blank.
    /// Otherwise it keeps the ID returned by the insert.
    /// </summary>
    private bool Save()
    {
      if (GroupTypeID == 0 || DescriptionEditor.Text.Trim().Length == 0)
        return false;

      using (var bpData = new PatientBp(TheUser.ConnectionString))
        ID = bpData.InsertPatientGroup(new CydeVo.Model.PatientGroup(ID, GroupTypeID, DescriptionEditor.Text.Trim()));
      Description = DescriptionEditor.Text.Trim();

      Saved = true;
      return true;
    }
    #endregion

    #region UI Events
    private void AddButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();

      var added = Methods.GetValueSaved("New Group Type", "Please enter a description for the new group type.", "", 50, true, false, UIElementBorderStyle.Solid, false, "");
      if (added.Value)
      {
        var id = MyLoc.InsertPatientGroupType(added.Data);
        var dt = (DataTable)TypeEditor.DataSource;
        // Adds the row to the bound DataTable so the new type shows without reloading, then
        // selects it.
        dt.Rows.Add(new object[] { id, added.Data, false });
        TypeEditor.Value = id;
      }

      this.ShowDefaultCursor();
    }
    private void SaveButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      // If Save fails the form stays open and no message is shown.
      if (Save())
        this.ParentForm.Close();
      this.ShowDefaultCursor();
    }
    private void CancelledButton_Click(object sender, EventArgs e)
    {
      this.ParentForm.Close();
    }
    private void TypeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      Ultra.HideGridCol(e.Layout.Bands[0], new[] { "ID", "Locked" });
      Ultra.SizeCombo((UltraCombo)sender, false);
    }
    private void TypeEditor_ValueChanged(object sender, EventArgs e)
    {
      if (TypeEditor.Value == null)
        return;

      // For example, with LastName "Smith" and an empty description, choosing Family fills in "The
      // Smith Family". Choosing another type clears the text only while it still matches that
      // default exactly, so edited text is kept.
      if (DescriptionEditor.Text.Trim().Length == 0 && TypeEditor.SelectedRow.GDescription() == "Family")
        DescriptionEditor.Text = $"The {LastName} Family";
      else if (TypeEditor.SelectedRow.GDescription() != "Family" && DescriptionEditor.Text == $"The {LastName} Family")
        DescriptionEditor.Text = "";
    }
    #endregion
  }
}
