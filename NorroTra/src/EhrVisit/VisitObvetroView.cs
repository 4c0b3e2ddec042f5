/*
 * Keeps a grid of a visit's chiropractic techniques and an editor for one technique in the same
 * ControlPanel, with one of them shown at a time. Initialize has to run first, because it sets the
 * visit data that every later read and write uses. A grid click either opens the editor, changes a
 * CPT code or removes a row, and the grid is reloaded after each of these. Changes made in the
 * editor come back through its events. The Return button puts the grid back in place, and the Home
 * button closes the editor and raises OnComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;


namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Lists a visit's chiropractic techniques and swaps a detail view into ControlPanel for
    /// editing; every change is written through the visit data at once.
    /// </summary>
    public class VisitObvetroView : UserControl, ICtrlView
    {
        /// <summary>
        /// Stays null until the first edit. After Return or Home has disposed the editor, this
        /// field still points to that disposed view.
        /// </summary>
        private AdjustmentView AdjView;

        /// <summary>
        /// This designer container holds PeekPopup and nothing else. Dispose releases it.
        /// </summary>
        private IContainer components;
        private Panel MainPanel;
        private Panel ControlPanel;
        private FlowLayoutPanel BottomPanel;
        internal UltraButton ReturnButton;
        internal UltraButton HomeButton;
        internal ObvetroGridView ObvetroGrid;
        internal UltraPeekPopup PeekPopup;
        private Panel TopPanel;
        private UltraButton SetupButton;

        public VisitObvetroView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the visit's techniques; a technique name opens its detail view at once.
        /// </summary>
        public void Initialize(IVisitData vd, string technique)
        {
            Vd = vd;
            // Kept here as well as in the visit data so that each new editor starts with the
            // latest listings. AdjView_OnListingsChanged keeps the two copies equal.
            Listings = Vd.Listings;

            // The grid has to be given the database before LoadData fills it.
            ObvetroGrid.Initialize(Vd.Db);
            // The title event fires from inside Initialize, so any listener must subscribe before
            // calling it.
            OnHasTitle?.Invoke(this, new VisitControlEventArgs("Chiropractic Techniques", "Visit Summary"));

            LoadData();
            // An empty name leaves only the list on screen. The name must not be null, because its
            // Length is read.
            if (technique.Length > 0)
            {
                EditHandler(technique);
            }
        }

        #region "Events & Properties"

        public event EventHandler OnComplete;
        public event EventHandler<VisitControlEventArgs> OnHasTitle;

        public bool CanClose { get; set; }

        /// <summary>
        /// Each read calls GetObvetroList again, so a loop or reload that runs after an update sees
        /// what the visit data returns at that moment.
        /// </summary>
        private List<VisitObvetro> ObvetroList => Vd.GetObvetroList();

        private IVisitData Vd { get; set; }

        private string Listings { get; set; }

        private bool ControlLoaded { get; set; }
        #endregion

        #region "Methods"

        public void CloseControl()
        {

        }

        private void LoadData()
        {
            ObvetroGrid.LoadData(ObvetroList);
        }

        /// <summary>
        /// Clearing takes out whatever fills ControlPanel, either the grid or an earlier editor,
        /// and does not dispose it. The grid therefore survives and can be added back by Return.
        /// </summary>
        private void DisplayControl(UserControl ctrl)
        {
            ControlPanel.Controls.Clear();
            ControlPanel.Controls.Add(ctrl);

            ctrl.Dock = DockStyle.Fill;

            ControlLoaded = true;
            ReturnButton.Visible = true;
        }

        #endregion

        #region "Event Handlers"

        /// <summary>
        /// Only one adjustment view is kept. The previous one is disposed first, because clearing
        /// ControlPanel removes it without disposing it.
        /// </summary>
        private void EditHandler(string ct_name)
        {
            if (AdjView != null)
            {
                AdjView.Dispose();
                AdjView = null;
            }

            AdjView = new AdjustmentView();
            DisplayControl(AdjView);

            VisitObvetro ct = null;
            // The first name match wins, ignoring case. With no match, an unsaved technique is
            // built from the name with the CPT code from setup. Its ID is left unset, which sends
            // its first change down the insert branch.
            foreach (var vct in ObvetroList)
            {
                if (vct.Name.ToLower() == ct_name.ToLower())
                {
                    ct = vct;
                    break;
                }
            }

            if (ct == null)
            {
                ct = new VisitObvetro(ct_name)
                {
                    CptCode = Vd.Db.GetObveTroCptCode(ct_name)
                };
            }

            // The handlers are attached after Initialize, so this view only hears about changes
            // made after the editor has been set up.
            AdjView.Initialize(Vd, ct, Listings);
            AdjView.OnValueChanged += AdjView_OnValueChanged;
            AdjView.OnListingsChanged += AdjView_OnListingsChanged;
        }

        /// <summary>
        /// The key is the column that was clicked, and any other column does nothing. Each branch
        /// that writes through the visit data reloads the grid afterward so it shows the stored
        /// state.
        /// </summary>
        private void GridClickHandler(string key, UltraGridRow dRow)
        {
            switch (key)
            {
                case "Name":
                    EditHandler(dRow.GName());
                    break;
                case "CptCode":
                    // The row's name finds the technique, and the new code comes from that same
                    // row.
                    Vd.UpdateObvetroCptCode(dRow.GName(), dRow.GCptCode());
                    LoadData();
                    break;
                case "Remove":
                    Vd.DeleteObvetro(dRow.GName());
                    LoadData();
                    break;
            }
        }

        /// <summary>
        /// The visit data updates a technique it holds by name and inserts any other; the stored
        /// row's ID goes back to the adjustment view.
        /// </summary>
        private void AdjView_OnValueChanged(object sender, ObvetroEventArgs e)
        {
            Vd.UpdateObvetro(e.Value);
            // The lookup ignores case, just as EditHandler does. For a new technique whose ID is
            // unset, its first change inserts it, and this loop then gives the editor the stored
            // ID for the changes that follow.
            foreach (var ct in ObvetroList)
            {
                if (ct.Name.ToLower() == e.Value.Name.ToLower())
                {
                    AdjView.CtID = ct.ID;
                    break;
                }
            }

            // The grid is reloaded even though it is hidden behind the editor, so Return shows
            // current data.
            LoadData();
        }

        private void AdjView_OnListingsChanged(object sender, TextEventArgs e)
        {
            // Both copies are updated, so a later EditHandler passes the new listings to a fresh
            // editor.
            Vd.Listings = e.Value;
            Listings = e.Value;
        }

        private void ObvetroGrid_OnGridClick(object sender, UltraGridRowEventArgs e)
        {
            GridClickHandler(e.Key, e.Value);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            // ControlLoaded is true only while a detail view fills ControlPanel. The grid is not
            // disposed here because it is never in ControlPanel while the flag is set.
            if (ControlLoaded)
            {
                if (ControlPanel.Controls.Count > 0)
                {
                    // Controls.Clear removes without disposing, so the detail view is disposed
                    // first.
                    ControlPanel.Controls[0].Dispose();
                }
                ControlPanel.Controls.Clear();
                ControlLoaded = false;
            }
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            if (ControlLoaded)
            {
                if (ControlPanel.Controls.Count > 0)
                {
                    // This disposes the editor that AdjView points to, but the field is left set.
                    ControlPanel.Controls[0].Dispose();
                }
                ControlPanel.Controls.Clear();
                // DisplayControl took the grid out of ControlPanel, so it has to be added back
                // after clearing.
                ControlPanel.Controls.Add(ObvetroGrid);
                ObvetroGrid.Dock = DockStyle.Fill;
                ControlLoaded = false;
                ReturnButton.Visible = false;
            }
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            // Loading setup can take a while. The cursor is reset afterward, but not if LoadSetup
            // throws.
            this.ShowWaitCursor();
            // The setup is loaded by the main presenter of the current user, which is reached
            // through Constants.
            Constants.TheUser.MainPresenter.LoadSetup("ct", 0);
            this.ShowDefaultCursor();
        }

        #endregion

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // AdjView is created in code rather than by the designer, so it is not in
                // components and is disposed separately. The IsDisposed check covers a view
                // already disposed by the Home or Return buttons.
                if (AdjView != null && !AdjView.IsDisposed)
                {
                    AdjView.Dispose();
                }
            }
            // The base class disposes the child controls that are still attached, such as the grid
            // when it is shown.
            base.Dispose(disposing);
        }

        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// The panels are added as ControlPanel, BottomPanel, TopPanel, so the filling ControlPanel
        /// is laid out last and takes only the space the two edge panels leave. ReturnButton starts
        /// hidden until DisplayControl shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var appearance1 = new Infragistics.Win.Appearance();
            this.MainPanel = new Panel();
            this.ControlPanel = new Panel();
            this.ObvetroGrid = new ObvetroGridView();
            this.BottomPanel = new FlowLayoutPanel();
            this.ReturnButton = new UltraButton();
            this.HomeButton = new UltraButton();
            this.TopPanel = new Panel();
            this.SetupButton = new UltraButton();
            this.PeekPopup = new UltraPeekPopup(this.components);
            this.MainPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((ISupportInitialize)this.PeekPopup).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ControlPanel);
            this.MainPanel.Controls.Add(this.BottomPanel);
            this.MainPanel.Controls.Add(this.TopPanel);
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(746, 509);
            this.MainPanel.TabIndex = 0;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.ObvetroGrid);
            this.ControlPanel.Dock = DockStyle.Fill;
            this.ControlPanel.Location = new Point(0, 27);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new Size(746, 447);
            this.ControlPanel.TabIndex = 1;
            // 
            // ObvetroGrid
            // 
            this.ObvetroGrid.Dock = DockStyle.Fill;
            this.ObvetroGrid.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ObvetroGrid.Location = new Point(0, 0);
            this.ObvetroGrid.Margin = new Padding(4);
            this.ObvetroGrid.Name = "ObvetroGrid";
            this.ObvetroGrid.Size = new Size(746, 447);
            this.ObvetroGrid.TabIndex = 323;
            this.ObvetroGrid.OnGridClick += this.ObvetroGrid_OnGridClick;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.ReturnButton);
            this.BottomPanel.Controls.Add(this.HomeButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Location = new Point(0, 474);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(746, 35);
            this.BottomPanel.TabIndex = 0;
            // 
            // ReturnButton
            // 
            this.ReturnButton.Anchor = AnchorStyles.Left;
            this.ReturnButton.AutoSize = true;
            this.ReturnButton.Location = new Point(3, 3);
            this.ReturnButton.MinimumSize = new Size(50, 25);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new Size(233, 29);
            this.ReturnButton.TabIndex = 133;
            this.ReturnButton.Text = "Return to Chiro Techniques List";
            this.ReturnButton.Visible = false;
            this.ReturnButton.Click += this.ReturnButton_Click;
            // 
            // HomeButton
            // 
            this.HomeButton.Anchor = AnchorStyles.Left;
            this.HomeButton.AutoSize = true;
            this.HomeButton.Location = new Point(242, 3);
            this.HomeButton.MinimumSize = new Size(50, 25);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new Size(259, 29);
            this.HomeButton.TabIndex = 132;
            this.HomeButton.Text = "Return to Treatment Plan Summary";
            this.HomeButton.Click += this.HomeButton_Click;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.SetupButton);
            this.TopPanel.Dock = DockStyle.Top;
            this.TopPanel.Location = new Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new Size(746, 27);
            this.TopPanel.TabIndex = 2;
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance1.Image = NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance1;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new Point(721, 3);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 5;
            this.SetupButton.Click += this.SetupButton_Click;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // VisitObvetroView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "VisitObvetroView";
            this.Size = new Size(746, 509);
            this.MainPanel.ResumeLayout(false);
            this.ControlPanel.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((ISupportInitialize)this.PeekPopup).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
