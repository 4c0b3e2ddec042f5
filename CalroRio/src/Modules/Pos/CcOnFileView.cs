/*
 * Shows a patient's payment profiles in an editable grid and turns each user action into an event
 * that carries the profile's ID; nothing is saved here. LoadData replaces all rows and tags each
 * with its ID. The loading flag keeps that fill from raising change events. Cell edits are handled
 * after the grid finishes its edit, through BeginInvoke. The buttons only raise the add, delete
 * and refresh events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTra.Model;
using ZendeTor;

namespace CalroRio
{
    /// <summary>
    /// A patient's cards on file: one row a card. Name, description and expiration date are
    /// edited in place, the default box is checked on a row; each change is reported with the
    /// card's ID and the presenter saves it and reloads the list through LoadData.
    /// </summary>
    public class CcOnFileView : UserControl
    {
        private readonly DataGridView Grid;
        private readonly FlowLayoutPanel ButtonPanel;
        /// <summary>
        /// True while LoadData rebuilds the rows.
        /// </summary>
        private bool loading;

        public event EventHandler<IdEventArgs> OnDelete;
        public event EventHandler<DateEventArgs> OnExpDateChanged;
        public event EventHandler<TextEventArgs> OnNameChanged;
        public event EventHandler<TextEventArgs> OnDescriptionChanged;
        public event EventHandler<IdEventArgs> OnDefaultChanged;
        public event EventHandler OnAdd;
        public event EventHandler OnRefresh;

        public CcOnFileView()
        {
            // Columns are not generated from data: rows are added by value in LoadData, in the
            // column order set below.
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            AddColumn(new DataGridViewTextBoxColumn(), "Processor", "Processor", true);
            AddColumn(new DataGridViewTextBoxColumn(), "PaymentMethod", "Type", true);
            AddColumn(new DataGridViewTextBoxColumn(), "AccountNo", "Account", true);
            AddColumn(new DataGridViewTextBoxColumn(), "NameOnAccount", "Name On Account", false);
            // A date value is shown as month and year only; for example, a card expiring 31 March
            // 2027 shows as 03/2027.
            AddColumn(new DataGridViewTextBoxColumn { DefaultCellStyle = { Format = "MM/yyyy" } }, "ExpDate", "Exp Date", false);
            AddColumn(new DataGridViewTextBoxColumn(), "Description", "Description", false);
            AddColumn(new DataGridViewCheckBoxColumn(), "IsDefault", "Default", false);
            Grid.CellValueChanged += Grid_CellValueChanged;
            // A checkbox edit is committed at once, so CellValueChanged fires on the click instead
            // of only when the cell loses focus.
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // A value the cell can't convert raises no exception dialog.
            Grid.DataError += (s, e) => e.ThrowException = false;

            // Buttons flow from right to left, so Refresh ends up rightmost, then Delete, with Add
            // leftmost.
            ButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            ButtonPanel.Controls.Add(NewButton("Refresh", (s, e) => OnRefresh?.Invoke(this, EventArgs.Empty)));
            ButtonPanel.Controls.Add(NewButton("Delete", DeleteButton_Click));
            ButtonPanel.Controls.Add(NewButton("Add", (s, e) => OnAdd?.Invoke(this, EventArgs.Empty)));

            Controls.Add(Grid);
            // Added last, the panel is docked first at the bottom, and the grid fills the space
            // above it.
            Controls.Add(ButtonPanel);
            Name = "CcOnFileView";
            Size = new System.Drawing.Size(760, 300);
        }

        public int PatientID { get; private set; }

        public void Initialize(int patientId)
        {
            PatientID = patientId;
        }

        public void LoadData(List<PaymentProfileViewModel> items)
        {
            loading = true;
            // Each load starts from an empty grid, so a reload shows only the list passed in.
            Grid.Rows.Clear();
            foreach (var item in items)
            {
                // The values must follow the column order set in the constructor.
                int i = Grid.Rows.Add(item.Processor, item.PaymentMethod, item.AccountNo, item.NameOnAccount, item.ExpDate, item.Description, item.IsDefault);
                // The profile ID kept here is what the delete and change events send.
                Grid.Rows[i].Tag = item.ID;
            }
            loading = false;
        }

        private void AddColumn(DataGridViewColumn col, string name, string header, bool readOnly)
        {
            col.Name = name;
            col.HeaderText = header;
            col.ReadOnly = readOnly;
            Grid.Columns.Add(col);
        }

        private static Button NewButton(string text, EventHandler click)
        {
            var b = new Button { Text = text, Width = 90, Height = 30 };
            b.Click += click;
            return b;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so Delete then raises nothing.
            if (Grid.CurrentRow != null)
            {
                OnDelete?.Invoke(this, new IdEventArgs((int)Grid.CurrentRow.Tag));
            }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made while LoadData fills the grid, and header-row events with index
            // -1.
            if (loading || e.RowIndex < 0) return;
            // The presenter saves and reloads the list, which waits until the grid has ended its edit.
            BeginInvoke(() => CellChanged(e.RowIndex, e.ColumnIndex));
        }

        /// <summary>
        /// Runs after the edit has ended. It reads the row's tag and the cell's current value, and
        /// raises the event for the edited column. Read-only columns match no case and raise
        /// nothing.
        /// </summary>
        private void CellChanged(int rowIndex, int columnIndex)
        {
            var e = new DataGridViewCellEventArgs(columnIndex, rowIndex);
            var row = Grid.Rows[e.RowIndex];
            int id = (int)row.Tag;
            object value = row.Cells[e.ColumnIndex].Value;
            switch (Grid.Columns[e.ColumnIndex].Name)
            {
                case "NameOnAccount":
                    OnNameChanged?.Invoke(this, new TextEventArgs(Convert.ToString(value), id));
                    break;
                case "Description":
                    OnDescriptionChanged?.Invoke(this, new TextEventArgs(Convert.ToString(value), id));
                    break;
                case "ExpDate":
                    // The value may be a DateTime or typed text; both go through their string
                    // form. Text that is not a date raises nothing, and the cell keeps it.
                    if (DateTime.TryParse(Convert.ToString(value), out DateTime exp))
                    {
                        OnExpDateChanged?.Invoke(this, new DateEventArgs(exp, id));
                    }
                    break;
                case "IsDefault":
                    // Only checking the box raises an event; clearing it raises none.
                    if (value is bool isDefault && isDefault)
                    {
                        OnDefaultChanged?.Invoke(this, new IdEventArgs(id));
                    }
                    break;
            }
        }
    }
}
