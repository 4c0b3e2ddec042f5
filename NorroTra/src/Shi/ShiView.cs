/*
 * A user control that shows a ShiScoreView below its toolbar and turns toolbar clicks into events.
 * Initialize hands the record to the score view and sets the date caption and the save button's
 * visibility. Each toolbar button first saves through the score view and raises OnSave. It then
 * raises OnGraph, OnComplete or OnShowAll. GetShi copies the score view's current scores onto the
 * record it returns, and CloseControl also saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using CydeVo.Model;
using CydeVo;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Shi
{
    public partial class ShiView : UserControl, ICtrlView, IShiView
    {
        ShiScoreView MyShiScoreView;

        public ShiView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
            CanClose = true;

            MyShiScoreView = new ShiScoreView();
            this.Controls.Add(MyShiScoreView);
            // The y offset of 30 places the score view below the toolbar panel, which is docked at
            // the top and is 25 pixels tall.
            MyShiScoreView.Location = new System.Drawing.Point(5, 30);
        }

        public void Initialize(IEhrDataAccess db, Shin shi, bool has_exam, bool SaveVisible)
        {
            MyShi = shi;

            // The keys "save" and "label" must match the tool keys set up for Tbm in
            // InitializeComponent.
            Tbm.Tools["save"].SharedProps.Visible = SaveVisible;
            Tbm.Tools["label"].SharedProps.Caption = shi.VisitDate.NiceDate();

            MyShiScoreView.Initialize(db, MyShi, has_exam);
        }

        public event EventHandler OnSave;
        public event EventHandler OnComplete;
        public event EventHandler OnShowAll;
        public event EventHandler OnGraph;

        public bool Xray { get { return MyShiScoreView.Xray; } }
        public bool CanClose { get; set; }
        public bool Graph { get; set; }
        public bool Cancelled { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// ShinID reads MyShi, which is set only by Initialize or GetShi.
        /// </summary>
        public int ShinID { get { return MyShi.ID; } }
        private Shin MyShi { get; set; }


        public void CloseControl()
        {
            Save();
        }

        public Shin GetShi()
        {
            // GetShi takes the score view's record instance and then copies the five score fields
            // onto it, so the caller gets the latest totals.
            MyShi = MyShiScoreView.MyShi;

            var score = MyShiScoreView.ShiScore;
            MyShi.Mobility = score.Mobility;
            MyShi.Alignment = score.Alignment;
            MyShi.Pain = score.Pain;
            MyShi.Stability = score.Stability;
            MyShi.Total = score.Total;

            return MyShi;
        }

        private void Save()
        {
            // The score view saves first, so its data is stored before any OnSave handler runs.
            MyShiScoreView.Save();

            OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor stays on through the save and whichever event the click raises. Any
            // other tool key only toggles the cursor.
            this.ShowWaitCursor();

            if (e.Tool.Key == "next")
            {
                // When the next button in the toolbar is pressed, save all 
                // changes and move on to the graphs
                Save();
                OnGraph?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Tool.Key == "save")
            {
                // When the save button is pressed, save all changes and
                // close this view
                Save();
                // Cancelled is set before OnComplete, so handlers of that event see the new value.
                Cancelled = true;
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if( e.Tool.Key == "back") {
                // When the back button is pressed, save all changes and
                // show all data points
                Save();
                OnShowAll?.Invoke(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }
    }
}
