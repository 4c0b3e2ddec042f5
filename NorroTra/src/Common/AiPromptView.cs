/*
 * Lets the user pick a model code from a dropdown and edit a multiline prompt, then hands both
 * back through read-only properties. Initialize must run first: it loads the dictionary into a
 * DataTable bound to the combo and preselects a model. Save copies the combo and editor into Model
 * and Prompt and sets Saved. Cancel only clears Saved, and both buttons close the hosting form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;

namespace NorroTra.Modules.Common
{
  /// <summary>
  /// Hosted inside a parent form: Save and Cancel close ParentForm, so the caller reads Saved,
  /// Model and Prompt after the form closes.
  /// </summary>
  public class AiPromptView : UserControl
  {
    private System.ComponentModel.IContainer components;
    private UltraLabel StatusLabel;
    private UltraLabel ultraLabel1;
    private UltraCombo ModelEditor;
    private UltraTextEditor PromptEditor;
    private UltraButton SaveButton;
    private UltraButton CancelButton;

    public AiPromptView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Model and Prompt start empty, so a caller that reads them after a cancel with no earlier
    /// save gets empty strings.
    /// </summary>
    public string Model { get; private set; } = "";
    public string Prompt { get; private set; } = "";

    /// <summary>
    /// Models maps code to description; both go into the combo, but only the code is shown and
    /// stored as the value.
    /// </summary>
    public void Initialize(IDictionary<string, string> models, string model, string prompt)
    {
      var dt = new DataTable();
      dt.AddStringColumn("Code");
      dt.AddStringColumn("Description");

      foreach (var pair in models)
      {
        dt.Rows.Add(pair.Key, pair.Value);
      }

      ModelEditor.SetGridDt(dt);
      ModelEditor.ValueMember = ModelEditor.DisplayMember = "Code";

      // With no model given, the first entry is preselected, so an empty models dictionary throws
      // here.
      if (string.IsNullOrEmpty(model))
      {
        ModelEditor.Value = models.First().Key;
      }
      else
      {
        ModelEditor.Value = model;
      }

      PromptEditor.Text = prompt;
    }

    #region Public Properties
    public bool Saved { get; private set; }
    #endregion

    #region Events
    private void SaveButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      // Model is read from the selected row; an unmatched value typed into the combo leaves no
      // selected row, so the typed text is used instead.
      this.Model = ModelEditor.SelectedRow?.GCode() ?? ModelEditor.Text;
      this.Prompt = PromptEditor.Text;
      this.Saved = true;
      // ParentForm is null when the control is not inside a form, so Close would then throw.
      this.ParentForm.Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
      // Model and Prompt keep their earlier values on cancel; only Saved tells the caller whether
      // to use them.
      this.Saved = false;
      this.ParentForm.Close();
    }

    private void ModelEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      ModelEditor.SizeCombo(false);
    }
    #endregion

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The prompt editor is anchored on all four sides, so it grows with the control while both
    /// buttons stay pinned bottom-right. It has the lowest tab index, which puts it first in tab
    /// order, ahead of Save and Cancel.
    /// </summary>
    private void InitializeComponent()
    {
      this.StatusLabel = new UltraLabel();
      this.ultraLabel1 = new UltraLabel();
      this.ModelEditor = new UltraCombo();
      this.PromptEditor = new UltraTextEditor();
      this.SaveButton = new UltraButton();
      this.CancelButton = new UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.ModelEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PromptEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // StatusLabel
      // 
      this.StatusLabel.AutoSize = true;
      this.StatusLabel.Location = new System.Drawing.Point(46, 40);
      this.StatusLabel.Name = "StatusLabel";
      this.StatusLabel.Size = new System.Drawing.Size(48, 19);
      this.StatusLabel.StyleSetName = "MenuHeader";
      this.StatusLabel.TabIndex = 2;
      this.StatusLabel.Text = "Model";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(39, 81);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(55, 19);
      this.ultraLabel1.StyleSetName = "MenuHeader";
      this.ultraLabel1.TabIndex = 3;
      this.ultraLabel1.Text = "Prompt";
      // 
      // ModelEditor
      // 
      this.ModelEditor.Cursor = Cursors.IBeam;
      this.ModelEditor.Location = new System.Drawing.Point(111, 36);
      this.ModelEditor.Name = "ModelEditor";
      this.ModelEditor.Size = new System.Drawing.Size(223, 27);
      this.ModelEditor.TabIndex = 3;
      this.ModelEditor.InitializeLayout += new InitializeLayoutEventHandler(this.ModelEditor_InitializeLayout);
      // 
      // PromptEditor
      // 
      this.PromptEditor.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
      this.PromptEditor.Location = new System.Drawing.Point(111, 81);
      this.PromptEditor.Multiline = true;
      this.PromptEditor.Name = "PromptEditor";
      this.PromptEditor.Size = new System.Drawing.Size(610, 177);
      this.PromptEditor.TabIndex = 0;
      // 
      // SaveButton
      // 
      this.SaveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.SaveButton.Location = new System.Drawing.Point(633, 278);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(75, 29);
      this.SaveButton.TabIndex = 1;
      this.SaveButton.Text = "Save";
      this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
      // 
      // CancelButton
      // 
      this.CancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.CancelButton.Location = new System.Drawing.Point(552, 278);
      this.CancelButton.Name = "CancelButton";
      this.CancelButton.Size = new System.Drawing.Size(75, 29);
      this.CancelButton.TabIndex = 2;
      this.CancelButton.Text = "Cancel";
      this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
      // 
      // AiPromptView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.CancelButton);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.PromptEditor);
      this.Controls.Add(this.ModelEditor);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.StatusLabel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new Padding(4);
      this.Name = "AiPromptView";
      this.Size = new System.Drawing.Size(743, 320);
      ((System.ComponentModel.ISupportInitialize)(this.ModelEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PromptEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
