/*
 * The charge-entry screen has a list of charge groups on the left, a splitter, and a patient panel
 * that hosts a patient charge-entry control; the panel starts hidden. The constructor builds a
 * popup menu for charge groups. Initialize must come next: it sets the presenter and creates the
 * patient control, choosing between two implementations by the location's Shiitake flag.
 * ShowGroupMenu stores the clicked group's arguments. A menu click writes the tool key into them
 * and raises OnGroupMenuToolClicked. Each peek-popup overload first calls ClosePeekPopup and then
 * shows a new popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo.QueryObj;
namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryView : UserControl, IChargeEntryView
    {
        #region Fields (4)
        
        /// <summary>
        /// Stays null until Initialize creates it; Enable, Disable and GetPatientChargeEntryView
        /// all depend on that.
        /// </summary>
        private IPatientChargeEntryView PatientChargeEntry;        
        private readonly PopupMenu PopupMenu; 
        /// <summary>
        /// Set only by ShowGroupMenu and reused by the click handler, so the menu must be shown
        /// through ShowGroupMenu before a tool click arrives.
        /// </summary>
        private PatientVisitEventArgs menu_args;

        #endregion Fields

        #region Constructors (2)

        public ChargeEntryView()
        {                                                                    
            InitializeComponent();

            this.PopupMenu = new PopupMenu();
            this.PopupMenu.Initialize("", Font);
            this.PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
            // The first argument of each button is the key that PopupMenu_ToolClick copies into
            // menu_args.Code.
            this.PopupMenu.AddButton("process", "Process Charges", Methods.GetAppImage("file-invoice-dollar"));
            this.PopupMenu.AddButton("delete", "Forget These Charges", Methods.GetAppImage("trash-alt"));
            this.PopupMenu.AddButton("daily_note", "View Visit Note", Methods.GetAppImage("file-contract"));
            this.PopupMenu.AddButton("info", "Patient Menu", Methods.GetAppImage("magic"));
            this.PopupMenu.AddButton("reset", "Reset These Charges", Methods.GetAppImage("undo"));
        }

        /// <summary>
        /// Must be called after construction and before LocationID, PatientID, Enable or Disable
        /// are used, since they read Presenter or PatientChargeEntry.
        /// </summary>
        public void Initialize(IChargeEntryPresenter presenter)
        {
            this.Presenter = presenter;

            if (MyLoc.Shiitake)
            {
                this.PatientChargeEntry = new PatientChargeEntryView2();
            }
            else
            {
                this.PatientChargeEntry = new PatientChargeEntryView();
            }

            ((Control)this.PatientChargeEntry).Anchor = Formatting.AnchorStyleAll();
            // Uses today's date with the time part stripped.
            this.PatientChargeEntry.DateOfService = System.DateTime.Now.Date;
            this.PatientChargeEntry.InsVisible = false;
            this.PatientChargeEntry.LocalUse = "";
            this.PatientChargeEntry.LocalUseVisible = true;
            ((Control)this.PatientChargeEntry).Location = new System.Drawing.Point(0, 0);
            ((Control)this.PatientChargeEntry).MinimumSize = new System.Drawing.Size(974, 635);
            ((Control)this.PatientChargeEntry).Name = "PatientChargeEntry";
            ((Control)this.PatientChargeEntry).Size = new System.Drawing.Size(992, 635);
            ((Control)this.PatientChargeEntry).TabIndex = 1;

            // The control sits inside PatientPanel, which stays hidden until Loading(false).
            this.PatientPanel.ClientArea.Controls.Add((Control)this.PatientChargeEntry);
        }
        
        #endregion Constructors

        #region Events (1)
  
        public event EventHandler<PatientVisitEventArgs> OnGroupMenuToolClicked;
        #endregion Events

        #region Properties (8)

        public IUserInfo TheUser { get { return Constants.TheUser; } }
        public ILocationData MyLoc { get { return TheUser.Location; } }

        public IChargeEntryPresenter Presenter { get; private set; }

        public int LocationID { get { return this.Presenter.LocationID; } }
        public int PatientID { get { return this.Presenter.PatientID; } }

        #endregion Properties

        #region Methods (19)  

        public IChargeGroupListView GetChargeGroupListView()
        {
            return this.ChargeGroupList;
        }

        public IPatientChargeEntryView GetPatientChargeEntryView()
        {
            return this.PatientChargeEntry;
        }

        /// <summary>
        /// Loading(true) only suspends layout. Loading(false) shows the patient panel and resumes
        /// layout, so calls are expected to come in pairs.
        /// </summary>
        public void Loading(bool is_loading)
        {
            if (is_loading)
            {
                SuspendLayout();
            }
            else
            {
                PatientPanel.Visible = true;      
                ResumeLayout();
            }
        }    
        
        public void Enable()
        {
            ((Control)this.PatientChargeEntry).Enabled = true;
        }

        public void Disable()
        {
            ((Control)this.PatientChargeEntry).Enabled = false;
        }  

        public void SetListWidth(int total_column_width)
        {
            // An empty list keeps its current width; otherwise a 50-pixel margin is added, so a
            // total column width of 500 gives 550.
            if (this.ChargeGroupList.RowCount == 0) return;
            this.ChargeGroupList.Width = total_column_width + 50;
        }
        
        public void SetText(String value)
        {
            this.Text = value;
        }
        
        public void ShowGroupMenu(PatientVisitEventArgs e)
        {
            this.menu_args = e;
            this.PopupMenu.ShowMenu(this.ChargeGroupList);
        }

        /// <summary>
        /// The overloads differ only in caption and placement: none, a caption, a screen location,
        /// or an owner element.
        /// </summary>
        public void ShowPeekPopup(Control ctrl)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = ctrl
            };
            PeekPopup.Show();
        }

        public void ShowPeekPopup(UserControl view)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = view
            };
            PeekPopup.Show();
        }

        public void ShowPeekPopup(UserControl view, string caption)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = caption,
                Content = view
            };
            PeekPopup.Show();
        }

        public void ShowPeekPopup(UserControl view, Point location)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = view
            };
            PeekPopup.Show(location);
        }

        public void ShowPeekPopup(UserControl view, string caption, UIElement owner_element)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = caption,
                Content = view
            };
            PeekPopup.Show(owner_element);
        }

        /// <summary>
        /// Only a displayed popup is closed and disposed; one no longer displayed stays referenced
        /// until the next overload replaces it.
        /// </summary>
        public void ClosePeekPopup()
        {
            if (PeekPopup != null && PeekPopup.IsDisplayed)
            {
                PeekPopup.Close();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
        }

        #endregion Methods

        #region Event Handlers (1)

        /// <summary>
        /// The event is invoked without a null check, so a handler must be attached before the menu
        /// is used.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.menu_args.Code = e.Tool.Key;
            this.OnGroupMenuToolClicked(sender, this.menu_args);
        }

        #endregion Event Handlers
    }
}
