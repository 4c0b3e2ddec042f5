/*
 * Lists modalities in a grid built from the presenter's available list and the modalities already
 * on the visit. LoadData joins the two lists into rows that carry the visit modality's ID, the
 * catalog ModalityID and a Selected flag. Pick later reads those hidden IDs back and raises OnAdd
 * with the catalog entry or OnEdit with the visit entry. The Close button only raises OnClose and
 * leaves hiding to the owner.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// The modalities that can be added to the therapy, from the presenter's list. A double-click
    /// (or a click on its Selected tick box) adds one (OnAdd); with the selected modalities shown, a double-click on one of those asks
    /// for it to be edited (OnEdit, by the visit modality's ID).
    /// </summary>
    public partial class AddModalityView : UserControl
    {
        private ITherapyDataPresenter Presenter;
        private bool ShowSelected;

        public AddModalityView()
        {
            InitializeComponent();
        }

        public event EventHandler<ModalityEventArgs> OnAdd;
        public event EventHandler<IdEventArgs> OnEdit;
        public event EventHandler OnClose;

        /// <summary>
        /// Must run before LoadData or Pick, which read both modality lists through this presenter.
        /// </summary>
        public void Initialize(ITherapyDataPresenter presenter)
        {
            Presenter = presenter;
            TitleLabel.Text = presenter.ModalityListTitle;
        }

        /// <summary>
        /// Lists the available modalities; with showSelected, those already given on this visit
        /// come first, marked Selected.
        /// </summary>
        public void LoadData(bool showSelected)
        {
            ShowSelected = showSelected;
            var selected = Presenter.ModalityList;
            // Unless showSelected is set, modalities already on the visit are filtered out. ID is
            // the visit modality's ID, or 0 for an unselected one, because FirstOrDefault on an
            // empty int sequence gives 0. Sorting puts selected rows first, each group by name.
            var rows = Presenter.AvailableModalityList
                .Where(m => ShowSelected || !selected.Any(s => s.ModalityID == m.ID))
                .Select(m => new
                {
                    ID = selected.Where(s => s.ModalityID == m.ID).Select(s => s.ID).FirstOrDefault(),
                    ModalityID = m.ID,
                    Selected = selected.Any(s => s.ModalityID == m.ID),
                    m.Name,
                    m.CptCode
                })
                .OrderByDescending(x => x.Selected).ThenBy(x => x.Name).ToList();
            ModalityGrid.DataSource = rows;
            // ID and ModalityID stay in the bound rows for Pick but are hidden from the user. The
            // Exists check skips a column the grid did not create.
            foreach (var col in new[] { "ID", "ModalityID" })
                if (ModalityGrid.DisplayLayout.Bands[0].Columns.Exists(col))
                    ModalityGrid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
        }

        public void ShowSelectedModalities()
        {
            LoadData(true);
        }

        public void HideSelectedModalities()
        {
            LoadData(false);
        }

        private void ModalityGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Pick(e.Row);
        }

        /// <summary>A click on a modality's Selected tick box picks it as a double-click on its row does.</summary>
        private void ModalityGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Selected") Pick(e.Cell.Row);
        }

        private void Pick(UltraGridRow row)
        {
            // A row already on the visit asks for an edit instead of being added twice. Its ID
            // cell holds the visit modality's ID set in LoadData.
            if (Convert.ToBoolean(row.Cells["Selected"].Value))
            {
                OnEdit?.Invoke(this, new IdEventArgs(Convert.ToInt32(row.Cells["ID"].Value)));
                return;
            }
            int id = Convert.ToInt32(row.Cells["ModalityID"].Value);
            // The catalog entry is looked up again by ID so that OnAdd carries the full modality.
            // An ID no longer in the list raises nothing.
            var m = Presenter.AvailableModalityList.FirstOrDefault(x => x.ID == id);
            if (m != null)
                OnAdd?.Invoke(this, new ModalityEventArgs(m));
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.ModalityGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ModalityGrid)).BeginInit();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.Controls.Add(this.TitleLabel);
            this.TitlePanel.Controls.Add(this.CloseButton);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Height = 32;
            this.TitlePanel.Name = "TitlePanel";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Text = "Modalities";
            // 
            // CloseButton
            // 
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(80, 32);
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ModalityGrid
            // 
            this.ModalityGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModalityGrid.Name = "ModalityGrid";
            this.ModalityGrid.TabIndex = 0;
            this.ModalityGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ModalityGrid_DoubleClickRow);
            this.ModalityGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ModalityGrid_ClickCell);
            // 
            // AddModalityView
            // 
            this.Controls.Add(this.ModalityGrid);
            this.Controls.Add(this.TitlePanel);
            this.Name = "AddModalityView";
            this.Size = new System.Drawing.Size(400, 500);
            ((System.ComponentModel.ISupportInitialize)(this.ModalityGrid)).EndInit();
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel TitlePanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ModalityGrid;

        #endregion
    }
}
