using System.Windows.Forms;

namespace CalroRio.Modules.Web
{
    /// <summary>
    /// The location's events page: holds the web view the main presenter opens on the location's
    /// EventUrl, for the location's event account.
    /// </summary>
    public class EventView : UserControl
    {
        public int EventAccountID { get; private set; }

        public EventView()
        {
            Name = "EventView";
            Size = new System.Drawing.Size(900, 600);
        }

        public void Initialize(int eventAccountId, WebView view)
        {
            EventAccountID = eventAccountId;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }
    }
}
