/*
 * Builds a tabbed set of booking grids for one date: an "all" tab with one grid per time slot,
 * whose capacity is summed across doctors, plus one tab per doctor with that doctor's own slot
 * grids. The grids come from the settings rows whose day-of-week matches the date. Initialize
 * tears down the previous tabs and grids, rebuilds them, then subscribes to each grid's events,
 * which the view re-raises as its own. AddAppts places appointments into the grids built by the
 * last Initialize call, so it must run after it. The selected tab survives a rebuild if its key
 * still exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
    public class ClusterBookView : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private UltraTabControl TabMain;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;

        private List<ClusterBookGridView> Clusters { get; set; }

        public ClusterBookView()
        {
            InitializeComponent();

            // The "all" tab is created in InitializeComponent, so it must be called first for this
            // key lookup to succeed.
            TabMain.Tabs["all"].TabPage.AutoScroll = true;
            TabMain.Tabs["all"].TabPage.Padding = new Padding(0, 10, 0, 0);            
        }

        public event EventHandler<DateEventArgs> OnAdd;        
        public event EventHandler<ApptEventArgs> OnShowMenu;
        public event EventHandler<ApptEventArgs> OnMoveAppt;

        public void Initialize(DateTime ApptDate, List<ClusterBookSetting> Settings, List<Doctor> Doctors, Int32 DefaultVisitCodeID)
        {
            // Layout is suspended while grids are removed and re-added, and is resumed before the
            // event wiring below.
            this.SuspendLayout();
            String SelectedTab = "";
            if (TabMain.SelectedTab != null)
                SelectedTab = TabMain.SelectedTab.Key;

            if (Clusters != null)
            {
                foreach (ClusterBookGridView v in Clusters)
                {
                    v.OnAdd -= ClusterGrid_OnAdd;
                    v.OnShowMenu -= ClusterGrid_OnShowMenu;
                }
            }

            // The loop stops at index 0, so the designer-created "all" tab is kept and only
            // emptied; doctor tabs are appended after it and are removed.
            for (Int32 i = TabMain.Tabs.Count - 1; i > 0; i--)
            {
                ClearTab(TabMain.Tabs[i]);
                TabMain.Tabs.RemoveAt(i);
            }
            ClearTab(TabMain.Tabs["all"]);

            if (Clusters == null)
            {
                Clusters = new List<ClusterBookGridView>();
            }
            else
            {
                Clusters.Clear();
            }

            var TimeSlots = new List<TimeSlot>();
         
            var idList = new List<Int32>();
            // DayOfWeek runs 0 for Sunday to 6 for Saturday, so this gives 1 to 7 with Sunday as
            // 1, the scale compared with the settings' DOW.
            var DOW = (Int32)ApptDate.DayOfWeek + 1;
            // Only rows with positive MaxBook count here, so a doctor gets a tab only if some row
            // that day has capacity.
            foreach (var r in Settings.Where(x => x.DOW == DOW && x.MaxBook > 0))
            {
                // Rows whose time gives the same Tcd value are merged by adding to the existing
                // slot's MaxBook. For example, rows of 3 and 2 at the same time give one slot with
                // 5.
                var TimeQ = TimeSlots.Where(x => x.Time == ApptDate.Tcd(Convert.ToDateTime(r.Time)));
                if (TimeQ.Any())
                {
                    TimeQ.First().MaxBook += r.MaxBook;
                }
                else
                {
                    TimeSlots.Add(new TimeSlot(ApptDate.Tcd(Convert.ToDateTime(r.Time)), r.MaxBook));
                }

                if (!idList.Contains(r.DoctorID))
                {
                    idList.Add(r.DoctorID);
                }
            }

            // The slots are added in descending time with top docking. Each top-docked control
            // added later sits above the earlier ones, so the earliest slot ends up at the top.
            foreach (var t in TimeSlots.OrderByDescending(x => x.Time))
            {
                var Grid = new ClusterBookGridView();
                // Doctor ID 0 marks a grid on the "all" tab; AddAppt relies on this.
                Grid.Initialize(t.Time, 0, t.MaxBook, DefaultVisitCodeID);
                TabMain.Tabs["all"].TabPage.Controls.Add(Grid);
                Grid.Dock = DockStyle.Top;
                Clusters.Add(Grid);
            }

            foreach (var id in idList)
            {
                // Each tab is keyed by the doctor ID as text. Its caption is empty when no doctor
                // in the list has that ID.
                TabMain.Tabs.Add(id.ToString(), GetDoctorDesc(Doctors, id));          
                TabMain.Tabs[id.ToString()].TabPage.AutoScroll = true;
                TabMain.Tabs[id.ToString()].TabPage.Padding = new Padding(0, 10, 0, 0);
                TimeSlots.Clear();
                // Unlike the "all" pass, rows with zero MaxBook are not filtered out here, so they
                // can still produce a grid in the doctor's tab.
                foreach (var r in Settings.Where(x => x.DOW == DOW && x.DoctorID == id))
                {
                    var TimeQ = TimeSlots.Where(x => x.Time == ApptDate.Tcd(Convert.ToDateTime(r.Time)));
                    if (TimeQ.Any())
                    {
                        TimeQ.First().MaxBook += r.MaxBook;
                    }
                    else
                    { 
                        TimeSlots.Add(new TimeSlot(ApptDate.Tcd(Convert.ToDateTime(r.Time)), r.MaxBook));
                    }
                }

                foreach (var t in TimeSlots.OrderByDescending(x => x.Time))
                {
                    var Grid = new ClusterBookGridView();
                    Grid.Initialize(t.Time, id, t.MaxBook, DefaultVisitCodeID);
                    TabMain.Tabs[id.ToString()].TabPage.Controls.Add(Grid);
                    Grid.Dock = DockStyle.Top;
                    Clusters.Add(Grid);
                }
            }
  
            this.ResumeLayout();

            // Every grid, on both the "all" tab and the doctor tabs, gets all four handlers.
            foreach (var v in Clusters)
            {
                v.OnAdd += ClusterGrid_OnAdd;
                v.OnShowMenu += ClusterGrid_OnShowMenu;
                v.OnMoveAppt += ClusterGrid_OnMoveAppt;
                v.GiveFeedback += ClusterGrid_GiveFeedback;
            }


            if (SelectedTab.Length > 0 && TabMain.Tabs.Exists(SelectedTab))
            {
                TabMain.SelectedTab = TabMain.Tabs[SelectedTab];
            }
        }

        public void AddAppts(List<SchedAppt> appts)
        {
            // Checked-in appointments are added first, in check-in order, and the rest follow by
            // entry date. This order decides the sequence within each grid.
            foreach (var appt in appts.Where(x => x.CheckinTime.HasValue).OrderBy(o => o.CheckinTime))
            {
                AddAppt(appt);
            }

            foreach (var appt in appts.Where(x => !x.CheckinTime.HasValue).OrderBy(o => o.EntryDate))
            {
                AddAppt(appt);
            }              
        }

        private String GetDoctorDesc(List<Doctor> Doctors, Int32 ID)
        {
            var q = Doctors.Where(x => x.ID == ID);
            if (q.Any())
                return q.First().Name;
            else
                return "";
        }

        /// <summary>
        /// Controls are removed from the end backwards so that removal does not shift the indexes
        /// still to be visited. Each removed grid is disposed.
        /// </summary>
        private void ClearTab(UltraTab tab)
        {
            if (tab.TabPage.Controls.Count == 0)
                return;

            for (Int32 i = tab.TabPage.Controls.Count - 1; i >= 0; i--)
            {
                var Control = tab.TabPage.Controls[i];
                tab.TabPage.Controls.Remove(Control);
                Control.Dispose();
            }
        }

        /// <summary>
        /// The appointment goes to the first "all" grid whose slot equals its start time, and to
        /// the first grid for its doctor with that slot. If no slot matches, it is not shown.
        /// </summary>
        private void AddAppt(SchedAppt appt)
        {
            foreach (var Grid in Clusters.Where(x => x.DoctorID == 0))
            {
                if (appt.StartDateTime == Grid.TimeSlot)
                {                        
                    Grid.AddAppt(appt);
                    break;
                }
            }

           
            foreach (var Grid in Clusters.Where(x => x.DoctorID == appt.DoctorID))
            {
                if (appt.StartDateTime == Grid.TimeSlot)
                {
                    Grid.AddAppt(appt);
                    return;
                }

            }
        }

        private void ClusterGrid_OnMoveAppt(object sender, ApptEventArgs e)
        {
            if (OnMoveAppt != null)
                OnMoveAppt(sender, e);
        }

        private void ClusterGrid_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            // This replaces the system drag cursor with the dragging grid's own cursor. It assumes
            // the sender is a ClusterBookGridView.
            Cursor.Current = ((ClusterBookGridView)sender).MyDragCursor;
        }

        private void ClusterGrid_OnAdd(object sender, DateEventArgs e)
        {
            // Grid events are re-raised with the grid as sender, so listeners can tell which slot
            // raised them.
            if (OnAdd != null)
                OnAdd(sender, e);

        }

        private void ClusterGrid_OnShowMenu(object sender, ApptEventArgs e)
        {
            if (OnShowMenu != null)
            {
                OnShowMenu(sender, e);
            }
        }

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
            UltraTab ultraTab1 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.TabMain = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new Point(1, 26);
            this.ultraTabPageControl1.Margin = new Padding(4);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(805, 479);
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Dock = DockStyle.Fill;
            this.TabMain.Location = new Point(0, 0);
            this.TabMain.Margin = new Padding(4);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new Size(809, 508);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "all";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "All";
            this.TabMain.Tabs.AddRange(new UltraTab[] { ultraTab1 });
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new Padding(4);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(805, 479);
            // 
            // ClusterBookView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "ClusterBookView";
            this.Size = new Size(809, 508);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// MaxBook is settable so that settings rows sharing a time can be summed into one slot
        /// while the list is built.
        /// </summary>
        private class TimeSlot
        {
            public TimeSlot(DateTime time, Int32 maxBook)
            {
                Time = time;
                MaxBook = maxBook;
            }
            public DateTime Time { get; set; }
            public Int32 MaxBook { get; set; }
        }
    }
}
