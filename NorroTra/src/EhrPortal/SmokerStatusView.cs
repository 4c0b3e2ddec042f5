/*
 * A WinForms control that shows and edits one patient's smoking status for a single visit date.
 * Initialize fills both combos from IEhrDataAccess and reads the status for VisitDate through
 * EhrBp. If a status is found, LoadStatus shows it; if not, a portal answer may preselect an
 * option. While the Loading flag is false, any value change writes the status straight back and
 * raises OptionChanged. AddButton switches between starting a new status for VisitDate and
 * cancelling it, which restores the earlier status.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrPortal
{
  /// <summary>
  /// User interface for creating and updating a patient's status regarding smoking.
  /// </summary>
  public class SmokerStatusView : UserControl, ISmokingView
  {
    private IContainer components;
    private UltraLabel Label1;
    private UltraLabel Label2;
    private UltraLabel Label3;
    private UltraTextEditor SentenceEditor;
    private UltraLabel Label4;
    private UltraLabel StatusDateLabel;
    private UltraButton AddButton;
    private UltraCombo CessationEditor;
    private UltraCombo OptionEditor;

    private IEhrDataAccess Db { get; set; }
    private IPatientData Pt { get; set; }

    /// <summary>
    /// Controls the date for which a visit is to be modified.
    /// </summary>
    public DateTime VisitDate { get; set; }

    /// <summary>
    /// Gets or sets whether a patient does or does not smoke.
    /// </summary>
    public int Smoker
    {
      get
      {
        // A null value or the blank entry (ID 0) gives -1. Any other choice gives 1 or 0, read
        // from the Smoker column of the selected row.
        if (OptionEditor.Value != null && (int)OptionEditor.Value != 0)
        {
          return (OptionEditor.SelectedRow.GBool("Smoker")  ? 1 : 0);
        }
        else
        {
          return -1;
        }
      }
      // The value is stored as an option ID, which is the combo's value member.
      set { OptionEditor.Value = value; }
    }

    // The focused smoker status.
    private PatientSmokingStatus Status { get; set; }

    // The existing status, kept while a new one is being added.
    private PatientSmokingStatus PriorStatus { get; set; }

    // Switch to look for loading.
    private bool Loading { get; set; }

    /// <summary>
    /// Registered event will be called when the smoking option changes.
    /// </summary>
    public event EventHandler OptionChanged;

    /// <summary>
    /// Constructor for a control to edit structured data.
    /// </summary>
    public SmokerStatusView()
    {
      InitializeComponent();
      // Loading stays true until the end of Initialize. This keeps value changes made in code from
      // saving.
      Loading = true;
    }

    /// <summary>
    /// Initialize starting options.
    /// </summary>
    public void Initialize(IEhrDataAccess db, IPatientData pt, DateTime visitDate, int portalId = 0)
    {
      Db = db;
      Pt = pt;
      VisitDate = visitDate;
      var opts = db.GetSmokingOptionList(true);
      // This blank entry with ID 0 is listed first, so the combo can show that nothing is chosen.
      var firstOpt = new SmokingOption() { ID = 0, Description = "", Smoker = false, SNOMED_CID = "", Value = "" };
      var source = new BindingList<SmokingOption>() { firstOpt };
      foreach (var opt in opts)
      {
        source.Add(opt);
      }
      OptionEditor.ValueMember = "ID";
      OptionEditor.DisplayMember = "Description";
      OptionEditor.DataSource = source;
      OptionEditor.Value = 0;

      var cessationOpts = new BindingList<IdCodeDesc>(db.GetSmokingCessationList());
      CessationEditor.ValueMember = "ID";
      CessationEditor.DisplayMember = "Description";
      CessationEditor.DataSource = cessationOpts;
      // Cessation ID 1 is the fallback used throughout: SetSentence adds cessation text only for
      // IDs above 1, and Save stores 1 when nothing is chosen.
      CessationEditor.Value = 1;

      using (var bp = new EhrBp(db.DbConnStr))
      {
        Status = bp.GetPatientSmokingStatus(Pt.ID, VisitDate);
      }
      if (Status != null)
      {
        LoadStatus();
      }
      else
      {
        StatusDateLabel.Text = VisitDate.ToShortDateString();
        // With no existing status there is nothing to add over, so the editors stay enabled for a
        // status on VisitDate.
        AddButton.Visible = false;
        if (portalId > 0)
        {
          // loading a new status from portal answers
          var q = db.GetPortalQuestion(portalId, "Smoke");
          if (q != null)
          {
            // The answer is matched without regard to case: "no" selects option 4, "occasionally"
            // selects 11, and any other answer selects 1. Loading is still true here, so this
            // choice is not saved yet.
            switch (q.Answer.ToLower())
            {
              case "no":
                OptionEditor.Value = 4;
                break;
              case "occasionally":
                OptionEditor.Value = 11;
                break;
              default:
                OptionEditor.Value = 1;
                break;
            }
          }
        }
      }
      Loading = false;
    }

    // Patient Status
    private void LoadStatus()
    {
      StatusDateLabel.Text = Status.StatusDate.NiceDate();
      OptionEditor.Value = Status.SmokingOptionID;
      CessationEditor.Value = Status.SmokingCessationID;
      SentenceEditor.Text = Status.Sentence;
      // The lookup can return a status from another date. Such a status is shown read-only, and
      // AddButton is offered instead.
      if (Status.StatusDate != VisitDate)
      {
        // Don't allow editing of a status from another visit date!
        OptionEditor.Enabled = false;
        CessationEditor.Enabled = false;
        SentenceEditor.Enabled = false;
        AddButton.Visible = true;
      }
      else
      {
        AddButton.Visible = false;
      }
    }

    // Create the statement.
    private void SetSentence()
    {
      if (OptionEditor.Value == null) return;
      // The statement starts from the selected option's value. For example, "Smokes daily" with a
      // cessation row whose value is "was counselled" becomes "Smokes daily and was counselled."
      // When no cessation above 1 applies, only a period is added.
      var sentence = OptionEditor.SelectedRow.GValue();
      if (OptionEditor.SelectedRow.GBool("Smoker"))
      {
        if (CessationEditor.Value != null && (Convert.ToInt32(CessationEditor.Value) > 1))
        {
          sentence += " and "+CessationEditor.SelectedRow.GValue()+".";
        }
        else
        {
          sentence += ".";
          // Setting cessation back to 1 here also raises Editor_ValueChanged.
          CessationEditor.Value = 1;
        }
      }
      else
      {
        sentence += ".";
        CessationEditor.Value = 1;
      }
      sentence = Pt.FormatText(sentence);
      SentenceEditor.Text = sentence;
    }

    // Save the patient status.
    private void Save()
    {
      // Saving is keyed to VisitDate, not Status.StatusDate, so edits always go to the visit's own
      // record.
      int option = Convert.ToInt32(OptionEditor.Value);
      int cessation;
      if (CessationEditor.Value == null)
        cessation = 1;
      else
        cessation = Convert.ToInt32(CessationEditor.Value);
      Db.UpdateSmokingStatus(Pt.ID, VisitDate, option, cessation, SentenceEditor.Text);
      OptionChanged?.Invoke(this, EventArgs.Empty);
    }

    private void Editor_ValueChanged(object sender, EventArgs e)
    {
      if (Loading) return;
      // A disabled SentenceEditor means a status from another date is shown. In that case the
      // statement is not rebuilt.
      if (SentenceEditor.Enabled) SetSentence();
      Save();
    }

    private void OptionEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];
      Ultra.HideGridCols(band);
      // All grid columns are hidden first, then only the named ones are shown.
      Ultra.ShowGridCols(band, new string[] { "Description", "Smoker" });
      Ultra.SizeCombo(OptionEditor, true);
    }

    private void CessationEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];
      Ultra.HideGridCols(band);
      Ultra.ShowGridCols(band, new string[] { "Description" });
      Ultra.SizeCombo(CessationEditor, true);
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
      // The button's caption holds the mode: "Add New" starts an entry and "Cancel" undoes it.
      if(AddButton.Text == "Add New")
      {
        // Add New is wanted.
        StatusDateLabel.Text = VisitDate.NiceDate();
        OptionEditor.Enabled = true;
        CessationEditor.Enabled = true;
        SentenceEditor.Enabled = true;
        // The shown status is kept here so that Cancel can bring it back.
        PriorStatus = Status;
        Status = null;
        AddButton.Text = "Cancel";
      }
      else
      {
        // Cancel was intended, showing the one existing status; what was saved for VisitDate since
        // Add New is deleted, as the existing status is from another date.
        using (var bp = new EhrBp(Db.DbConnStr))
        {
          // Every stored status dated VisitDate is removed. The prior status is not affected,
          // because the button is shown only when its date differs from VisitDate.
          foreach (var added in bp.GetPatientSmokingStatus(Pt.ID).Where(x => x.StatusDate == VisitDate))
          {
            bp.DeletePatientSmokingStatus(added.ID);
          }
        }
        // Loading is raised so that putting the prior values back into the editors does not save
        // them again.
        Loading = true;
        Status = PriorStatus;
        LoadStatus();
        AddButton.Text = "Add New";
        Loading = false;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Both combos send ValueChanged to Editor_ValueChanged, and AddButton's Click
    /// goes to AddButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
      Label1 = new UltraLabel();
      Label2 = new UltraLabel();
      Label3 = new UltraLabel();
      SentenceEditor = new UltraTextEditor();
      Label4 = new UltraLabel();
      StatusDateLabel = new UltraLabel();
      AddButton = new UltraButton();
      CessationEditor = new UltraCombo();
      OptionEditor = new UltraCombo();
      ((ISupportInitialize)SentenceEditor).BeginInit();
      ((ISupportInitialize)CessationEditor).BeginInit();
      ((ISupportInitialize)OptionEditor).BeginInit();
      SuspendLayout();
      //
      // Label1
      //
      Label1.AutoSize = true;
      Label1.ForeColor = Color.Black;
      Label1.Location = new Point(100, 40);
      Label1.Margin = new Padding(3, 4, 3, 0);
      Label1.Name = "Label1";
      Label1.Size = new Size(55, 19);
      Label1.TabIndex = 144;
      Label1.Text = "Option:";
      //
      // Label2
      //
      Label2.AutoSize = true;
      Label2.ForeColor = Color.Black;
      Label2.Location = new Point(77, 73);
      Label2.Margin = new Padding(3, 4, 3, 0);
      Label2.Name = "Label2";
      Label2.Size = new Size(78, 19);
      Label2.TabIndex = 145;
      Label2.Text = "Cessation:";
      //
      // Label3
      //
      Label3.AutoSize = true;
      Label3.ForeColor = Color.Black;
      Label3.Location = new Point(8, 105);
      Label3.Margin = new Padding(3, 4, 3, 0);
      Label3.Name = "Label3";
      Label3.Size = new Size(147, 19);
      Label3.TabIndex = 146;
      Label3.Text = "Statement for Notes:";
      //
      // SentenceEditor
      //
      SentenceEditor.Location = new Point(161, 102);
      SentenceEditor.MaxLength = 500;
      SentenceEditor.Multiline = true;
      SentenceEditor.Name = "SentenceEditor";
      SentenceEditor.Size = new Size(450, 155);
      SentenceEditor.TabIndex = 143;
      //
      // Label4
      //
      Label4.AutoSize = true;
      Label4.ForeColor = Color.Black;
      Label4.Location = new Point(110, 11);
      Label4.Margin = new Padding(3, 4, 3, 3);
      Label4.Name = "Label4";
      Label4.Size = new Size(45, 19);
      Label4.TabIndex = 147;
      Label4.Text = "As of:";
      //
      // StatusDateLabel
      //
      StatusDateLabel.AutoSize = true;
      StatusDateLabel.ForeColor = Color.Black;
      StatusDateLabel.Location = new Point(161, 11);
      StatusDateLabel.Name = "StatusDateLabel";
      StatusDateLabel.Size = new Size(95, 19);
      StatusDateLabel.TabIndex = 148;
      StatusDateLabel.Text = "[Status Date]";
      //
      // AddButton
      //
      AddButton.AutoSize = true;
      AddButton.Location = new Point(161, 263);
      AddButton.MinimumSize = new Size(50, 25);
      AddButton.Name = "AddButton";
      AddButton.Size = new Size(78, 29);
      AddButton.TabIndex = 149;
      AddButton.Text = "Add New";
      AddButton.Click += new EventHandler(AddButton_Click);
      //
      // CessationEditor
      //
      CessationEditor.DropDownStyle = UltraComboStyle.DropDownList;
      CessationEditor.Location = new Point(161, 69);
      CessationEditor.Name = "CessationEditor";
      CessationEditor.Size = new Size(450, 27);
      CessationEditor.TabIndex = 150;
      CessationEditor.InitializeLayout += new InitializeLayoutEventHandler(CessationEditor_InitializeLayout);
      CessationEditor.ValueChanged += new EventHandler(Editor_ValueChanged);
      //
      // OptionEditor
      //
      OptionEditor.DropDownStyle = UltraComboStyle.DropDownList;
      OptionEditor.Location = new Point(161, 36);
      OptionEditor.Name = "OptionEditor";
      OptionEditor.Size = new Size(450, 27);
      OptionEditor.TabIndex = 151;
      OptionEditor.InitializeLayout += new InitializeLayoutEventHandler(OptionEditor_InitializeLayout);
      OptionEditor.ValueChanged += new EventHandler(Editor_ValueChanged);
      //
      // SmokerStatusView
      //
      AutoScaleDimensions = new SizeF(8F, 17F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(Label1);
      Controls.Add(Label2);
      Controls.Add(Label3);
      Controls.Add(SentenceEditor);
      Controls.Add(Label4);
      Controls.Add(StatusDateLabel);
      Controls.Add(AddButton);
      Controls.Add(CessationEditor);
      Controls.Add(OptionEditor);
      Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "SmokerStatusView";
      Size = new Size(627, 299);
      ((ISupportInitialize)SentenceEditor).EndInit();
      ((ISupportInitialize)CessationEditor).EndInit();
      ((ISupportInitialize)OptionEditor).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
