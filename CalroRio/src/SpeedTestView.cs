using System.Windows.Forms;
using ZendeTor;
using NorroTra;

namespace CalroRio
{
    /// <summary>
    /// Runs the user's speed tests against the API and lists each endpoint's time.
    /// </summary>
    public class SpeedTestView : UserControl
    {
        private readonly DataGridView Grid = new DataGridView();

        public SpeedTestView()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(Grid);
            // Room for each endpoint's address, the test and its time.
            Size = new System.Drawing.Size(720, 320);
        }

        private IUserInfo TheUser => Constants.TheUser;

        public void Run()
        {
            Grid.DataSource = TheUser.RunSpeedTests();
        }
    }
}
