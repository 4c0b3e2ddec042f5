/*
 * SelectButton swaps its style set when Selected changes. SelectButtonPanel shows strings as a
 * one-column grid of always-visible cell buttons bound to an UltraDataSource. A click toggles the
 * value in the Selected list, raises OnItemSelected or OnItemDeselected, and then ColorButtons
 * updates every row's image. SelectItem, DeselectItem and DeselectAll change the list and redraw
 * without raising events. Selection is tracked by string value, so rows with equal text share one
 * state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using CydeVo;
using System.Linq;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    public class SelectButton : UltraButton
    {
        private bool selected = false;
        public bool Selected
        {
            get { return selected;}
            set
            {
                selected = value;
                // Applies the style set named "Selected", or clears it with "" when deselected.
                StyleSetName = selected ? "Selected" : "";
            }
        }
    }

public class SelectButtonPanel : UserControl
    {
        public event EventHandler<TextEventArgs> OnItemSelected;
        public event EventHandler<TextEventArgs> OnItemDeselected;

        public SelectButtonPanel()
        {
            InitializeComponent();
            Selected = new List<string>();
        }

        /// <summary>
        /// Holds values with case-sensitive matching and is not checked against the rows;
        /// ClearItems does not empty it, so re-added values show as selected again.
        /// </summary>
        public List<string> Selected { get; set; }
        public string Code { get; set; }
        public string CurrentValue { get; set; }

        /// <summary>
        /// Maps to the grid's default row height (25 at start); VerticalGap maps to row spacing
        /// after (2 at start).
        /// </summary>
        public int ButtonHeight { get { return DataGrid.DisplayLayout.Override.DefaultRowHeight; } set { DataGrid.DisplayLayout.Override.DefaultRowHeight = value; } }
        public int VerticalGap { get { return DataGrid.DisplayLayout.Override.RowSpacingAfter; } set { DataGrid.DisplayLayout.Override.RowSpacingAfter = value; } }
        
        /// <summary>
        /// Does not refresh the grid itself; AddItems refreshes once after adding all values.
        /// </summary>
        public void AddItem(string value)
        {
            DataSource.Rows.Add(new object[] { value });
        }
        public void AddItems(List<string> values)
        {
            foreach (string p in values) { AddItem(p); }
            DataGrid.Rows.Refresh(RefreshRow.ReloadData); 
        }
        public void ClearItems()
        {
            DataSource.Rows.Clear();
            DataGrid.Rows.Refresh(RefreshRow.ReloadData);
        }
        public void ClearSelected()
        {
            Selected.Clear();
            ColorButtons();
        }

        /// <summary>
        /// The cell's text is the key into Selected, so this toggle and ColorButtons agree on which
        /// rows are marked.
        /// </summary>
        void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            string value = e.Cell.Value.ToString();
            if (Selected.Contains(value))
            {
                Selected.Remove(value);
                if (OnItemDeselected != null) { OnItemDeselected(this, new TextEventArgs(value)); }
            }
            else
            {
                Selected.Add(value);
                if (OnItemSelected != null) { OnItemSelected(this, new TextEventArgs(value)); }
            }
            ColorButtons();
        }
        /// <summary>
        /// Kept in a field and passed by reference to Ultra.SetSelectedCellImage for every row.
        /// </summary>
        Image selected_image = null;
        private void ColorButtons()
        {
            foreach (UltraGridRow row in DataGrid.Rows) 
            { 
                // Case-sensitive Contains: after SelectItem("abc"), a row holding "ABC" is not
                // marked.
                Ultra.SetSelectedCellImage(ref selected_image, row.Cells[0], Selected.Contains(row.Cells[0].Value.ToString()));
            }
        }
        public bool HasItem(string value)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GValue().ToLower() == value.ToLower()) { return true;}
            }
            return false;
        }

        /// <summary>
        /// Adds only if absent, so repeated calls do not create duplicates.
        /// </summary>
        public void SelectItem(string value)
        {
            if(!Selected.Contains(value)){Selected.Add(value);}
            ColorButtons();
            this.Invalidate();
        }

        public void DeselectItem(string value)
        {
            if (Selected.Contains(value)) { Selected.Remove(value); }
            ColorButtons();
            Invalidate();
        }
        public void DeselectAll()
        {
            Selected.Clear();
            ColorButtons();
            Invalidate();
        }

        private IContainer components = null;
        private UltraPanel MainPanel;
        private UltraGrid DataGrid;
        private UltraDataSource DataSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one band with a hidden-header "Value" column drawn as buttons. That column is
        /// bound by name to the data source's "Value" column, and the click handler is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("Value");
            this.MainPanel = new UltraPanel();
            this.DataGrid = new UltraGrid();
            this.DataSource = new UltraDataSource(this.components);
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((ISupportInitialize)(this.DataGrid)).BeginInit();
            ((ISupportInitialize)(this.DataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.DataGrid);
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(150, 300);
            this.MainPanel.TabIndex = 0;
            // 
            // DataGrid
            // 
            this.DataGrid.DataSource = this.DataSource;
            this.DataGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellButtonAppearance = appearance1;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.DataGrid.DisplayLayout.Override.DefaultRowHeight = 25;
            this.DataGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.Override.RowSpacingAfter = 2;
            this.DataGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.DataGrid.Dock = DockStyle.Fill;
            this.DataGrid.Location = new Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new Size(150, 300);
            this.DataGrid.StyleSetName = "ButtonGrid";
            this.DataGrid.TabIndex = 0;
            this.DataGrid.ClickCellButton += new CellEventHandler(this.DataGrid_ClickCellButton);
            // 
            // DataSource
            // 
            this.DataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // SelectButtonPanel
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.MainPanel);
            this.Name = "SelectButtonPanel";
            this.Size = new Size(150, 300);
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.DataGrid)).EndInit();
            ((ISupportInitialize)(this.DataSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
