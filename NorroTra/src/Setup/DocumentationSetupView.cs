using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Documentation setup: the note modules, and which modules each visit type documents. Each
    /// tab's editor is built on first use and kept.
    /// </summary>
    public partial class DocumentationSetupView : UserControl, ISetupView
    {
        public DocumentationSetupView()
        {
            InitializeComponent();
            Loading = true;
        }

        public string Key { get; set; }
        public NoteModulesSetupView NoteModulesView;
        public VisitCodeNoteModuleSetupView VisitCodeView;

        private bool Loading { get; set; }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;

            TabMain.SelectedTab = TabMain.Tabs["modules"];
            LoadNoteModules();
            Loading = false;
        }

        /// <summary>
        /// Note modules were changed elsewhere: the editors already built reload them.
        /// </summary>
        public void NoteModuleUpdate()
        {
            // LoadData and Initialize(0) keep the current selections.
            NoteModulesView?.LoadData();
            VisitCodeView?.Initialize();
        }

        private void LoadTab(string key)
        {
            switch (key)
            {
                case "modules": LoadNoteModules(); break;
                case "visit": LoadVisitCodes(); break;
            }
        }

        private void LoadNoteModules()
        {
            bool created = NoteModulesView == null;
            if (created)
            {
                NoteModulesView = new NoteModulesSetupView() { Dock = DockStyle.Fill };
                NoteModulesView.Initialize();
            }
            ControlsPage.Controls.Clear();
            ControlsPage.Controls.Add(NoteModulesView);
            if (created)
            {
                NoteModulesView.LoadData();
                NoteModulesView.SelectRecord(0);
            }
        }

        private void LoadVisitCodes()
        {
            if (VisitCodeView == null)
            {
                VisitCodeView = new VisitCodeNoteModuleSetupView() { Dock = DockStyle.Fill };
                VisitCodeView.Initialize();
            }
            ControlsPage.Controls.Clear();
            ControlsPage.Controls.Add(VisitCodeView);
        }

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Initialize selects the first tab while Loading is still true and loads it itself.
            if (Loading) return;
            this.ShowWaitCursor();

            LoadTab(e.Tab.Key);

            this.ShowDefaultCursor();
        }
    }
}
