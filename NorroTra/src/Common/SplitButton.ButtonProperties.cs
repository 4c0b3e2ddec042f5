/*
 * Exposes the two inner buttons' width, caption, image and visibility as properties of the
 * control, each passing straight through to LeftButton or RightButton. Their tooltips are set with
 * the shared Formatting helpers through the Ttm manager.
 */
using System;
using ZendeTor;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public partial class SplitButton : UserControl
    {
        /// <summary>
        /// These carry a TextEventArgs, unlike OnLeftClick and OnRightClick in SplitButton, which
        /// carry the button state.
        /// </summary>
        public event EventHandler<TextEventArgs> OnLeftButtonClick;
        public event EventHandler<TextEventArgs> OnRightButtonClick;
        public int LeftButtonWidth
        {
            get { return this.LeftButton.Width; }
            set { this.LeftButton.Width = value; }
        }
        public int RightButtonWidth
        {
            get { return this.RightButton.Width; }
            set { this.RightButton.Width = value; }
        }
        public string LeftButtonCaption
        {
            get { return this.LeftButton.Text; }
            set { this.LeftButton.Text = value; }
        }
        public string RightButtonCaption
        {
            get { return this.RightButton.Text; }
            set { this.RightButton.Text = value; }
        }
        public System.Drawing.Image LeftButtonImage
        {
            // Appearance.Image is typed as object, so the getter casts it back to Image.
            get { return (System.Drawing.Image)this.LeftButton.Appearance.Image; }
            set { this.LeftButton.Appearance.Image = value; }
        }
        public System.Drawing.Image RightButtonImage
        {
            get { return (System.Drawing.Image)this.RightButton.Appearance.Image; }
            set { this.RightButton.Appearance.Image = value; }
        }
        /// <summary>
        /// Hiding the right button leaves the left one where it is and does not resize the control.
        /// </summary>
        public bool RightButtonVisible
        {
            // The getter reports the inner button's own Visible flag.
            get { return this.RightButton.Visible; }
            set { this.RightButton.Visible = value; }
        }
        /// <summary>
        /// Ttm belongs to this control's components container, so its tooltips are disposed with
        /// the control.
        /// </summary>
        public void SetLeftButtonTooltip(string value)
        {
            // Formatting here is the global alias for NorroTra.Modules.Common.Formatting.
            Formatting.SetTooltip(Ttm, this.LeftButton, value);
        }
        public void SetRightButtonTooltip(string value)
        {
            Formatting.SetTooltip(Ttm, this.RightButton, value);
        }
    }
}
