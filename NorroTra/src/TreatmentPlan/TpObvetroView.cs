/*
 * A WinForms user control that lists a treatment plan's VisitObvetro entries in a grid and lets
 * the user edit them, change their CPT code or remove them. Initialize copies the caller's entries
 * into ObvetroList and fills the grid. Grid clicks go through GridClickHandler, which either swaps
 * an AdjustmentView into ControlPanel or writes the change to Vd.Db, reloads the grid and raises
 * OnValueChanged. Values coming back from AdjustmentView update or insert a database row and the
 * matching in-memory entry, so ObvetroList and the database change together. The Home and Return
 * buttons dispose whichever editor is shown, and Home also raises OnComplete.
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
using NorroTra.Modules.EhrVisit;


namespace NorroTra.Modules.TreatmentPlan
{
    public class TpObvetroView : UserControl, ICtrlView
    {
        /// <summary>
        /// The editor currently shown, if any. EditHandler disposes the previous one before making
        /// a new one, and Dispose releases it if it is still live.
        /// </summary>
        private AdjustmentView AdjView;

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

        public TpObvetroView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any other use: Vd supplies the database and TpID, and the grid needs the
        /// database before LoadData. The caller's list is copied into a new list, so adds and
        /// removes here leave that list unchanged, but the entries are shared objects, so field
        /// edits show through.
        /// </summary>
        public void Initialize(IVisitData vd, List<VisitObvetro> currentList, string listings)
        {
            Vd = vd;
            Listings = listings;

            ObvetroGrid.Initialize(Vd.Db);

            ObvetroList = new List<VisitObvetro>();
            ObvetroList.AddRange(currentList);
            LoadData();
        }

        #region "Events & Properties"

        public event EventHandler OnComplete;
        public event EventHandler OnValueChanged;
        public event EventHandler<TextEventArgs> OnListingsChanged;
        public event EventHandler OnSave;

        public bool CanClose { get; set; }
        public int TpID
        {
            get => Vd.TpID;
            set => Vd.TpID = value;
        }

        /// <summary>
        /// In-memory mirror of the plan's rows. Each add, remove or edit here is paired with a
        /// matching Vd.Db call, followed by a grid reload.
        /// </summary>
        public List<VisitObvetro> ObvetroList { get; private set; }

        private IVisitData Vd { get; set; }

        private string Listings { get; set; }

        /// <summary>
        /// True while an editor has replaced the grid in ControlPanel.
        /// </summary>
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
        /// Clear detaches the grid without disposing it, so ReturnButton_Click can put the same
        /// ObvetroGrid back later.
        /// </summary>
        private void DisplayControl(UserControl ctrl)
        {
            ControlPanel.Controls.Clear();
            ControlPanel.Controls.Add(ctrl);

            ctrl.Dock = DockStyle.Fill;

            ControlLoaded = true;
            ReturnButton.Visible = true;
        }

        /// <summary>
        /// When TpID is 0, OnSave gives a listener the chance to store the plan first, so the row
        /// gets a real plan ID. If no listener does, the insert still runs with TpID 0. The
        /// returned database ID is also stored on the new list entry.
        /// </summary>
        private int InsertObveTro(string Name, string Locations, string Value, string CptCode, string Extremity, string Custom)
        {
            if (TpID == 0)
            {
                OnSave?.Invoke(this, EventArgs.Empty);
            }

            var id = Vd.Db.InsertTpObvetro(TpID, Name, Value, Locations, CptCode, Extremity, Custom);
            var ct = new VisitObvetro
            {
                ID = id,
                Name = Name,
                Value = Value,
                Locations = Locations,
                CptCode = CptCode,
                Extremity = Extremity,
                Custom = Custom
            };
            ObvetroList.Add(ct);

            return id;
        }

        #endregion

        #region "Event Handlers"

        private void EditHandler(string ct_name)
        {
            if (AdjView != null)
            {
                AdjView.Dispose();
                AdjView = null;
            }

            AdjView = new AdjustmentView();
            DisplayControl(AdjView);

            // The match ignores case, so a click on "Drop" opens an existing entry named "drop".
            VisitObvetro ct = null;
            foreach (var vct in ObvetroList)
            {
                if (vct.Name.ToLower() == ct_name.ToLower())
                {
                    ct = vct;
                    break;
                }
            }

            // With no match, a fresh entry is built with the CPT code the database gives for that
            // name. It is not added to ObvetroList here.
            if (ct == null)
            {
                ct = new VisitObvetro(ct_name)
                {
                    CptCode = Vd.Db.GetObveTroCptCode(ct_name)
                };
            }

            AdjView.Initialize(Vd, ct, Listings);
            // These handlers are attached to each newly created editor. The old editor was
            // disposed above, so a single editor reports at a time.
            AdjView.OnValueChanged += AdjView_OnValueChanged;
            AdjView.OnListingsChanged += AdjView_OnListingsChanged;
        }

        private void GridClickHandler(string key, UltraGridRow dRow)
        {
            switch (key)
            {
                case "Name":
                    EditHandler(dRow.GName());
                    break;
                case "CptCode":
                    // The grid row already holds the new code. It is copied to the list entry and
                    // the database, then the grid is redrawn from the list.
                    foreach (var ct in ObvetroList)
                    {
                        if (ct.ID == dRow.GId())
                        {
                            ct.CptCode = dRow.GCptCode();
                            break;
                        }
                    }

                    Vd.Db.UpdateTpObvetroCptCode(dRow.GId(), dRow.GCptCode());
                    LoadData();
                    OnValueChanged?.Invoke(this, EventArgs.Empty);
                    break;
                case "Remove":
                    foreach (var ct in ObvetroList)
                    {
                        if (ct.ID == dRow.GId())
                        {
                            // The break right after Remove matters, because advancing a foreach
                            // over a list it has just changed would throw.
                            ObvetroList.Remove(ct);
                            break;
                        }
                    }
                    Vd.Db.DeleteTpObvetro(dRow.GId());
                    LoadData();
                    OnValueChanged?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// An ID above 0 means the entry already has a database row, so it is updated. Otherwise a
        /// row is inserted and the new ID is passed to AdjView.CtID.
        /// </summary>
        private void AdjView_OnValueChanged(object sender, ObvetroEventArgs e)
        {
            if (e.Value.ID > 0)
            {
                foreach (var ct in ObvetroList)
                {
                    if (ct.ID == e.Value.ID)
                    {
                        // Name is not copied to the list entry, although it is written to the
                        // database below.
                        ct.Value = e.Value.Value;
                        ct.Locations = e.Value.Locations;
                        ct.CptCode = e.Value.CptCode;
                        ct.Extremity = e.Value.Extremity;
                        ct.Custom = e.Value.Custom;
                        break;
                    }
                }

                Vd.Db.UpdateTpObvetro(e.Value.ID, e.Value.Name, e.Value.Value, e.Value.Locations,
                    e.Value.CptCode, e.Value.Extremity, e.Value.Custom);
            }
            else
            {
                // This check is repeated inside InsertObveTro. If a listener stored the plan
                // here, TpID is no longer 0 there.
                if (TpID == 0)
                {
                    OnSave?.Invoke(this, EventArgs.Empty);
                }

                AdjView.CtID = InsertObveTro(e.Value.Name,
                    e.Value.Locations, e.Value.Value, e.Value.CptCode,
                    e.Value.Extremity, e.Value.Custom);
            }

            LoadData();
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AdjView_OnListingsChanged(object sender, TextEventArgs e)
        {
            OnListingsChanged?.Invoke(this, e);
        }

        private void ObvetroGrid_OnGridClick(object sender, UltraGridRowEventArgs e)
        {
            GridClickHandler(e.Key, e.Value);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            if (ControlLoaded)
            {
                if (ControlPanel.Controls.Count > 0)
                {
                    // Only the first child is disposed; Clear then detaches everything. OnComplete
                    // is raised whether or not an editor was open.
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
                    ControlPanel.Controls[0].Dispose();
                }
                ControlPanel.Controls.Clear();
                // Puts back the grid that DisplayControl detached and fills the panel with it
                // again.
                ControlPanel.Controls.Add(ObvetroGrid);
                ObvetroGrid.Dock = DockStyle.Fill;
                ControlLoaded = false;
                ReturnButton.Visible = false;
            }
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the LoadSetup call.
            this.ShowWaitCursor();
            Constants.TheUser.MainPresenter.LoadSetup("ct", 0);
            this.ShowDefaultCursor();
        }

        #endregion

        #region "Dispose"

        /// <summary>
        /// AdjView is created in code and is not part of components, so it is disposed separately
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (AdjView != null && !AdjView.IsDisposed)
                {
                    AdjView.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Component Designer generated code"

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
            // TpObvetroView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "TpObvetroView";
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
