/*
 * Shows which outcome assessment tests are assigned to each region and lets the user change them,
 * along with a saved limit on the number of tests. Initialize reads the limit into the numeric
 * editor, then builds a DataTable with ID, Region and one boolean column per test, ticking each
 * region's stored tests. Ticking a checkbox goes through OatGrid_CellChange to Save, which stores
 * the test and unticks the other tests in that row; unticking clears the region's test. The
 * Loading flag is true from construction until Initialize ends, which keeps the limit editor from
 * saving while it is being filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using Model = CydeVo.Model;


namespace NorroTra.Modules.Setup
{
  /// <summary>
  /// Setup screen mapping each region to at most one outcome assessment test through a checkbox
  /// grid, plus a saved limit on the number of tests.
  /// </summary>
  public class OatRegionSetupView : UserControl, ISetupView
  {
    /// <summary>
    /// Name of the system parameter holding the test limit; Initialize reads it and the editor's
    /// change handler writes it.
    /// </summary>
    private const string OatComplaints = "OatComplaints";

    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinGrid.UltraGrid OatGrid;
    private Infragistics.Win.Misc.UltraLabel lblComplaints;
    private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor NumComplaintsEditor;

    public OatRegionSetupView()
    {
      InitializeComponent();
      // Set here so that any ValueChanged raised before Initialize finishes does not write the
      // setting.
      Loading = true;
    }

    public void Initialize(string key, Form parentForm)
    {
      Key = key;

      // A missing or non-numeric setting shows as 0 rather than failing.
      string oatComplaints = TheUser.Location.GetSysParm(OatComplaints);

      if (oatComplaints.IsNumeric())
      {
        NumComplaintsEditor.Value = oatComplaints;
      }
      else
      {
        NumComplaintsEditor.Value = 0;
      }

      try
      {
        using (var Bp = new OatBp(TheUser.ConnectionString))
        {
          OatList = Bp.GetOatList();
          // An empty test list is seeded once and read again, so the grid always gets columns when
          // seeding succeeds.
          if (OatList.Count == 0)
          {
            Bp.PopulateOats();
            OatList = Bp.GetOatList();
          }
          RegionOats = Bp.GetRegionOat();
        }

        //first poulate grid with OAT list and all regions, then match selected regions to clinics
        DataTable list = new DataTable();
        // ID and Region are columns 0 and 1, so test columns start at index 2; Save and
        // OatGrid_InitializeLayout rely on this.
        list.Columns.Add("ID", typeof(int));
        list.Columns.Add("Region");
        foreach (var oat in OatList)
        {
          // DataTable column names must be unique, so two tests with the same description make Add
          // throw and end in the catch below.
          list.Columns.Add(oat.Description, typeof(bool));
        }
        using (var EhrBp = new EhrBp(TheUser.ConnectionString))
        {
          var regions = EhrBp.GetRegions();
          foreach (CydeVo.Model.Region r in regions)
          {
            var row = list.NewRow();
            row["ID"] = r.ID;
            row["Region"] = r.Description;
            //set all oats to False
            for (int i = 2; i <= list.Columns.Count - 1; i++)
            {
              // Every test cell starts as false rather than DBNull, so the bool cast in Save does
              // not fail on cells that were never ticked.
              row[i] = false;
            }
            // A region may match several stored pairs; each matching test is ticked, and pairs
            // whose test is not in OatList are skipped.
            foreach (IdAndInt io in RegionOats)
            {
              if (io.ID == r.ID)
              {
                var oats = OatList.Where(x => x.ID == io.Value);
                if (oats.Any())
                {
                  row[oats.First().Description] = true;
                }
              }
            }
            list.Rows.Add(row);
          }
        }
        // Binding raises OatGrid_InitializeLayout, which hides ID and sets column widths.
        OatGrid.DataSource = list;
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(ex, "OatRegionSetupView.Initialize");
      }
      // Cleared only after the editor value is set, so loading the saved limit does not write it
      // straight back.
      Loading = false;
    }

    public string Key { get; private set; }

    private IUserInfo TheUser
    {
      get { return Constants.TheUser; }
    }

    private bool Loading { get; set; }

    /// <summary>
    /// Filled in Initialize; Save finds a test's ID here by matching the column key.
    /// </summary>
    private List<CydeVo.Model.Oat> OatList { get; set; }

    /// <summary>
    /// Each pair's ID is compared with a region ID and its Value with a test ID when the grid is
    /// filled.
    /// </summary>
    private List<IdAndInt> RegionOats { get; set; }

    private void Save(UltraGridCell cell)
    {
      try
      {
        using (var Bp = new OatBp(TheUser.ConnectionString))
        {
          if ((bool)cell.Value)
          {
            // Test columns are keyed by description, so descriptions must be unique for this
            // lookup to pick the right test.
            var oat = OatList.Where(x => x.Description == cell.Column.Key);
            Bp.UpdateRegionOat(cell.Row.GId(), oat.First().ID);

            //uncheck all other boxes in this row
            foreach (var col in OatGrid.DisplayLayout.Bands[0].Columns)
            {
              // Only test columns are cleared; the ticked cell keeps its value, leaving one test
              // per region.
              if (col.Index >= 2 && col.Index != cell.Column.Index)
              {
                // Only the grid display changes here; no store call is made for the unticked
                // tests.
                cell.Row.Cells[col.Index].Value = false;
              }
            }
          }
          else
          {
            // Unticking removes the region's test entirely, since a region holds only one.
            Bp.ClearRegionOat(cell.Row.GId());
          }
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(ex, "OatRegionSetupView.Save");
      }
    }

    private void NumComplaintsEditor_ValueChanged(object sender, EventArgs e)
    {
      // The label is updated even while loading, so it matches the saved value.
      lblComplaints.Text = (int)NumComplaintsEditor.Value == 1 ? "complaint" : "complaints";

      // While loading, the label is updated but the value is not saved.
      if (Loading)
      {
        return;
      }
      this.ShowWaitCursor();
      try
      {
        // Stored as text, for example 3 becomes "3", which Initialize accepts again through its
        // IsNumeric check.
        TheUser.Location.UpdateSysParm(OatComplaints, NumComplaintsEditor.Value.ToString());
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(ex, "OatRegionSetupView.UpdateNumComplaints");
      }
      // Errors are caught above, so the cursor is reset even when the update fails.
      this.ShowDefaultCursor();
    }

    private void OatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = layout.Bands[0];
      Ultra.HideGridCol(band, new[] { "ID" });
      Ultra.SizeGrid(OatGrid, DefaultableBoolean.False, false, true, AutoFitStyle.None);
      layout.Override.WrapHeaderText = DefaultableBoolean.True;
      band.ColHeaderLines = 2;
      // Region is read-only, so only test cells can raise a save.
      band.Columns["Region"].CellActivation = Activation.NoEdit;
      //resize columns
      for (var i = 2; i <= band.Columns.Count - 1; i++)
      {
        // Limits test columns to 100 pixels, so a 140-pixel column becomes 100 and an 80-pixel one
        // stays as it is; long headers wrap over the two header lines.
        if (band.Columns[i].Width > 100)
        {
          band.Columns[i].Width = 100;
        }
      }
    }

    private void OatGrid_CellChange(object sender, CellEventArgs e)
    {
      this.ShowWaitCursor();
      // The grid commits only on update, so the row is committed first so that the cell holds the
      // new checkbox value before it is read.
      e.Cell.Row.Update();
      Save(e.Cell);
      this.ShowDefaultCursor();
    }

    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so it can be null here.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the limit editor's range to 0–4 and the grid's UpdateMode to OnUpdate, which is why
    /// OatGrid_CellChange calls Update on the row, and connects both event handlers.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      this.OatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.lblComplaints = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.NumComplaintsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      ((System.ComponentModel.ISupportInitialize)(this.OatGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumComplaintsEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // OatGrid
      // 
      this.OatGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.OatGrid.DisplayLayout.Appearance = appearance1;
      this.OatGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.OatGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.OatGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.OatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.OatGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.OatGrid.DisplayLayout.GroupByBox.Hidden = true;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.OatGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.OatGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.OatGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.OatGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.OatGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.OatGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.OatGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.OatGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.OatGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.OatGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.OatGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.OatGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.OatGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.OatGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.OatGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.OatGrid.DisplayLayout.Override.RowAppearance = appearance11;
      this.OatGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.OatGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.OatGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.OatGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.OatGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.OatGrid.Location = new System.Drawing.Point(5, 5);
      this.OatGrid.Margin = new System.Windows.Forms.Padding(0);
      this.OatGrid.Name = "OatGrid";
      this.OatGrid.Size = new System.Drawing.Size(690, 428);
      this.OatGrid.TabIndex = 15;
      this.OatGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
      this.OatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OatGrid_InitializeLayout);
      this.OatGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OatGrid_CellChange);
      // 
      // lblComplaints
      // 
      this.lblComplaints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblComplaints.AutoSize = true;
      this.lblComplaints.Location = new System.Drawing.Point(239, 449);
      this.lblComplaints.Margin = new System.Windows.Forms.Padding(2);
      this.lblComplaints.Name = "lblComplaints";
      this.lblComplaints.Size = new System.Drawing.Size(79, 19);
      this.lblComplaints.TabIndex = 18;
      this.lblComplaints.Text = "complaints";
      // 
      // UltraLabel1
      // 
      this.UltraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance13.TextHAlignAsString = "Right";
      this.UltraLabel1.Appearance = appearance13;
      this.UltraLabel1.AutoSize = true;
      this.UltraLabel1.Location = new System.Drawing.Point(14, 449);
      this.UltraLabel1.Margin = new System.Windows.Forms.Padding(2);
      this.UltraLabel1.Name = "UltraLabel1";
      this.UltraLabel1.Size = new System.Drawing.Size(166, 19);
      this.UltraLabel1.TabIndex = 16;
      this.UltraLabel1.Text = "Limit number of tests to";
      // 
      // NumComplaintsEditor
      // 
      this.NumComplaintsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.NumComplaintsEditor.Location = new System.Drawing.Point(184, 445);
      this.NumComplaintsEditor.Margin = new System.Windows.Forms.Padding(2);
      this.NumComplaintsEditor.MaskInput = "n";
      this.NumComplaintsEditor.MaxValue = 4;
      this.NumComplaintsEditor.MinValue = 0;
      this.NumComplaintsEditor.Name = "NumComplaintsEditor";
      this.NumComplaintsEditor.PromptChar = ' ';
      this.NumComplaintsEditor.Size = new System.Drawing.Size(51, 26);
      this.NumComplaintsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.NumComplaintsEditor.TabIndex = 17;
      this.NumComplaintsEditor.ValueChanged += new System.EventHandler(this.NumComplaintsEditor_ValueChanged);
      // 
      // OatRegionSetupView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblComplaints);
      this.Controls.Add(this.UltraLabel1);
      this.Controls.Add(this.NumComplaintsEditor);
      this.Controls.Add(this.OatGrid);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "OatRegionSetupView";
      this.Size = new System.Drawing.Size(700, 488);
      ((System.ComponentModel.ISupportInitialize)(this.OatGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumComplaintsEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}
