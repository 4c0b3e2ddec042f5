using System;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
    /// <summary>
    /// The "Appointment Requests" window's content: the location's open requests from the web,
    /// which can be marked as leads or deleted. The count goes out through OnHasStatus.
    /// </summary>
    public class ApptRequestView : UserControl
    {
        public event EventHandler<TextEventArgs> OnHasStatus;

        private readonly DataGridView Grid;

        private static IUserInfo TheUser => Constants.TheUser;

        public ApptRequestView()
        {
            Grid = new DataGridView { Dock = DockStyle.Fill, Name = "Grid", ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            AddButton(buttons, "Lead", (bp, id) => bp.UpdateApptRequestLead(id, TheUser.UserLogin));
            AddButton(buttons, "Delete", (bp, id) => bp.DeleteApptRequest(id, TheUser.UserLogin));
            Controls.Add(Grid);
            Controls.Add(buttons);
            Name = "ApptRequestView";
            Size = new System.Drawing.Size(800, 450);
        }

        private void AddButton(Control parent, string text, Func<ApptBp, int, bool> action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                if (!(Grid.CurrentRow?.DataBoundItem is CydeVo.Model.ApptRequest req)) return;
                using (var bp = new ApptBp(TheUser.ConnectionString)) { action(bp, req.ID); }
                Initialize();
            };
            parent.Controls.Add(button);
        }

        /// <summary>Loads the open requests and reports their count.</summary>
        public void Initialize()
        {
            using (var bp = new ApptBp(TheUser.ConnectionString))
            {
                var list = bp.GetApptRequestList();
                Grid.DataSource = list;
                OnHasStatus?.Invoke(this, new TextEventArgs(list.Count + " appointment request(s)"));
            }
        }
    }
}
