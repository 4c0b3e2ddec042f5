/*
 * Drives a three-step picker for a referral source: a recent-sources screen, then a list of source
 * groups, then the sources in the chosen group, all shown one at a time inside ControlPanel.
 * Initialize must run first, since it loads the recent list and the active sources that every
 * screen and click handler reads. CurrentMode records which screen is showing, and
 * BackButton_Click uses it to decide where to step back. The recent and group screens are built
 * once and reused, while the source screen is rebuilt for each group. Picking a source sets
 * RefSource and raises OnRefSourceSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using CydeVo.Model;
using ZendeTor;


namespace NorroTra.Modules.Search
{
    public partial class ReferralSourceWizardView : UserControl
    {
        /// <summary>
        /// Which screen is showing. Recent is the first member, so it is also the default value of
        /// CurrentMode, which makes the recent screen the first one shown.
        /// </summary>
        enum Mode
        {
            Recent,
            Group,
            Source,
        }

        public ReferralSourceWizardView()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Raised after RefSource has been set, from either the recent screen or the source screen.
        /// </summary>
        public event EventHandler OnRefSourceSelected;
        /// <summary>
        /// Raised only when Back is pressed while the recent screen is showing.
        /// </summary>
        public event EventHandler OnPatientReferral;

        #endregion


        #region Public Members

        /// <summary>
        /// Loads both data sets in one SettingsBp scope and then shows the screen for the current
        /// mode. If this is called again, the recent and group panels that were already built are
        /// reused and keep their buttons from the earlier data.
        /// </summary>
        public void Initialize()
        {
            using (CydeVo.SettingsBp bp = new CydeVo.SettingsBp(this.TheUser.ConnectionString))
            {
                this.RefSourceRecent = bp.GetRefSourceRecent();
                this.ReferralSources = bp.GetReferralSourcesActive();

            }
            this.LoadPanel();
        }

        /// <summary>
        /// Set only when a clicked button's ID matches an entry in ReferralSources.Sources.
        /// Otherwise it keeps its previous value.
        /// </summary>
        public RefSource RefSource { get; private set; }

        #endregion

        #region Private Members

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private Mode CurrentMode { get; set; }
        private RefSourceRecentResult RefSourceRecent { get; set; }
        private ReferralSources ReferralSources { get; set; }
        /// <summary>
        /// The group chosen on the group screen. LoadSources filters on it, so GroupButton_Click
        /// sets it before calling LoadSources.
        /// </summary>
        private int RefSourceGroupID { get; set; }


        /// <summary>
        /// Does nothing for a mode outside the three listed.
        /// </summary>
        private void LoadPanel()
        {
            if (this.CurrentMode == Mode.Recent)
            {
                this.LoadRecent();
            }
            else if (this.CurrentMode == Mode.Group)
            {
                this.LoadGroups();
            }
            else if (this.CurrentMode == Mode.Source)
            {
                this.LoadSources();
            }
        }

        /// <summary>
        /// Sets the navigation buttons for the first screen. Next, which leads to the groups, is
        /// shown only here.
        /// </summary>
        private void LoadRecent()
        {
            this.CurrentMode = Mode.Recent;
            this.BackButton.Text = "Patient Referral";
            this.BackButton.Appearance.Image = null;
            this.NextButton.Appearance.Image = NorroTra.Properties.Resources.chevron_right;
            NextButton.Visible = true;

            // Built only once. Later visits reuse the same panel and buttons.
            if (this.RecentPanel == null)
            {
                this.RecentPanel = new Panel() { Dock = DockStyle.Fill, AutoScroll = true };

                UltraFlowLayoutManager flm = new UltraFlowLayoutManager() { HorizontalAlignment = DefaultableFlowLayoutAlignment.Center, VerticalAlignment = DefaultableFlowLayoutAlignment.Near };
                flm.ContainerControl = this.RecentPanel;
                flm.VerticalGap = 10;

                for (int i = 0; i <= this.RefSourceRecent.Groupings.Count - 1; i++)
                {
                    UltraGroupBox gb = new UltraGroupBox() { Text = this.RefSourceRecent.Groupings[i].Description, Size = new Size(660, 100), StyleSetName = "LargeMenuHeader" };

                    // Each button stores the source ID in Tag, and RecentButton_Click reads it
                    // back from there.
                    foreach (RefSourceRecent refSource in this.RefSourceRecent.Groupings[i].Sources)
                    {
                        UltraButton btn = new UltraButton()
                        {
                            MinimumSize = new Size(75, 29),
                            Text = refSource.RefSource,
                            Tag = refSource.RefSourceID,
                            AutoSize = true,
                            StyleSetName = "WhiteButton"
                        };
                        btn.Click += new EventHandler(this.RecentButton_Click);
                        gb.Controls.Add(btn);
                    }

                    UltraFlowLayoutManager flmGB = new UltraFlowLayoutManager() { HorizontalAlignment = DefaultableFlowLayoutAlignment.Near, VerticalAlignment = DefaultableFlowLayoutAlignment.Center };
                    flmGB.ContainerControl = gb;

                    // Grows the group box when it holds more than eight controls, using count / 8
                    // × 100 plus 10. For example, 12 buttons give 150 and a height of 160, and 9
                    // give 112.5, which Convert.ToInt32 rounds to 112, giving 122. Eight or fewer
                    // controls keep the default height of 100.
                    if (gb.Controls.Count > 0)
                    {
                        int height = Convert.ToInt32(((decimal)100.0 * ((decimal)gb.Controls.Count / Convert.ToDecimal(8))));
                        if (height > 100)
                        {
                            gb.Height = height + 10;
                        }
                    }

                    this.RecentPanel.Controls.Add(gb);
                }
            }

            // Clear only removes the cached panel from ControlPanel without disposing it, so it
            // can be added again later.
            this.ControlPanel.Controls.Clear();
            this.ControlPanel.Controls.Add(this.RecentPanel);
        }

        /// <summary>
        /// Group buttons are sorted by description and carry the group ID in Tag, which
        /// GroupButton_Click reads.
        /// </summary>
        private void LoadGroups()
        {
            this.CurrentMode = Mode.Group;
            this.BackButton.Text = "Recent Referral Sources";
            this.BackButton.Appearance.Image = NorroTra.Properties.Resources.chevron_left;
            NextButton.Visible = false;

            if (this.GroupPanel == null)
            {
                this.GroupPanel = new Panel() { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(5) };

                UltraFlowLayoutManager flm = new UltraFlowLayoutManager() { HorizontalAlignment = DefaultableFlowLayoutAlignment.Center, VerticalAlignment = DefaultableFlowLayoutAlignment.Center };
                flm.ContainerControl = this.GroupPanel;

                foreach (RefSourceGroup item in this.ReferralSources.Groups.OrderBy(x => x.Description))
                {
                    UltraButton btn = new UltraButton()
                    {
                        Size = new Size(200, 40),
                        Text = item.Description,
                        Tag = item.ID,
                        StyleSetName = "WhiteButton",
                    };
                    btn.Click += this.GroupButton_Click;
                    this.GroupPanel.Controls.Add(btn);
                }
            }

            this.ControlPanel.Controls.Clear();
            this.ControlPanel.Controls.Add(this.GroupPanel);
        }

        /// <summary>
        /// The panel itself is created once, but its buttons are rebuilt on each call because they
        /// depend on RefSourceGroupID.
        /// </summary>
        private void LoadSources()
        {
            this.CurrentMode = Mode.Source;
            this.BackButton.Text = "Referral Source Groups";
            this.BackButton.Appearance.Image = NorroTra.Properties.Resources.chevron_left;
            NextButton.Visible = false;

            if (this.SourcePanel == null)
            {
                this.SourcePanel = new Panel() { Dock = DockStyle.Fill, AutoScroll = true };

                UltraFlowLayoutManager flm = new UltraFlowLayoutManager() { HorizontalAlignment = DefaultableFlowLayoutAlignment.Center, VerticalAlignment = DefaultableFlowLayoutAlignment.Center };
                flm.ContainerControl = this.SourcePanel;
            }

            // The old buttons are disposed here because they are thrown away, not cached. The
            // collection is copied first, because disposing a control takes it out of its parent
            // and would otherwise change the list while it is being walked.
            foreach (Control c in this.SourcePanel.Controls.Cast<Control>().ToList())
            {
                c.Dispose();
            }

            this.SourcePanel.Controls.Clear();

            // Only sources whose RefSourceGroupID matches the chosen group are listed, sorted by
            // description. A group with no sources leaves the panel empty.
            foreach (RefSource item in this.ReferralSources.Sources.Where(x => x.RefSourceGroupID == this.RefSourceGroupID).OrderBy(x => x.Description))
            {
                UltraButton btn = new UltraButton()
                {
                    Size = new Size(200, 40),
                    Text = item.Description,
                    Tag = item.ID,
                    StyleSetName = "WhiteButton",
                };
                btn.Click += this.SourceButton_Click;
                this.SourcePanel.Controls.Add(btn);
            }

            this.ControlPanel.Controls.Clear();
            this.ControlPanel.Controls.Add(this.SourcePanel);
        }

        #endregion

        /// <summary>
        /// Steps back one screen: sources go to groups, and groups go to recent. From the recent
        /// screen there is no earlier step, so the owner is notified through OnPatientReferral
        /// instead.
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            if (this.CurrentMode == Mode.Recent)
            {
                this.OnPatientReferral?.Invoke(this, EventArgs.Empty);
            }
            else if (this.CurrentMode == Mode.Group)
            {
                // Call LoadRecent
                this.LoadRecent();
            }
            else if (this.CurrentMode == Mode.Source)
            {
                // Call LoadGroups
                this.LoadGroups();
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            this.LoadGroups();
        }

        private void RecentButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The ID comes from the button's Tag.
            int id = Convert.ToInt32((sender as UltraButton).Tag);
            // The lookup runs against the active sources, not the recent list. A recent source
            // missing from the active list selects nothing and raises no event.
            IEnumerable<RefSource> sourceList = this.ReferralSources.Sources.Where(x => x.ID == id);

            if (sourceList.Any())
            {
                this.RefSource = sourceList.First();
                this.OnRefSourceSelected?.Invoke(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }

        private void GroupButton_Click(object sender, EventArgs e)
        {
            // Stored before LoadSources runs, because LoadSources filters on this ID.
            this.RefSourceGroupID = Convert.ToInt32((sender as UltraButton).Tag);
            this.LoadSources();
        }

        private void SourceButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            int id = Convert.ToInt32((sender as UltraButton).Tag);
            // Same lookup as RecentButton_Click. When no source matches, RefSource is left
            // unchanged and no event is raised.
            IEnumerable<RefSource> sourceList = this.ReferralSources.Sources.Where(x => x.ID == id);

            if (sourceList.Any())
            {
                this.RefSource = sourceList.First();
                this.OnRefSourceSelected?.Invoke(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }
    }
}
