using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;

namespace CalroRio
{
    /// <summary>
    /// Lists the carrier checks a master check was split into, with their totals.
    /// </summary>
    public class ChecksCreatedView : UserControl
    {
        private readonly DataGridView Grid = new DataGridView();

        public ChecksCreatedView()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(Grid);
            // Room for the checks' columns (the carrier's code and name in full) and a few rows.
            Size = new System.Drawing.Size(720, 300);
        }

        /// <summary>
        /// With paidOnly, checks that paid nothing are left out.
        /// </summary>
        public void Initialize(List<CheckCreated> values, bool paidOnly)
        {
            Grid.DataSource = values.Where(x => !paidOnly || x.Paid != 0)
                .Select(x => new { x.CheckID, x.Carrier, x.Total, x.Paid }).ToList();
        }
    }
}
