/*
 * A user control that shows a patient's height, goal weight and measurement log. Initialize must
 * be called first: it stores the patient id, fills the read-only height and goal editors from the
 * patient record, and loads the log into the grid. The log button and the right-click Edit menu
 * both pass a WeightLog to the main presenter's PfMeasure, and the report button asks the
 * presenter for a progress report. The popup menu is rebuilt on each right-click and carries the
 * clicked row's MeasureDate, which the click handler uses to find that entry again.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo;

public class WeightLossListView : UserControl, IWeightLossView
{
    private PopupMenu PopupMenu;
    private IContainer components;
    internal UltraGrid LogGrid;
    internal UltraLabel UltraLabel3;
    internal UltraButton ReportButton;
    internal UltraButton LogButton;
    internal UltraNumericEditor numGoal;
    internal UltraLabel UltraLabel2;
    internal UltraLabel UltraLabel1;
    internal UltraNumericEditor numHeightFeet;
    internal UltraNumericEditor numHeightInches;

    private IUserInfo TheUser => Constants.TheUser;

    private int PatientID { get; set; }

    public int HeightInches
    {
        get
        {
            // Recombines the two editors into total inches, so 5 feet and 9 inches give 5*12+9 =
            // 69.
            return (int)numHeightFeet.Value * 12 + (int)numHeightInches.Value;
        }
        set
        {
            SetHeight(value);
        }
    }

    public double Goal
    {
        get
        {
            return (double)numGoal.Value;
        }
        set
        {
            numGoal.Value = value;
        }
    }

    public WeightLossListView()
    {
        InitializeComponent();
    }

    public void Initialize(int patientId)
    {
        PatientID = patientId;
        SetHeight(TheUser.Location.GetMyPatient(patientId).Height_inches);
        // The goal editor starts out holding the patient's current weight.
        numGoal.Value = TheUser.Location.GetMyPatient(patientId).Weight_lbs;
        LoadWeightLog();
    }

    public void LoadWeightLog()
    {
        // The log list becomes a DataTable bound to the grid, and LogGrid_InitializeLayout then
        // picks and formats the visible columns.
        Ultra.SetGridDt(LogGrid, Methods.ObjListToDt(Methods.GetWeightLog(PatientID), "", true));
    }

    public void SetHeight(int height)
    {
        // Splits total inches, so 69 becomes 5 feet (69/12) and 9 inches (69%12), which fits the
        // inches editor's 0–11 range.
        numHeightFeet.Value = height / 12;
        numHeightInches.Value = height % 12;
    }

    private void LoadMenu(UltraGridRow dRow)
    {
        this.ShowWaitCursor();
        // The old menu's handler is detached and the menu disposed before rebuilding, so one click
        // cannot raise the edit handler twice and old menus do not pile up.
        if (PopupMenu != null)
        {
            PopupMenu.ToolClick -= PopupMenu_ToolClick;
            PopupMenu.Dispose();
            PopupMenu = null;
        }

        PopupMenu = new PopupMenu();
        PopupMenu.Initialize("", Font);
        PopupMenu.AddButton("edit", "Edit", Resources.edit);
        // The row's date is the only key kept on the menu, and PopupMenu_ToolClick uses it to look
        // the entry up again.
        PopupMenu.SetValue("MeasureDate", dRow.GDateTime("MeasureDate"));
        PopupMenu.ToolClick += PopupMenu_ToolClick;
        PopupMenu.ShowMenu(LogGrid);
        this.ShowDefaultCursor();
    }

    private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        UltraGridBand band = e.Layout.Bands[0];
        Ultra.HideGridCols(band);
        Ultra.ShowGridCols(band, "MeasureDate", "Weight", "Waist", "Hip", "Forearm", "Wrist", "Calf", "Thigh", "Bodyfat", "BMI");
        band.SetColHeader("MeasureDate", "Date");
        band.SetColHeader("BodyFat", "Body Fat %");
        foreach (UltraGridColumn item in band.Columns)
        {
            // Every visible column except the date is shown with one decimal place.
            if (!item.Hidden && item.Key != "MeasureDate")
            {
                band.FormatDecimalColumn(item.Key, 1, "");
            }
        }

        Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true);
    }

    private void LogGrid_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
        {
            return;
        }

        Infragistics.Win.UIElement uIElement = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
        if (uIElement == null)
        {
            return;
        }

        // GetContext finds the row under the pointer, so a click on a header or on empty space
        // gives no row and opens no menu.
        UltraGridRow ultraGridRow = (UltraGridRow)uIElement.GetContext(typeof(UltraGridRow));
        if (ultraGridRow != null)
        {
            LoadMenu(ultraGridRow);
        }
    }

    private void LogButton_Click(object sender, EventArgs e)
    {
        this.ShowWaitCursor();
        try
        {
            // Starts from the first entry GetWeightLog returns so its values prefill the form,
            // with the date reset to today; an empty log gives a new blank entry, and any
            // exception is swallowed.
            WeightLog weightLog = Methods.GetWeightLog(PatientID).FirstOrDefault();
            if (weightLog == null)
            {
                weightLog = new WeightLog();
            }

            weightLog.MeasureDate = DateTime.Now.Date;
            TheUser.MainPresenter.PfMeasure(PatientID, weightLog);
        }
        catch
        {
        }

        this.ShowDefaultCursor();
    }

    private void ReportButton_Click(object sender, EventArgs e)
    {
        this.ShowWaitCursor();
        TheUser.MainPresenter.PfWLReport(PatientID);
        this.ShowDefaultCursor();
    }

    private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
    {
        this.ShowWaitCursor();
        if (e.Tool.Key == "edit")
        {
            // Matches on exact MeasureDate equality; if nothing matches, FirstOrDefault gives
            // null, and that null is passed to PfMeasure as is.
            WeightLog patientInfo = Methods.GetWeightLog(PatientID).Where((WeightLog x) => x.MeasureDate == Convert.ToDateTime(PopupMenu.GetValue("MeasureDate"))).FirstOrDefault();
            TheUser.MainPresenter.PfMeasure(PatientID, patientInfo);
        }

        this.ShowDefaultCursor();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
            // The popup menu is created in code rather than through components, so it is disposed
            // here as well.
            PopupMenu?.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; the three header editors are read-only, so height and goal change only
    /// through code.
    /// </summary>
    private void InitializeComponent()
    {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.LogGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.LogButton = new Infragistics.Win.Misc.UltraButton();
            this.numGoal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numHeightFeet = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numHeightInches = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightFeet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightInches)).BeginInit();
            this.SuspendLayout();
            // 
            // LogGrid
            // 
            this.LogGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance.BackColor = System.Drawing.Color.White;
            this.LogGrid.DisplayLayout.Appearance = appearance;
            this.LogGrid.Location = new System.Drawing.Point(15, 75);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(679, 212);
            this.LogGrid.TabIndex = 139;
            this.LogGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LogGrid_InitializeLayout);
            this.LogGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LogGrid_MouseUp);
            // 
            // UltraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance2;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.BackColorInternal = System.Drawing.Color.Transparent;
            this.UltraLabel3.Location = new System.Drawing.Point(15, 50);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(130, 19);
            this.UltraLabel3.StyleSetName = "MenuHeader";
            this.UltraLabel3.TabIndex = 138;
            this.UltraLabel3.Text = "Measurement Log";
            // 
            // ReportButton
            // 
            this.ReportButton.Location = new System.Drawing.Point(543, 10);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(148, 29);
            this.ReportButton.TabIndex = 137;
            this.ReportButton.Text = "Progress Report";
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // LogButton
            // 
            this.LogButton.Location = new System.Drawing.Point(389, 10);
            this.LogButton.Name = "LogButton";
            this.LogButton.Size = new System.Drawing.Size(148, 29);
            this.LogButton.TabIndex = 136;
            this.LogButton.Text = "Log Measurements";
            this.LogButton.Click += new System.EventHandler(this.LogButton_Click);
            // 
            // numGoal
            // 
            this.numGoal.Location = new System.Drawing.Point(299, 11);
            this.numGoal.MaskInput = "nnn.n";
            this.numGoal.MaxValue = ((object)(999));
            this.numGoal.MinValue = ((object)(0));
            this.numGoal.Name = "numGoal";
            this.numGoal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numGoal.PromptChar = ' ';
            this.numGoal.ReadOnly = true;
            this.numGoal.Size = new System.Drawing.Size(72, 26);
            this.numGoal.TabIndex = 133;
            this.numGoal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.numGoal.Tag = "Weight";
            // 
            // UltraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance3;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.BackColorInternal = System.Drawing.Color.Transparent;
            this.UltraLabel2.Location = new System.Drawing.Point(202, 14);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(91, 19);
            this.UltraLabel2.TabIndex = 135;
            this.UltraLabel2.Text = "Goal Weight";
            // 
            // UltraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance4;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.UltraLabel1.Location = new System.Drawing.Point(19, 14);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(50, 19);
            this.UltraLabel1.TabIndex = 134;
            this.UltraLabel1.Text = "Height";
            // 
            // numHeightFeet
            // 
            this.numHeightFeet.Location = new System.Drawing.Point(75, 11);
            this.numHeightFeet.MaskInput = "n\'";
            this.numHeightFeet.MaxValue = ((object)(7));
            this.numHeightFeet.MinValue = ((object)(0));
            this.numHeightFeet.Name = "numHeightFeet";
            this.numHeightFeet.PromptChar = ' ';
            this.numHeightFeet.ReadOnly = true;
            this.numHeightFeet.Size = new System.Drawing.Size(52, 26);
            this.numHeightFeet.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Both;
            this.numHeightFeet.TabIndex = 131;
            this.numHeightFeet.Tag = "";
            // 
            // numHeightInches
            // 
            this.numHeightInches.Location = new System.Drawing.Point(133, 11);
            this.numHeightInches.MaskInput = "nn\"";
            this.numHeightInches.MaxValue = ((object)(11));
            this.numHeightInches.MinValue = ((object)(0));
            this.numHeightInches.Name = "numHeightInches";
            this.numHeightInches.PromptChar = ' ';
            this.numHeightInches.ReadOnly = true;
            this.numHeightInches.Size = new System.Drawing.Size(52, 26);
            this.numHeightInches.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Both;
            this.numHeightInches.TabIndex = 132;
            this.numHeightInches.Tag = "";
            // 
            // WeightLossListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LogGrid);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.ReportButton);
            this.Controls.Add(this.LogButton);
            this.Controls.Add(this.numGoal);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.numHeightFeet);
            this.Controls.Add(this.numHeightInches);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WeightLossListView";
            this.Size = new System.Drawing.Size(709, 302);
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightFeet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightInches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
}
