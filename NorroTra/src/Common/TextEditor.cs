/*
 * Debounces value changes: each change stamps LastValueChange and starts a 500 ms check that
 * raises OnTextEditorChanged only if no later change replaced the stamp.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Common
{
    public class TextEditor : UltraTextEditor
    {
        public TextEditor()
        {
            this.ValueChanged += TextEditor_ValueChanged;
        }
        private const int millisecondsToWait = 500;

        public event EventHandler OnTextEditorChanged;
        public DateTime LastValueChange { get; set;  }
        private void TextEditor_ValueChanged(object sender, EventArgs e)
        {
            DateTime latestTimeOfTyping = DateTime.Now;
            Task.Run(() => { return this.DelayedCheck(latestTimeOfTyping);  });
            this.LastValueChange = latestTimeOfTyping;
        }
        /// <summary>
        /// Edits at 0 and 300 ms start checks ending at 500 and 800 ms; only the second still
        /// matches, so one event fires, on a thread-pool thread.
        /// </summary>
        private async Task DelayedCheck(DateTime latestTimeOfTyping)
        {
            await Task.Delay(millisecondsToWait);
            if (latestTimeOfTyping.Equals(LastValueChange))
            {
                OnTextEditorChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
    }
}
