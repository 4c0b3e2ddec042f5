/*
 * Presents a DataTable as a checkbox grid from which report criteria are picked, and turns the
 * ticked rows into a comma-separated value or a SQL condition. SetDt stores the header flag and
 * loads the table. The grid's InitializeLayout and InitializeRow handlers then arrange the
 * columns, shrink the control to fit its rows and grey out inactive rows. GetValue, SetValue and
 * GetSql all take each row's key from the same column by the same precedence, so a value read out
 * can be fed back in. Without MultiSelect, CellChange keeps at most one row ticked.
 */
using CydeVo;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Both MultiSelect and ShowColHeaders are read inside DataGrid_InitializeLayout, so they take
    /// effect only if set before SetDt loads the table.
    /// </summary>
    public class RepSelectGrid : UserControl, IDataControl
    {
        private IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;

        public RepSelectGrid()
        {
            InitializeComponent();
            // Starts DataType as an empty string so that UseIdCol's comparisons have a value even
            // when no caller sets it.
            DataType = "";
        }

        #region IDataControl

        public string Caption
        {
            get { return DataGrid.Text; }
            set { DataGrid.Text = value; }
        }
        public string FieldName { get; set; }
        public string DataType { get; set; }

        public bool MultiSelect { get; set; }

        #endregion

        /// <summary>
        /// Always the first band, so any child bands are ignored by column lookups and layout.
        /// </summary>
        UltraGridBand TheBand { get { return DataGrid.DisplayLayout.Bands[0]; } }

        private bool ShowColHeaders { get; set; }

        public void SetCaption(string value, int min_width = 80)
        {
            Caption = value;
        }

        public void SetDt(DataTable dt, bool showColHeaders = true)
        {
            // Set before loading, because loading the table raises InitializeLayout, which reads
            // this flag when sizing the grid.
            ShowColHeaders = showColHeaders;
            Ultra.SetGridDt(DataGrid, dt);
        }

        /// <summary>
        /// For each ticked row, the key comes from the first source that applies: the ID column or
        /// the first visible column when UseIdCol is true, otherwise Code, then Description, then
        /// TimePeriod, then Sex. Ticked rows 3 and 7 in an ID grid give "3,7". A row matching none
        /// of these adds nothing.
        /// </summary>
        public string GetValue()
        {
            if (NoneSelected())
                return "";
            else
            {
                string sId = "";
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (row.GSelected())
                    {
                        if (UseIdCol())
                        {
                            if (DataGrid.CheckCol("ID"))
                            {
                                sId = sId + row.GId().ToString() + ",";
                            }
                            else
                            {
                                sId = sId + row.GString(GetIdCol()).Tx(true) + ",";
                            }
                        }
                        else if (DataGrid.CheckCol("Code"))
                        {
                            sId = sId + row.GCode().Tx(true) + ",";
                        }
                        else if (DataGrid.CheckCol("Description"))
                        {
                            sId = sId + row.GDescription().Tx(true) + ",";
                        }
                        else if (DataGrid.CheckCol("TimePeriod"))
                        {
                            sId = sId + row.GTimePeriod().Tx(true) + ",";
                        }
                        else if (DataGrid.CheckCol("Sex"))
                        {
                            sId = sId + row.GSex().Tx(true) + ",";
                        }
                    }
                }
                // Drops the trailing comma added after every entry, so "3,7," becomes "3,7".
                if (sId.Length > 0)
                    return sId.Substring(0, sId.Length - 1);
                else
                    return "";
            }
        }

        /// <summary>
        /// Tokens go through the same column precedence as GetValue and are matched after single
        /// quotes are removed. An empty value returns before the existing ticks are cleared, so the
        /// current selection stays as it was.
        /// </summary>
        public void SetValue(object value)
        {
            // Replace removes every "=|" in the text, not only the leading one.
            if (value.ToString().StartsWith("=|"))
                value = value.ToString().Replace("=|", "");
            if (value.ToString().Length == 0)
                return;
            var r = value.ToString().RemoveCommas(false);

            // All ticks are cleared first, so the result reflects only the tokens given.
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                row.SetSelected(false);
            }
            foreach (string s in r)
            {
                // Every row is checked against every token. Several rows can match, and the last
                // match becomes the active row.
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (UseIdCol())
                    {
                        if (DataGrid.CheckCol("ID"))
                        {
                            if (row.GId().ToString() == s)
                            {
                                row.SetSelected(true);
                                row.Activate();
                                // Skips the check against the first visible column for this row
                                // once its ID has matched. If no ID matches, that column is still
                                // tried.
                                continue;
                            }
                        }
                        if (row.GString(GetIdCol()) == s.Replace("'", ""))
                        {
                            row.SetSelected(true);
                            row.Activate();
                        }
                    }
                    else if (DataGrid.CheckCol("Code") && row.GCode() == s.Replace("'", ""))
                    {
                        row.SetSelected(true);
                        row.Activate();
                    }
                    else if (DataGrid.CheckCol("Description") && row.GDescription() == s.Replace("'", ""))
                    {
                        row.SetSelected(true);
                        row.Activate();
                    }
                    else if (DataGrid.CheckCol("TimePeriod") && row.GTimePeriod() == s.Replace("'", ""))
                    {
                        row.SetSelected(true);
                        row.Activate();
                    }
                    else if (DataGrid.CheckCol("Sex") && row.GSex() == s.Replace("'", ""))
                    {
                        row.SetSelected(true);
                        row.Activate();
                    }
                }
            }
        }
        public void SetWidth(int w)
        {
            Width = w;
        }

        /// <summary>
        /// Converts the data control value to SQL criteria
        /// </summary>
        /// <param name="isSp">Creates Sp criteria if true. Defaults to false</param>
        /// <returns></returns>
        public string GetSql(bool isSp = false)
        {
            // Returns "" when nothing is ticked. GetValue rescans the rows on each of its calls
            // here.
            if (GetValue().Length > 0)
            {
                if (!isSp)
                {
                    string Id = GetValue();
                    // With two or more values, e.g. "3,7", the result is the Fsql-formatted field
                    // name, then " IN (", then each value passed through Tx(true), then ")". A
                    // single value uses " = " with the raw GetValue text.
                    if (Id.RemoveCommas(false).Count > 1)
                    {
                        string s = "";
                        foreach (string x in Id.RemoveCommas(false))
                        {
                            s = s + (s.Length > 0 ? "," : "") + x.Tx(true);
                        }
                        return Formatting.Fsql(FieldName, "") + " IN (" + s + ")";
                    }
                    else
                        return Formatting.Fsql(FieldName, "") + " = " + GetValue();
                }
                else
                    return "@" + FieldName + " = " + GetValue();
            }
            else
                return "";
        }

        #region Private Methods

        /// <summary>
        /// Starts at index 1 and so never returns the first column in the collection. It returns
        /// the key of the first non-hidden column after it, or "" if none is visible.
        /// </summary>
        private string GetIdCol()
        {
            for (int i = 1; i <= TheBand.Columns.Count - 1; i++)
            {
                if (!TheBand.Columns[i].Hidden)
                    return TheBand.Columns[i].Key;
            }

            return "";
        }

        private bool UseIdCol()
        {
            // FieldName is compared case-insensitively, so "CarrierId" and "CARRIERID" both use
            // the ID column.
            return FieldName.ToUpper().EndsWith("ID") || DataType == "Month" || DataType == "Bill To" || DataType == "YesNo";
        }

        private bool NoneSelected()
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GSelected())
                    return false;
            }
            return true;
        }

        #endregion Private Methods

        /// <summary>
        /// Row.Update commits the edited cell so the new tick is seen by GSelected.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            if (MultiSelect)
            {
                e.Cell.Row.Update();
                return;
            }
            // In single-select mode, only an edit to the Selected column clears the other rows,
            // leaving just the edited row ticked.
            if (e.Cell.Column.Key != "Selected")
                return;
            e.Cell.Row.Update();
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.Index != e.Cell.Row.Index)
                    row.SetSelected(false);
            }
        }

        #region Initialize Layout

        private void DataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Hides all columns and then shows the listed names, so only these can appear. The
            // code below indexes "Selected" directly, so the table must contain that column.
            Ultra.HideGridCols(band);

            Ultra.ShowGridCols(band, new string[] {"Selected", "Code", "Description", "Company", "Name", "Sex", "Month", "TimePeriod" });

            band.Columns["Selected"].Header.VisiblePosition = 0;
            band.SetColHeader("Selected", "");
            if (MultiSelect)
            {
                band.Columns["Selected"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                // In multi-select mode, the header checkbox is kept in step with all rows'
                // Selected values.
                band.Columns["Selected"].Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.RowsCollection;
            }

            Ultra.SizeUltraGrid(DataGrid, true, true, false, ShowColHeaders, true, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);

            band.Columns["Selected"].CellActivation = Activation.AllowEdit;
            int title = 40;
            int rowHeight = 25;

            // Height is only ever reduced, never increased, to 40 for the caption plus 25 per row.
            // For example, 3 rows give 115, which is applied only if the control is taller than
            // that.
            if (title + (DataGrid.Rows.Count * rowHeight) < this.Height)
                this.Height = title + (DataGrid.Rows.Count * rowHeight);
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only rows whose table has an Active column are considered; an inactive row gets a
            // light grey background.
            if (e.Row.CheckCol("Active") == true && e.Row.GActive() == false)
                e.Row.CellAppearance.BackColor = Color.LightGray;
        }

        #endregion Initialize Layout

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.CaptionAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(377, 172);
            this.DataGrid.TabIndex = 1;
            this.DataGrid.Text = "Caption";
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            // 
            // RepSelectGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGrid);
            this.Name = "RepSelectGrid";
            this.Size = new System.Drawing.Size(377, 172);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}
