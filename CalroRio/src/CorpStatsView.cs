using System;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra;

namespace CalroRio
{
    /// <summary>
    /// The alliance's weekly statistics for a chosen year.
    /// </summary>
    public class CorpStatsView : UserControl
    {
        private readonly NumericUpDown YearEditor = new NumericUpDown();
        private readonly DataGridView Grid = new DataGridView();

        public CorpStatsView()
        {
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            YearEditor.Minimum = 2000;
            YearEditor.Maximum = 2100;
            YearEditor.Value = DateTime.Now.Year;
            YearEditor.ValueChanged += (s, e) => LoadStats();
            top.Controls.Add(new Label { Text = "Year", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(YearEditor);
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Controls.Add(Grid);
            Controls.Add(top);
        }

        private IUserInfo TheUser => Constants.TheUser;

        public void Initialize()
        {
            LoadStats();
        }

        private void LoadStats()
        {
            using (DesktopStatBp bp = new DesktopStatBp(TheUser.ConnectionString))
            {
                Grid.DataSource = bp.GetWeeklyStats(TheUser.AllianceID, (int)YearEditor.Value)?.WeeklyStats;
            }
        }
    }
}
