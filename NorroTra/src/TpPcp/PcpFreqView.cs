/*
 * Hosts an editable grid of frequency-and-duration rows, with an add toolbar and a total-visits
 * panel, and reports changes to its parent through two events. Rows come in through LoadFreqs or
 * the add button, and are read back as TpFreq objects through Values. After a load, clear, add,
 * delete or description edit, SetDescription reads all rows back, recomputes the visit total,
 * updates the label and raises both events.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Common;
using System.Collections.Generic;

namespace NorroTra.Modules.TpPcp
{
    public partial class PcpFreqView : UserControl
    {
        /// <summary>
        /// Raised with the recomputed visit total each time SetDescription runs, including after a
        /// load or clear.
        /// </summary>
        public event EventHandler<IntEventArgs> OnHasTotal;
        /// <summary>
        /// Raised with the height the control asks for, which grows by 35 per grid row.
        /// </summary>
        public event EventHandler<IntEventArgs> OnChangeHeight;

        public PcpFreqView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(Tbm, 0);
            Tbm.SetToolImage("add");

            // The total panel starts hidden, so a parent must set TotalPanelVisible to show the
            // total.
            ValueGrid.UseVisitCount = true;
            TotalPanelVisible = false;
        }

        public bool TotalPanelVisible
        {
            get => TotalPanel.Visible;
            set => TotalPanel.Visible = value;
        }

        public void HideColumnHeaders()
        {
            Tbm.StyleSetName = "LargeMenuHeader";
            Tbm.ToolbarSettings.PaddingLeft = 10;
            Tbm.Tools["add"].SharedProps.Caption = "Frequency and Duration";

            ValueGrid.HideColumnHeaders();
        }

        public void LoadFreqs(List<Freq> list, bool read_only = false)
        {
            ValueGrid.Read_Only = read_only;

            // Hiding the toolbar removes the add button; passing false later does not show it
            // again.
            if (read_only)
                ToolPanel.Visible = false;

            // Existing rows are cleared first, so each call replaces the grid contents rather than
            // appending to them.
            ValueGrid.ClearData();
            foreach (var item in list)
            {
                ValueGrid.AddRow(0, item.Ordinal, item.FreqNum, item.FreqTimeSpan, item.Interval, item.FreqTimeSpan, item.DurNum, item.DurTimeSpan,
                   item.FreqNum.TpFreqCount(item.FreqTimeSpan, item.Interval, item.DurNum, item.DurTimeSpan));
            }

            SetDescription();
        }

        public void ClearData()
        {
            ValueGrid.ClearData();
            SetDescription();
        }

        public List<TpFreq> Values
        {
            get
            {
                // Pending cell edits are committed first so the list matches the screen;
                // SetDescription relies on this to total current values.
                ValueGrid.UpdateData();

                var list = new List<TpFreq>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ValueGrid.Rows)
                    list.Add(new TpFreq(row.GFreqNum(), row.GFreqTimeSpan(), row.GInterval(), row.GDurNum(), row.GDurTimeSpan())
                    {
                        ID = row.GId(),
                        Ordinal = row.GOrdinal(),
                        Description = row.GDescription()
                    });

                return list;
            }
        }

        private void SetRowDescription(Infragistics.Win.UltraWinGrid.UltraGridRow dRow)
        {
            var freq = dRow.GFreqNum(); var interval = dRow.GInterval(); var freq_span = dRow.GFreqTimeSpan();
            var dur = dRow.GDurNum(); var dur_span = dRow.GDurTimeSpan();

            dRow.SetCellValue("Description", freq.TpFreqCount(freq_span, interval, dur, dur_span));
        }

        private void SetDescription()
        {
            // The total is recomputed from scratch over every row read back through Values, with
            // these constant arguments passed unchanged.
            var total = CydeVo.Extensions.CalcFreqVisits(Values, 5, 21.75, 4.35);

            TotalLabel.Text = total.ToString();

            OnHasTotal?.Invoke(this, new IntEventArgs(total));
            // With 3 rows the parent gets 87 + 3 * 35 = 192.
            OnChangeHeight?.Invoke(this, new IntEventArgs(87 + (ValueGrid.Rows.Count * 35)));
        }

        private void ValueGrid_OnDescriptionUpdated(object sender, IntEventArgs e) => SetDescription();

        private void ValueGrid_OnDelete(object sender, IntEventArgs e) => SetDescription();

        private void Tbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "add")
            {
                ValueGrid.AddRow(0, 0, 1, "week", "every", "week", 1, "week", "");
                // The new row is the last one and its description starts empty, so it is filled
                // from the row's own values before the total is recomputed.
                SetRowDescription(ValueGrid.Rows[ValueGrid.Rows.Count - 1]);

                SetDescription();
            }

            this.ShowDefaultCursor();
        }
    }
}
