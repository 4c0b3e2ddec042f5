/*
 * Edits a care plan's frequency and duration schedule in a grid, shows the visit total, and turns
 * the rows into week-by-week visit counts. One of the two public Initialize overloads must run
 * first: it stores the calculation view, creates Sched and Deleted, loads the rows, adds the
 * toolbar buttons and wires the event handlers. The toolbar either replaces every row with a
 * treatment plan chosen in a search dialog or appends a blank row. Grid deletes and description
 * edits renumber the rows and recompute the total. UpdateTotal raises TotalChanged whenever the
 * total differs from LastTotal, and also raises Changed unless Loading is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.CareCalc
{
    public partial class CarePlanSchedGrid : UserControl
    {
        /// <summary>
        /// Each overload sets only one of these two views. DaysOpen reads MyCareCalc first, and
        /// VisitsAllowed reads only MyCareCalc.
        /// </summary>
        private ICareCalcView MyCareCalc;
        private IStdCareCalcView MyStdCareCalc;
        private ButtonTool TpButton;
        private ButtonTool AddButton;

        public CarePlanSchedGrid()
        {
            InitializeComponent();
        }

        #region delegates
        private delegate void SetRecommendationsDelegate(string rec);
        #endregion

        public event EventHandler<IntEventArgs> TotalChanged;
        public event EventHandler Changed;

        #region properties
        public RowsCollection Rows
        {
            get { return MyGrid.Rows; }
        }
        public int TotalVisits
        {
            get
            {
                return MyGrid.GetTotal();
            }
        }
        /// <summary>
        /// Each row adds one entry per week, depending on its duration unit. A month counts as 4
        /// weeks and a year as 52 weeks. A "day" frequency is multiplied by DaysOpen, so 2 a day
        /// with DaysOpen 5 gives 10 for each week. Any other frequency unit under week, month or
        /// year adds one entry holding the row's total visits. Rows with an unrecognised duration
        /// unit add nothing.
        /// </summary>
        public List<int> PlanWeeks
        {
            get
            {
                List<int> wkArray = new List<int>();

                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    switch(row.GDurTimeSpan())
                    {
                        case "day":
                            // A day duration adds one entry per whole 7 days: 20 days gives 20/7 ≈
                            // 2.86, so 2 entries, and 6 days gives none. Here any frequency unit
                            // other than "day" adds FreqNum unchanged.
                            int dayInc2 = 1;
                            while(dayInc2 <= row.GDurNum() / 7.0)
                            {
                                if(row.GFreqTimeSpan() == "day")
                                {
                                    wkArray.Add(row.GFreqNum() * DaysOpen);
                                }
                                else
                                {
                                    wkArray.Add(row.GFreqNum());
                                }
                                dayInc2++;
                            }
                            break;
                        case "week":
                            switch(row.GFreqTimeSpan())
                            {
                                case "day":
                                    for(int c = 1; c <= row.GDurNum(); c++)
                                    {
                                        wkArray.Add(row.GFreqNum() * DaysOpen);
                                    }
                                    break;
                                case "week":
                                    for(int c = 1; c <= row.GDurNum(); c++)
                                    {
                                        wkArray.Add(row.GFreqNum());
                                    }
                                    break;
                                default:
                                    wkArray.Add(row.GTotalVisits());
                                    break;
                            }
                            break;
                        case "month":
                            switch(row.GFreqTimeSpan())
                            {
                                case "day":
                                    for(int c = 1; c <= (4 * row.GDurNum()); c++)
                                    {
                                        wkArray.Add(row.GFreqNum() * DaysOpen);
                                    }
                                    break;
                                case "week":
                                    for(int c = 1; c <= (4 * row.GDurNum()); c++)
                                    {
                                        wkArray.Add(row.GFreqNum());
                                    }
                                    break;
                                default:
                                    wkArray.Add(row.GTotalVisits());
                                    break;
                            }
                            break;
                        case "year":
                            switch(row.GFreqTimeSpan())
                            {
                                case "day":
                                    for(int c = 1; c <= (52 * row.GDurNum()); c++)
                                    {
                                        wkArray.Add(row.GFreqNum() * DaysOpen);
                                    }
                                    break;
                                case "week":
                                    for(int c = 1; c <= (52 * row.GDurNum()); c++)
                                    {
                                        wkArray.Add(row.GFreqNum());
                                    }
                                    break;
                                default:
                                    wkArray.Add(row.GTotalVisits());
                                    break;
                            }
                            break;
                    }
                }
                return wkArray;
            }
        }

        /// <summary>
        /// Holds the IDs of deleted rows that had a positive ID. Initialize replaces it with an
        /// empty list.
        /// </summary>
        public List<int> Deleted { get; private set; }
        public FrequencyDurationGrid PlanGrid
        {
            get
            {
                return MyGrid;
            }
        }
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        /// <summary>
        /// Set only during Initialize, so the first total there raises TotalChanged but not
        /// Changed.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Starts at 0, so a schedule that loads with a total of 0 raises neither event.
        /// </summary>
        private int LastTotal { get; set; }
        private List<CarePlanSched> Sched { get; set; }
        /// <summary>
        /// Empty when there is no care calc view, which leaves the covered-visits suffix out of the
        /// caption.
        /// </summary>
        private string VisitsAllowed
        {
            get
            {
                if(MyCareCalc != null)
                {
                    return MyCareCalc.VisitsAllowed;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Falls back to 0 when neither view is set, which makes every day-frequency entry in
        /// PlanWeeks zero.
        /// </summary>
        private int DaysOpen
        {
            get
            {
                if (MyCareCalc != null)
                {
                    return MyCareCalc.DaysOpen;
                }
                else if (MyStdCareCalc != null)
                {
                    return MyStdCareCalc.DaysOpen;
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region initialize
        private void Initialize(List<CarePlanSched> sched)
        {
            // Set before LoadData and UpdateTotal so the first total counts as loading rather than
            // as a user change.
            Loading = true;
            TotalLabel.Text = "";

            #region format toolbar

            TbmMain.FormatToolbarManager(5);

            #endregion

            // initialize a list for deleted items
            Deleted = new List<int>();

            // Keeps the caller's list itself, not a copy, so TpSearch's Clear and Add change the
            // list the caller passed in.
            Sched = sched;
            LoadData(Sched);
            UpdateTotal();

            #region Toolbar
            TpButton = TbmMain.AddButtonTool("tp", "Select Treatment Plan");
            TpButton.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            TpButton.SharedProps.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;

            AddButton = TbmMain.AddButtonTool("add_schedrow", "Add Frequency", Methods.GetAppImage("add"));
            AddButton.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
            #endregion

            #region events
            // The handlers are attached only after the first load and total have run.
            TpButton.ToolClick += TpButton_ToolClick;
            AddButton.ToolClick += AddButton_ToolClick;
            MyGrid.OnDelete += PlanGrid_OnDelete;
            MyGrid.OnDescriptionUpdated += PlanGrid_OnDescriptionUpdated;
            #endregion

            Loading = false;
        }
        /// <summary>
        /// Initializes the schedule grid
        /// </summary>
        /// <param name="careCalc">The care calculation view</param>
        /// <param name="sched">The schedule rows to load</param>
        public void Initialize(ICareCalcView careCalc, List<CarePlanSched> sched)
        {
            // Only this overload subscribes to CheckInsValid, so only a care calc view refreshes
            // the recommendations caption through that event.
            MyCareCalc = careCalc;
            MyCareCalc.CheckInsValid += CareCalc_CheckInsValid;
            Initialize(sched);
        }
        public void Initialize(IStdCareCalcView careCalc, List<CarePlanSched> sched)
        {
            MyStdCareCalc = careCalc;
            Initialize(sched);
        }
        #endregion

        #region methods
        /// <summary>
        /// Clears the grid and adds one row per item, passing FreqTimeSpan as both the third and
        /// fifth unit arguments. It then rebuilds every Description from the row's own cells,
        /// replacing the stored text. Sched and the totals are left alone, so callers run
        /// UpdateTotal afterwards.
        /// </summary>
        public void LoadData(List<CarePlanSched> sched)
        {
            MyGrid.ClearData();

            foreach(CarePlanSched item in sched)
            {
                MyGrid.AddRow(item.ID, item.Ordinal, item.FreqNum, item.FreqTimeSpan,
                        item.Interval, item.FreqTimeSpan, item.DurNum, item.DurTimeSpan, item.Description);
            }
            foreach(UltraGridRow row in MyGrid.Rows)
            {
                row.Cells["Description"].Value = CydeVo.Extensions.TpFreqDesc(row.GFreqNum(), row.GFreqTimeSpan(),
                    row.GInterval(), row.GDurNum(), row.GDurTimeSpan());
            }
        }
        private void SetCarePlanOrdinals()
        {
            foreach (UltraGridRow row in MyGrid.Rows)
            {
                // Ordinals are 1-based and follow the current display order. UpdateData then
                // commits the cell edits.
                row.Cells["Ordinal"].Value = row.Index + 1;
            }
            MyGrid.UpdateData();
        }
        private void SetRecommendations(string rec)
        {
            // When called from another thread, the call is re-sent to the UI thread through
            // Invoke. Nothing is drawn once the control is disposed.
            if (this.InvokeRequired)
            {
                this.Invoke(new SetRecommendationsDelegate(SetRecommendations), new object[] { rec });
            }
            else
            {
                if (!this.IsDisposed)
                {
                    MyGrid.SetCaption(rec);
                }
            }
        }
        private void SetRecommendations()
        {
            // This local copy hides the property, so GetTotal is read once for both the number and
            // the Visit/Visits choice.
            int TotalVisits = this.TotalVisits;

            // With a total of 1 and VisitsAllowed "12" this gives "Recommendations     1 Visit
            // (Covered visits - 12)", with two spaces before the parenthesis.
            SetRecommendations(String.Format("Recommendations     {0} {1} {2}", TotalVisits, (TotalVisits == 1 ? "Visit" : "Visits"),
                (VisitsAllowed.Length > 0 ? " (Covered visits - " + VisitsAllowed + ")" : "")));
        }
        private void UpdateTotal()
        {
            int total = MyGrid.GetTotal();

            // Gives "1 Visit" for 1 and "3 Visits" for 3, including "0 Visits".
            TotalLabel.Text = String.Format("{0} Visit{1}", total, (total == 1 ? "" : "s"));

            if (total != LastTotal)
            {
                if (!Loading)
                {
                    Changed?.Invoke(this, EventArgs.Empty);
                }
                // The event argument reads the TotalVisits property, which calls GetTotal a second
                // time.
                TotalChanged?.Invoke(this, new IntEventArgs(TotalVisits));
                LastTotal = total;
            }
        }
        private void FormatCarePlanDataGrid()
        {
            SetCarePlanOrdinals();
        }
        private void TpSearch()
        {
            // The treatment plan setups are read over a connection that is closed before the
            // dialog opens.
            List<TpFreqSetup> setup;
            using (TpBp dac = new TpBp(TheUser.ConnectionString))
            {
                setup = dac.GetTpFreqSetupList();
            }

            List<Cf> cfList = new List<Cf>() { new Cf("Name"), new Cf("Visits", ColType.Int), new Cf("Description") };

            using (SearchPresenter MySearch = new SearchPresenter("Select Treatment Plan", Methods.ObjListToDt(setup, "", true),
                "", null, cfList, true, false, true, false, false, false, 0, "", null, true, false, false, false, true,
                this.Width, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                MySearch.Start("");

                // A SelectedID of 0 means nothing was chosen, and the current rows stay as they
                // are.
                if (MySearch.SelectedID == 0) return;

                try
                {
                    using (TpBp dac = new TpBp(TheUser.ConnectionString))
                    {
                        List<TpFreqSetupValue> tfsv = dac.GetTpFreqSetupValues(MySearch.SelectedID);

                        // The selected plan's values replace every schedule entry, numbered 1, 2,
                        // 3 in the order they are returned.
                        Sched.Clear();
                        int i = 1;
                        foreach (TpFreqSetupValue item in tfsv)
                        {
                            Sched.Add(new CarePlanSched(item.FreqNum, item.FreqTimeSpan, item.Interval, item.DurNum, item.DurTimeSpan)
                            {
                                Ordinal = i
                            });
                            i = i + 1;
                        }

                        LoadData(Sched);
                        UpdateTotal();
                    }
                }
                catch (Exception ex)
                {
                    // Failures inside this block are logged and swallowed. If the error comes
                    // before LoadData, the grid keeps its old rows.
                    Methods.LogError("CareCalcSchedView.TpSearch", ex);
                    return;
                }
            }
        }
        private void AddNewRow()
        {
            // An ID of 0 marks the row as new, so deleting it is never recorded in Deleted. The
            // defaults are 0 per week, "every", for 0 weeks.
            MyGrid.AddRow(0, MyGrid.Rows.Count + 1, 0, "week", "every", "week", 0, "week", "");
            UpdateTotal();
        }
        #endregion

        #region events
        private void CareCalc_CheckInsValid(object sender, EventArgs e)
        {
            SetRecommendations();
        }
        private void TpButton_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor lasts for the whole lookup and dialog, and the default cursor comes
            // back after TpSearch returns.
            Extensions.ShowWaitCursor(this);
            TpSearch();
            Extensions.ShowDefaultCursor(this);
        }
        private void AddButton_ToolClick(object sender, ToolClickEventArgs e)
        {
            AddNewRow();
            // Renumbers every row after the append so the ordinals stay in sequence.
            FormatCarePlanDataGrid();
        }
        private void PlanGrid_OnDelete(object sender, IntEventArgs e)
        {
            // Only rows that already had a positive ID are recorded, so rows added in this session
            // are dropped without a trace.
            if (e.Value > 0)
            {
                Deleted.Add(e.Value);
            }
            // Renumbering closes the gap the removed row left in the ordinals.
            SetCarePlanOrdinals();
            UpdateTotal();
        }
        private void PlanGrid_OnDescriptionUpdated(object sender, IntEventArgs e)
        {
            // Both the caption and the total label are refreshed, since an edited description can
            // change the visit count.
            SetRecommendations();
            UpdateTotal();
        }
        #endregion
    }
}
