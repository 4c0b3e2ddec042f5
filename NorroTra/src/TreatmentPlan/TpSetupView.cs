/*
 * Shows the treatment-plan setup screen as four tabs that share one content panel. Each tab's view
 * is created and initialised the first time its tab is chosen, kept in a field, and reused on
 * later visits. Initialize loads the templates tab directly, because the view for a tab is
 * otherwise only loaded when the tab selection changes.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using ZendeTor;
using NorroTra.Modules.Setup;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpSetupView : UserControl, ISetupView
    {
        public TpSetupView()
        {
            InitializeComponent();
        }
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            Initialize();
        }
        public void Initialize()
        {
            // "temp" is the key of the first tab in the designer, so the opening content matches
            // the tab strip's first tab.
            LoadTab("temp");
        }
        public string Key { get; private set; }
        private ILocationData MyLoc { get { return Constants.TheUser.Location; } }
        public void PcpItemsChanged()
        {
            // Templates stays null until the templates tab has been loaded, so before that this
            // call does nothing.
            if (Templates != null) { Templates.PcpItemsChanged(); }
        }

        #region Load Tabs

        TpTemplateSetupView Templates;
        TpFreqSetupView Freq;
        TpStageOfCareSetupView Soc;
        TpTextView Other;
        private void LoadTab(string key)
        {
            // A key that matches none of the four tab keys leaves this null, and null is still
            // passed to the shared page.
            Control control = null;
            if (key == "temp")
            {
                if (Templates == null)
                {
                    Templates = new TpTemplateSetupView { Dock = DockStyle.Fill };
                    Templates.Initialize();
                }
                control = Templates;
            }
            else if (key == "freq")
            {
                if (Freq == null)
                {
                    Freq = new TpFreqSetupView { Dock = DockStyle.Fill };
                    Freq.Initialize();
                }
                control = Freq;
            }
            else if (key == "soc")
            {
                if (Soc == null)
                {
                    Soc = new TpStageOfCareSetupView { Dock = DockStyle.Fill };
                    Soc.Initialize();
                }
                control = Soc;
            }
            else if (key == "other")
            {
                if (Other == null)
                {
                    Other = new TpTextView { Dock = DockStyle.Fill };
                    Other.Initialize("", false, false);
                }
                control = Other;
            }
            TabControlPage.AddControlToPanel(control);
        }

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // The wait cursor covers building and initialising a tab view on its first visit;
            // later visits only add the cached control again.
            this.ShowWaitCursor();
            LoadTab(e.Tab.Key);
            this.ShowDefaultCursor();
        }
        #endregion


    }
}
