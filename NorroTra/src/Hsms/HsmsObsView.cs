/*
 * A row control for one exam observation: Initialize copies an ExamHsms into its properties and
 * restyles the Left, Fail and Right buttons. Each button click toggles one flag, restyles that
 * button and raises OnValueChanged. GetValue builds a new ExamHsms from the current properties and
 * leaves the loaded one unchanged.
 */
namespace NorroTra.Modules.Hsms
{
  using System;
  using System.Windows.Forms;
  using CydeVo.Model;
  using Infragistics.Win;
  using Infragistics.Win.Layout;
  using Infragistics.Win.UltraWinEditors;

  public partial class HsmsObsView : UserControl
  {
    /// <summary>
    /// Used only as the baseline for the notes check in NotesEditor_Leave; the other members read
    /// the copied properties.
    /// </summary>
    private ExamHsms Value { get; set; }

    public event EventHandler OnValueChanged;
    public event EventHandler<HsmsNoteEventArgs> OnEditNotes;

    public HsmsObsView()
    {
      InitializeComponent();
    }

    public string Test { get; set; }
    public string Observation { get { return this.ObservationLabel.Text; } set { this.ObservationLabel.Text = value; } }
    public bool LeftValue { get; set; }
    public bool RightValue { get; set; }
    public bool Fail { get; set; }
    public string Notes { get { return this.NotesEditor.Text; } set { this.NotesEditor.Text = value; } }

    public void Initialize(ExamHsms value)
    {
      this.Value = value;
      this.Test = value.Test;
      this.LeftValue = value.Left;
      this.RightValue = value.Right;
      this.Fail = value.Fail;
      this.Notes = value.Notes;

      this.LoadLeft();
      this.LoadFail();
      this.LoadRight();
    }

    private void LoadLeft()
    {
      // A true flag gets the "Selected" style set; a false one has its style set name cleared.
      this.LeftButton.StyleSetName = LeftValue ? "Selected" : "";
    }

    private void LoadFail()
    {
      this.FailButton.StyleSetName = Fail ? "Selected" : "";
    }

    private void LoadRight()
    {
      this.RightButton.StyleSetName = RightValue ? "Selected" : "";
    }

    /// <summary>
    /// Value is kept, so a later notes check still compares against the notes loaded by Initialize.
    /// </summary>
    public void ResetAll()
    {
      this.LeftValue = false;
      this.Fail = false;
      this.RightValue = false;
      this.Notes = "";

      this.LoadLeft();
      this.LoadFail();
      this.LoadRight();
    }

    public ExamHsms GetValue()
    {
      return new ExamHsms(Test, Observation) { Left = LeftValue, Right = RightValue, Fail = Fail, Notes = Notes };
    }

    /// <summary>
    /// With laterality the Left and Right buttons show and Fail is hidden; without it only Fail
    /// shows.
    /// </summary>
    public bool HasLaterality { get { return LeftButton.Visible; } set { LeftButton.Visible = value; FailButton.Visible = !value; RightButton.Visible = value; } }

    private void NotesEditor_Leave(object sender, EventArgs e)
    {
      // Raises the event only when the notes differ from the baseline: loaded notes "a" with
      // editor text "a" raises nothing, and with no loaded value an empty editor raises nothing.
      if (Value == null && Notes.Length == 0) return;
      if (Value != null && Notes == Value.Notes) return;

      OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void NotesEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      OnEditNotes?.Invoke(this, new HsmsNoteEventArgs(Test, Observation, NotesEditor.Text));
    }

    private void LeftButton_Click(object sender, EventArgs e)
    {
      LeftValue = !LeftValue;
      LoadLeft();
      // Raised after the flag and style change, so a listener calling GetValue sees the new state.
      OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void FailButton_Click(object sender, EventArgs e)
    {
      Fail = !Fail;
      LoadFail();
      OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void RightButton_Click(object sender, EventArgs e)
    {
      RightValue = !RightValue;
      LoadRight();
      OnValueChanged?.Invoke(this, EventArgs.Empty);
    }
  }
}
