/*
 * Shows a patient's visits in a grid and raises events so a host supplies the data and carries out
 * actions; the control does not fetch anything itself. The host calls Initialize to bind the case
 * list and set the start date, then answers OnLoadData by passing visits to LoadData, and answers
 * OnLoadRoomList, raised during grid layout when rooms are shown, by calling LoadRoomList. The
 * Loading flag is true from construction until Initialize ends, so setting up the case and date
 * editors raises no OnLoadData. A right-click builds a popup menu holding the clicked row's cell
 * values, and the menu's clicks become events built from those stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.PatientInfo
{
    public partial class TimelineView : UserControl
    {
        /// <summary>
        /// Menu for the last right-clicked row; it stores that row's cell values, which
        /// HandlePopupMenuToolClick reads back. It is replaced on every right-click and disposed in
        /// Dispose.
        /// </summary>
        private PopupMenu PopupMenu;

        public TimelineView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmMain.SetToolImage("close");
            TbmMain.SetToolImage("refresh");
            TbmMain.SetToolCaption("refresh", "");
            // Stays true until Initialize ends, so the case and date values set there don't
            // trigger a reload.
            Loading = true;
        }

        /// <summary>
        /// Call before the first LoadData: ShowRoom is read by VisitGrid_InitializeLayout, which
        /// runs when LoadData first binds the grid.
        /// </summary>
        public void Initialize(bool show_room, List<CaseListItem> case_list, DateTime? lastTimeLineDateFrom)
        {
            ShowRoom = show_room;

            // case parameters
            CaseEditor.DataSource = case_list;
            // With ID as the value member, CaseEditor.Value is the case ID that PatientCaseID
            // casts to int.
            CaseEditor.ValueMember = "ID";
            CaseEditor.DisplayMember = "Display";
            // set to the default case
            foreach (var row in CaseEditor.Rows)
            {
                // The loop doesn't stop at a match, so if several rows are flagged default the
                // last one is selected; if none is flagged the value is left unchanged.
                if (row.GDefault())
                {
                    CaseEditor.Value = row.GId();
                }
            }

            // A saved date restores the earlier start of the range; without one the editor falls
            // back to its last-two-weeks preset.
            if (lastTimeLineDateFrom.HasValue)
            {
                DateEditor.DateFrom = lastTimeLineDateFrom.Value;
            }
            else
            {
               DateEditor.DateSingleValue = DateSingleValue.LastTwoWeeks;
            }

            // From here on, changing the case or the date reloads the visits.
            Loading = false;
        }

        /// <summary>
        /// Asks the host for visits from the given start date; the grid's rows arrive through
        /// LoadData.
        /// </summary>
        public event EventHandler<DateEventArgs> OnLoadData;
        /// <summary>
        /// Raised while the grid lays out with rooms shown, so that LoadRoomList can fill the room
        /// value list before it is attached.
        /// </summary>
        public event EventHandler OnLoadRoomList;
        public event EventHandler<LoadTherapyLogEventArgs> OnStartTherapyLog;
        public event EventHandler<IdAndValueEventArgs> OnUpdateRoom;
        public event EventHandler<IdEventArgs> OnLoadVisit;
        public event EventHandler OnShowPatientMenu;
        public event EventHandler<IdEventArgs> OnLoadCheckin;
        public event EventHandler OnLoadWalkin;
        public event EventHandler<IdAndDateEventArgs> OnHideVisit;
        public event EventHandler<IdAndDateEventArgs> OnAddNote;
        public event EventHandler OnComplete;


        #region "Properties"

        public DateTime? DateFrom
        {
            // Can be null, since the date editor is set to allow an empty date.
            get { return DateEditor.DateFrom; }
        }

        public int PatientCaseID
        {
            // Unboxes the combo value, so a case must be selected; a null value throws here.
            get { return (int)CaseEditor.Value; }
        }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        private bool Loading { get; set; }
        private bool ShowRoom { get; set; }

        /// <summary>
        /// One list is kept for the control's lifetime; LoadData clears and refills it instead of
        /// replacing it, so the grid stays bound to the same instance.
        /// </summary>
        private BindingList<Timeline> VisitList { get; set; }

        #endregion

        /// <summary>
        /// Keeps the selection across reloads: it notes the active row's visit date, refills the
        /// list newest first, and reactivates the first row with that same date. For example, if
        /// the row for 3 March was active and the new data still has a 3 March visit, that row is
        /// active again; if the date is gone, no row is activated here.
        /// </summary>
        public void LoadData(List<Timeline> visit_list)
        {
            DateTime? prevDate = null;
            if (VisitGrid.ActiveRow != null)
            {
                prevDate = VisitGrid.ActiveRow.GVisitDate();
            }

            if (VisitList == null)
            {
                VisitList = new BindingList<Timeline>();
            }
            else
            {
                VisitList.Clear();
            }
            // refresh visit grid
            var list = visit_list.OrderByDescending(x => x.VisitDate);
            foreach (Timeline visit in list)
            {
                VisitList.Add(visit);
            }

            // Binding happens only on the first call; later calls work through the list's change
            // notifications, so the grid's InitializeLayout runs at the first binding only.
            if (VisitGrid.DataSource == null)
            {
                VisitGrid.DataSource = VisitList;
            }

            if (prevDate != null)
            {
                var rows = VisitGrid.Rows.Where(x => x.GVisitDate() == prevDate.Value);
                if (rows.Any())
                {
                    rows.First().Activate();
                }
            }
        }


        /// <summary>
        /// Fills the grid's "room" value list with a blank entry followed by each room code, e.g.
        /// rooms A and B give " ", "A", "B". With reload false and the list already present,
        /// nothing changes.
        /// </summary>
        public void LoadRoomList(List<Room> rooms, bool reload)
        {
            var layout = VisitGrid.DisplayLayout;
            if (reload || !layout.ValueLists.Exists("room")) // load it
            {
                if (layout.ValueLists.Exists("room"))
                {
                    layout.ValueLists["room"].ValueListItems.Clear();
                }
                else
                {
                    layout.ValueLists.Add("room");
                }
                // The blank entry lets the user clear a visit's room.
                layout.ValueLists["room"].ValueListItems.Add(" ");
                foreach (Room rm in rooms)
                {
                    layout.ValueLists["room"].ValueListItems.Add(rm.Code);
                }
            }
        }

        #region "Toolbar"

        /// <summary>
        /// "close" raises OnComplete and stops; "refresh" asks for a reload with the current start
        /// date; any other key does nothing.
        /// </summary>
        private void HandleMainToolClick(string key)
        {
            if (key == "close")
            {
                OnComplete?.Invoke(this, new EventArgs());
                return;
            }
            if (key == "refresh")
            {
                OnLoadData?.Invoke(this, new DateEventArgs(DateFrom));
            }
        }

        #endregion

        #region "Popup Menu"

        /// <summary>
        /// load the popup menu on a row
        /// </summary>
        /// <param name="dRow"></param>
        private void LoadPopupMenu(UltraGridRow dRow)
        {
            try
            {
                // Only one menu exists at a time; the previous one is disposed before the new one
                // is built.
                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }

                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;

                // save row info
                foreach (UltraGridColumn col in dRow.Band.Columns)
                {
                    // Every column's value is stored under its column key, which is how
                    // HandlePopupMenuToolClick later finds PatientCaseID, VisitDate, AppointID and
                    // TherapyLogID.
                    PopupMenu.SetValue(col.Key, dRow.Cells[col.Key].Value);
                }

                // don't include something we didn't do
                if (dRow.GAppointID() == 0)
                {
                    PopupMenu.AddButton("walkin", "Walk-In Appointment", Methods.GetAppImage(Images.Fa.SignInAlt));
                }
                // started therapy.  show Therapy log
                else if (dRow.GTherapyLogID() > 0)
                {
                    PopupMenu.AddButton("tl", "View in Therapy", Methods.GetAppImage(Images.Fa.ClipboardCheck));
                }

                // Additional notes are offered only for completed visits.
                if (dRow.GVisitComplete())
                {
                    PopupMenu.AddButton("add", "Additional Treatment Note", Methods.GetAppImage(Images.Fa.NotesMedical));
                }

                PopupMenu.AddButton("hide", "Hide this Patient Visit", Methods.GetAppImage(Images.Fa.WindowMinimize));
                PopupMenu.AddButton("info", "Patient Menu", Methods.GetAppImage(Images.Fa.User));

                // show it
                PopupMenu.ShowMenu(VisitGrid);
            }
            catch (Exception ex)
            {
                // Any failure while building is logged and no menu is shown.
                Methods.LogError("ComplaintListView.LoadPopupMenu", ex.Message);
            }

        }

        /// <summary>
        /// All four values are read before the switch, so a value that fails to convert stops every
        /// action, not only the one that uses it, and the error is only logged.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {          
            try
            {
                PopupMenu p = PopupMenu;
                int pid = Convert.ToInt32(p.GetValue("PatientCaseID"));
                // A direct cast, so VisitDate must hold a DateTime; a null value throws and lands
                // in the catch below.
                DateTime dos = (DateTime)p.GetValue("VisitDate");

                int ah = Convert.ToInt32(p.GetValue("AppointID"));
                int tl = Convert.ToInt32(p.GetValue("TherapyLogID"));

                switch (key)
                {
                    case "checkin_time":
                        OnLoadCheckin?.Invoke(this, new IdEventArgs(ah));
                        break;
                    case "walkin":
                        OnLoadWalkin?.Invoke(this, new EventArgs());
                        break;
                    case "hide":
                        OnHideVisit?.Invoke(this, new IdAndDateEventArgs(pid, dos));
                        break;
                    case "add":
                        OnAddNote?.Invoke(this, new IdAndDateEventArgs(pid, dos));
                        break;
                    case "info":
                        OnShowPatientMenu?.Invoke(this, new EventArgs());
                        break;
                    case "tl":
                        // The log title joins the patient's name, looked up by case ID in the
                        // location data, with the visit date.
                        OnStartTherapyLog?.Invoke(this, new LoadTherapyLogEventArgs(0, tl, dos, "Therapy Log for " + MyLoc.GetMyPatientByCase(pid).NiceName + " on " + dos.NiceDate(), false));
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("TimelineView.HandelPopupMenuToolClick", ex.Message);
            }


        }

        #endregion


        #region "Control Methods"

        /// <summary>
        /// Ignored while Loading; otherwise reloads from the new date with a wait cursor shown
        /// around the synchronous event call.
        /// </summary>
        private void DateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }
            this.ShowWaitCursor();
            OnLoadData?.Invoke(this, new DateEventArgs(DateFrom));
            this.ShowDefaultCursor();
        }

        #region "Grid Methods"


        /// <summary>
        /// Runs when the grid is bound; it shows only the listed columns, adds the two status icon
        /// columns, and sets headers, order and widths.
        /// </summary>
        private void VisitGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // init layout
            UltraGridLayout la = e.Layout;
            UltraGridBand b = la.Bands[0];

            // show the right columns
            b.HideGridCols();
            b.ShowGridCols(new string[] { "VisitDate", "ApptTime", "VisitCode", "Doctor", "Complaints", "Diagnosis", "Tp", "Modalities", "ObveTro", "CptCode" });

            // remove appearance for selected
            la.RemoveActiveAndSelectedAppearances();

            // multiple lines, etc.
            la.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            la.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            la.Override.CellDisplayStyle = CellDisplayStyle.FormattedText;

            // set info
            if (!b.Columns.Exists("THdisp"))
            {
                // THdisp and DCdisp are unbound columns used as icon buttons for therapy and
                // documentation status; VisitGrid_InitializeRow sets their images.
                b.Columns.Add("THdisp");
            }

            if (!b.Columns.Exists("DCdisp"))
            {
                b.Columns.Add("DCdisp");
            }

            b.ShowGridCols(new string[] { "VisitDate" });
            b.SetColHeader("VisitDate", "Date");
            b.SetColStyle("VisitDate", ColumnStyle.DateWithoutDropDown);
            b.SetColHeader("ApptTime", "Appt Time");
            b.SetColHeader("Doctor", "Prov.");
            // The room list is requested before SetColValueList so that the host's LoadRoomList
            // call has created the "room" list by the time it is attached.
            if (ShowRoom)
            {
                b.ShowGridCols(new string[] { "Room" });
                // handle loading grid
                OnLoadRoomList?.Invoke(this, new EventArgs());
                b.SetColValueList("Room", "room");
                b.SetColStyle("Room", ColumnStyle.DropDownList);
                b.Columns["Room"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            }
            b.SetColHeader("VisitCode", "Type");
            b.Columns["THdisp"].FormatButtonColumn("x", ButtonDisplayStyle.Always);
            b.Columns["DCdisp"].FormatButtonColumn("x", ButtonDisplayStyle.Always);
            b.SetColHeader("Tp", "TP");
            b.SetColHeader("CptCode", "CPT Codes");

            // order columns
            b.SetColOrder(new List<string>()  { "VisitDate", "ApptTime", "Room", "VisitCode", "THdisp", "DCdisp", "Doctor", "Complaints", "Diagnosis", "Tp", "Modalities", "ObveTro", "CptCode" });

            ((UltraGrid)sender).AllowGridMultiLine(4);
            ((UltraGrid)sender).SizeUltraGrid(true, true, true, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            // set widths
            b.SetColWidth( "THdisp", 25);
            b.SetColWidth("DCdisp", 25);

            if (ShowRoom)
            {
                // Room is the only column opened for editing, and only when rooms are shown.
                b.SetCellActivation(Activation.AllowEdit, new string[] { "Room" });
            }

            // maximum sizes
            string[] sa = new string[] { "Complaints", "Diagnosis", "Tp", "Modalities", "ObveTro", "CptCode" };
            // Caps the six free-text columns at 150 wide.
            for (int i = 0; i < sa.Length; i++)
            {
                b.CheckColWidth(sa[i], 150);
            }
        }

        /// <summary>
        /// Sets each row's status icons and tooltips from its flags as it is bound or refreshed.
        /// </summary>
        private void VisitGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // no appointment greyed out

            UltraGridRow w = e.Row;
            // Without an appointment there is no room to assign, so the Room cell is disabled and
            // greyed.
            if (w.GAppointID() == 0)
            {
                w.SetCellActivation(Activation.Disabled, new string[] { "Room" });
                w.SetCellBackColor(Color.LightGray, new string[] { "Room" });
            }
            // icons for visit started, complete

            if (w.GInt("TH") > 0)
            {
                // A TH of 2 means therapy is complete; any other positive value means started. For
                // example TH = 1 shows the thumbs-up "started" icon; TH = 0 leaves the cell with
                // no icon and not editable.
                w.SetCellButtonImage("THdisp", w.GInt("TH") == 2 ? Methods.GetAppImage(Images.Fa.ClipboardCheck) : Methods.GetAppImage(Images.Fa.ThumbsUp));
                w.SetCellTooltip("THdisp", w.GInt("TH") == 2 ? "Therapy complete" : "Therapy started, not complete");
            }
            else
            {
                w.SetCellActivation(Activation.NoEdit, new string[] { "THdisp" });
            }

            // Cew marks charges entered and DC = 2 marks documentation complete. Cew with DC 0 or
            // 1 gives the pen icon; Cew with DC 2 or more the rectangle check; no Cew with DC
            // exactly 2 the circle check; otherwise no icon.
            if (w.GBool("Cew") && w.GInt("DC") < 2) // incomplete
            {
                w.SetCellButtonImage("DCdisp", Methods.GetAppImage(Images.Fa.LocationPen));
                w.SetCellTooltip("DCdisp", "Charges entered but documentation not complete");
            }
            else if (w.GBool("Cew") )
            {
                w.SetCellButtonImage("DCdisp", Methods.GetAppImage(Images.Fa.RectangleCheck));
                w.SetCellTooltip("DCdisp", "Documentation complete and charges entered");
            }
            else if (w.GInt("DC") == 2)
            {
                w.SetCellButtonImage("DCdisp", Methods.GetAppImage(Images.Fa.CircleCheck));
                w.SetCellTooltip("DCdisp", "Documentation complete.  Charges not entered");
            }
            else
            {
                w.SetCellActivation(Activation.NoEdit, new string[] { "DCdisp" });
            }
            // For visible rows with a completed visit or no visit, and with no therapy log or a
            // completed one, an unfinished X-ray replaces whatever THdisp icon was set above and
            // disables the cell.
            if (!w.Hidden)
            {
                if (w.GVisitComplete() || w.GVisitID() == 0)
                {
                    if (w.GTherapyLogID() == 0 || (w.GTherapyLogID() > 0 && w.GTherapyLogComplete()))
                    {
                        if (w.GXrayID() > 0 && !w.GXrayComplete())
                        {
                            w.SetCellButtonImage("THdisp", Methods.GetAppImage(Images.Fa.BoneFracture));
                            w.SetCellTooltip("THdisp", "X-ray documentation incomplete");
                            w.SetCellActivation(Activation.Disabled, new string[] { "THdisp" });
                        }
                    }
                    
                }
            }

            if (w.GHistoryUpdate())
            {
                w.SetCellButtonImage("VisitDate", Methods.GetAppImage(Images.Fa.Circle));
            }

            // The sign-in tooltip needs both the SI flag and a check-in time.
            if (w.GBool("SI"))
            {
                if (w.GDateTimeNull("CheckinTime").HasValue)
                {
                    w.SetCellTooltip("ApptTime", "Signed in at " + w.GDateTimeNull("CheckinTime").NiceTime());
                }
            }

            // show appt color
            if (w.GInt("Color") < 0)
            {
                return;
            }
            // make certain this does not highlight the whole row
            Methods.FormatApptCell(w.Cells["VisitCode"], w.GInt("Color"));
        }

        private void VisitGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows without a visit (ID 0) have nothing to open.
            if (e.Row.GVisitID() == 0) return;
            this.ShowWaitCursor();
            OnLoadVisit?.Invoke(this, new IdEventArgs(e.Row.GVisitID()));
            this.ShowDefaultCursor();
        }

        private void VisitGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Room")
            {
                // Resizes the column to the new text, then reports the appointment ID and the
                // chosen text, which is " " when the blank entry is picked.
                VisitGrid.DisplayLayout.Bands[0].Columns["Room"].PerformAutoResize();
                OnUpdateRoom?.Invoke(this, new IdAndValueEventArgs(e.Cell.Row.GAppointID(), e.Cell.Text));
                return;
            }
        }

        private void VisitGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            try
            {
                var UIE = VisitGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

                if (UIE != null)
                {
                    // Points outside any row, such as headers or empty space, give no row context,
                    // so no menu opens.
                    object context = UIE.GetContext(typeof(UltraGridRow));

                    if (context != null)
                    {
                        UltraGridRow row = (UltraGridRow)context;
                        LoadPopupMenu(row);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("TimelineView.ListGrid_MouseUp", ex.Message);
            }
        }

        #endregion

        #region "Combo Methods"

        /// <summary>
        /// Shows the description, active and default columns of the case list.
        /// </summary>
        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand dsb = e.Layout.Bands[0];
            dsb.HideGridCols();
            dsb.ShowGridCols(new string[] { "Display", "Active", "Default" });
            dsb.SetColHeader("Display", "Description");
            ((UltraCombo)sender).SizeCombo(true);
        }

        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while Loading, which covers the default case set in Initialize; otherwise
            // reloads with the current start date.
            if (Loading)
            {
                return;
            }
            this.ShowWaitCursor();

            OnLoadData?.Invoke(this, new DateEventArgs(DateFrom));
            this.ShowDefaultCursor();
        }


        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Wraps the toolbar action in a wait cursor.
            HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Wraps the popup action in a wait cursor; the key comes from the menu built for the
            // last right-clicked row.
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion


        #endregion
    }
}
