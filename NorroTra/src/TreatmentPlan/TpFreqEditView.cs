/*
 * A user control for editing a list of treatment-plan frequency entries in a grid, with their
 * combined text shown in a header label. Initialize loads the rows, fills each row's Description
 * cell and builds the header; grid edits, deletes and the add button rebuild the header. Cancel
 * and Save clicks only raise OnComplete or OnSave, and the caller reads the edited list back
 * through Values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZendeTor;
using CydeVo;
using CydeVo.Model;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpFreqEditView : UserControl, ICtrlView
    {
        public event EventHandler OnComplete;
        public event EventHandler OnSave;

        public TpFreqEditView()
        {
            InitializeComponent();

            CanClose = true;

            Ultra.FormatToolbarManager(TbmMain, 0);

            // The keys "cancel", "save" and "add" must match the tool keys created in
            // InitializeComponent and the keys tested in TbmMain_ToolClick.
            TbmMain.Tools["cancel"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.WindowCloseO);
            TbmMain.Tools["save"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.Save);
            TbmMain.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.PlusSquareO);
        }

        public void Initialize(List<TpFreq> list)
        {
            foreach (TpFreq f in list)
                ValueGrid.AddRow(f.ID, f.Ordinal, f.FreqNum, f.FreqTimeSpan, f.Interval, f.FreqTimeSpan, f.DurNum, f.DurTimeSpan, f.Description);

            // Each row's Description cell is recomputed from its frequency, interval and duration
            // cells, so the Description on each incoming TpFreq is replaced before the header is
            // built.
            foreach (UltraGridRow r in ValueGrid.Rows)
                r.SetCellValue("Description", r.GFreqNum().TpFreqDesc(r.GFreqTimeSpan(), r.GInterval(), r.GDurNum(), r.GDurTimeSpan()));

            SetDescription();
        }

        /// <summary>
        /// Set to true in the constructor; nothing in this class changes it.
        /// </summary>
        public bool CanClose { get; set; }

        public string Description { get { return DescriptionLabel.Text; } }

        public void CloseControl()
        {
        }

        public List<TpFreq> Values
        {
            // Each get builds new TpFreq objects from the grid rows, so changing the returned list
            // or its items does not change the grid.
            get
            {
                ValueGrid.UpdateData();

                List<TpFreq> values = new List<TpFreq>();

                foreach (UltraGridRow r in ValueGrid.Rows)
                    values.Add(new TpFreq(r.GFreqNum(), r.GFreqTimeSpan(), r.GInterval(), r.GDurNum(), r.GDurTimeSpan()) 
                    { 
                        ID = r.GId(),
                        Ordinal = r.GOrdinal(),
                        Description = r.GDescription()
                    });

                return values;
            }
        }

        private void SetRowDescription(UltraGridRow dRow)
        {
            dRow.SetCellValue("Description", dRow.GFreqNum().TpFreqDesc(dRow.GFreqTimeSpan(), dRow.GInterval(), dRow.GDurNum(), dRow.GDurTimeSpan()));
        }

        /// <summary>
        /// Joins non-empty row descriptions in grid order with " then ", e.g. rows "A", "", "B"
        /// give "A then B"; no rows, or only empty descriptions, leave the label empty.
        /// </summary>
        private void SetDescription()
        {
            string description = string.Empty;

            foreach (UltraGridRow r in ValueGrid.Rows)
            {
                if (r.GDescription().Length > 0)
                    description += (description.Length > 0 ? " then " : description) + r.GDescription();
            }

            DescriptionLabel.Text = description;
        }

        private void ValueGrid_OnDescriptionUpdated(object sender, IntEventArgs e)
        {
            SetDescription();
        }

        private void ValueGrid_OnDelete(object sender, IntEventArgs e)
        {
            SetDescription();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "cancel")
                OnComplete?.Invoke(this, EventArgs.Empty);
            else if (e.Tool.Key == "save")
                OnSave?.Invoke(this, EventArgs.Empty);
            else if (e.Tool.Key == "add")
            {
                // A new row starts with ID 0, ordinal 0, once every week for one week and a blank
                // description, which the next line fills in for the last row, taken to be the one
                // just added.
                ValueGrid.AddRow(0, 0, 1, "week", "every", "week", 1, "week", "");
                SetRowDescription(ValueGrid.Rows[ValueGrid.Rows.Count - 1]);
                SetDescription();
            }

            this.ShowDefaultCursor();
        }
    }
}
