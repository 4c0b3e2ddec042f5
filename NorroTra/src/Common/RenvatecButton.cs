/*
 * A button whose State is only stored. SetBackColor raises OnColorChange after the colour is set,
 * but setting Appearance.BackColor directly raises no event.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using CydeVo;
using System;
using System.Drawing;

namespace NorroTra.Modules.Common
{
    public class RenvatecButton : UltraButton
    {
        public RenvatecState State { get; set; }

        public event EventHandler OnColorChange;
        public void SetBackColor(Color color)
        {
            this.Appearance.BackColor = color;
            OnColorChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
