/*
 * Debounces edits in a combo editor. Each value change schedules a check after a 500 ms delay, and
 * OnTextEditorChanged is raised only if no newer change arrived in the meantime.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public class ComboTextEditor : UltraComboEditor
    {
        private const int millisecondsToWait = 500;

        public ComboTextEditor() : base()
        {
            this.ValueChanged += ComboTextEditor_ValueChanged;
        }

        public event EventHandler OnTextEditorChanged;

        public DateTime LastValueChange { get; set; }

        private void ComboTextEditor_ValueChanged(object sender, EventArgs e)
        {
            var latestTimeOfTyping = DateTime.Now;
            Task.Run(() => DelayedCheck(latestTimeOfTyping, this.Text));
            LastValueChange = latestTimeOfTyping;
        }

        private async Task DelayedCheck(DateTime latestTimeOfTyping, string text)
        {
            await Task.Delay(millisecondsToWait);
            // Changes at 0 ms and 300 ms start two checks. At 500 ms the stamp no longer matches,
            // so only the check at 800 ms fires, and it runs on a thread-pool thread.
            if (latestTimeOfTyping.Equals(LastValueChange))
            {
                OnTextEditorChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
