/*
 * Lets the user pick a default for each of three spine regions from one shared list of names,
 * saved as user settings. Initialize fills the three combo editors and sets their starting text.
 * After that, each editor's ValueChanged handler saves its own setting key and raises
 * OnValueChanged with that key and the new text, so a host can react without reading the settings
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
  public partial class ObvetroDefaultView : UserControl
  {


    /*****************************************************************
    * Fields and Properties
    *****************************************************************/
    #region Fields and Properties

    

    IEhrDataAccess Db { get; set; }

    #endregion Fields and Properties


    /*****************************************************************
    * Methods
    *****************************************************************/
    #region Methods


    public ObvetroDefaultView()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Must run before the user can edit any editor, because the ValueChanged handlers call Db.
    /// </summary>
    public void Initialize(IEhrDataAccess db)
    {
      Db = db;

      // Only the names are kept, and the same list instance is bound to all three editors.
      var list = new List<string>();
      foreach (Obvetro x in db.GetObveTroList(false, true))
      {
        list.Add(x.Name);
      }

      this.CervicalEditor.DataSource = list;
      this.ThoracicEditor.DataSource = list;
      this.LumbarEditor.DataSource = list;

      // A missing setting falls back to an empty string, which leaves that editor blank.
      this.CervicalEditor.Text = db.GetUserSetting("DefAdjTypeC", "");
      this.ThoracicEditor.Text = db.GetUserSetting("DefAdjTypeT", "");
      this.LumbarEditor.Text = db.GetUserSetting("DefAdjTypeL", "");
    }

    #endregion Methods


    /*****************************************************************
    * Events
    *****************************************************************/
    #region Events


    public event EventHandler<CodeAndValueEventArgs> OnValueChanged;


    /// <summary>
    /// The key written here is the one Initialize reads, so the choice comes back the next time.
    /// </summary>
    private void CervicalEditor_ValueChanged(object sender, EventArgs e)
    {
      Db.UpdateUserSetting("DefAdjTypeC", this.CervicalEditor.Text);
      if (OnValueChanged != null)
        OnValueChanged(this, new CodeAndValueEventArgs("DefAdjTypeC", this.CervicalEditor.Text));
    }


    private void ThoracicEditor_ValueChanged(object sender, EventArgs e)
    {
      Db.UpdateUserSetting("DefAdjTypeT", this.ThoracicEditor.Text);
      if (OnValueChanged != null)
        OnValueChanged(this, new CodeAndValueEventArgs("DefAdjTypeT", this.ThoracicEditor.Text));
    }


    private void LumbarEditor_ValueChanged(object sender, EventArgs e)
    {
      Db.UpdateUserSetting("DefAdjTypeL", this.LumbarEditor.Text);
      if (OnValueChanged != null)
        OnValueChanged(this, new CodeAndValueEventArgs("DefAdjTypeL", this.LumbarEditor.Text));
    }


    #endregion Events


  }
}
