using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;

namespace CalroRio
{
    /// <summary>
    /// The ID numbers of one provider (table paaDoctorIDType) or entity (paaEntityIDType): one
    /// row per ID type, edited in place; each changed number is stored when the cell is left.
    /// </summary>
    public class IdNumberView : UserControl
    {
        private readonly DataGridView Grid = new DataGridView();
        private bool Loading;

        public IdNumberView()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = Grid.AllowUserToDeleteRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.Columns.Add("IDType", "ID Type");
            Grid.Columns.Add("IDNo", "ID Number");
            Grid.Columns[0].ReadOnly = true;
            Grid.CellValueChanged += Grid_CellValueChanged;
            Controls.Add(Grid);
        }

        private IUserInfo TheUser => Constants.TheUser;
        public string Table { get; private set; }
        public int ID { get; private set; }
        private bool IsDoctor => Table == "paaDoctorIDType";

        public void Initialize(string table, int id)
        {
            Loading = true;
            Table = table;
            ID = id;
            Grid.Rows.Clear();
            using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
            {
                List<IdType> numbers = (IsDoctor ? bp.GetDoctorIdTypes() : bp.GetEntityIdTypes()).Where(x => x.Id == id).ToList();
                foreach (IdAndDesc type in bp.GetIdTypes())
                {
                    var number = numbers.FirstOrDefault(x => x.IdTypeID == type.ID);
                    int idx = Grid.Rows.Add(type.Description, number?.IdNo ?? "");
                    Grid.Rows[idx].Tag = type.ID;
                }
            }
            Loading = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Loading || e.RowIndex < 0 || e.ColumnIndex != 1) return;
            var row = Grid.Rows[e.RowIndex];
            string value = Convert.ToString(row.Cells[1].Value ?? "").Trim();
            using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
            {
                if (IsDoctor)
                    bp.UpdateDoctorIdType(ID, (int)row.Tag, value);
                else
                    bp.UpdateEntityIdType(ID, (int)row.Tag, value);
            }
        }
    }
}
