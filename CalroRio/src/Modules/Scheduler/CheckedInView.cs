using System.Windows.Forms;

namespace NorroTra.Modules.Scheduler
{
    /// <summary>
    /// The "Signed In" window's content: one tab a checked-in patient, each holding that patient's
    /// check-in view.
    /// </summary>
    public class CheckedInView : UserControl
    {
        private readonly TabControl Tabs;

        public CheckedInView()
        {
            Tabs = new TabControl { Dock = DockStyle.Fill, Name = "Tabs" };
            Controls.Add(Tabs);
            Name = "CheckedInView";
            Size = new System.Drawing.Size(600, 400);
        }

        /// <summary>True when a tab already shows this text (the patient's name).</summary>
        public bool TabExists(string text)
        {
            foreach (TabPage page in Tabs.TabPages)
            {
                if (page.Text == text)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Adds a tab under the key with the given text and selects it.</summary>
        public void AddTab(string key, string text, Control view)
        {
            var page = new TabPage(text) { Name = key };
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
            Tabs.TabPages.Add(page);
            Tabs.SelectedTab = page;
        }
    }
}
