/*
 * Combines a caption label with a left and right half-button and a small edit button. Each half's
 * colour change is copied into one end of the label's horizontal gradient, so the caption shows
 * both halves' colours. Clicks on a half, or on the caption by x position, raise OnLeftClick or
 * OnRightClick with that half's current State. The edit button raises OnEditClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win;

namespace NorroTra.Modules.Common
{
    public partial class SplitButton : UserControl, IProvidesEmbeddableEditor
    {
        public int Ordinal { get; set; }

        public SplitButton()
        {
            InitializeComponent();
            // Subscribing must come after InitializeComponent, since that is where LeftButton and
            // RightButton are created; before it they are null.
            LeftButton.OnColorChange += new EventHandler(LeftButton_ColorChange);
            RightButton.OnColorChange += new EventHandler(RightButton_ColorChange);
        }

        public string Caption
        {
            set { CaptionLabel.Text = value; }
            get { return CaptionLabel.Text; }
        }

        public Image EditButtonImage
        {
            // Set-only: the image goes on the Appearance object assigned in InitializeComponent,
            // so it is shared with whatever else uses that appearance.
            set { EditButton.Appearance.Image = value; }
        }

        public Image EditButtonHotTrackImage
        {
            set { EditButton.HotTrackAppearance.Image = value; }
        }

        public bool EditButtonVisible
        {
            set { EditButton.Visible = value; }
            get { return EditButton.Visible; }
        }


        private void LeftButton_ColorChange(Object sender, EventArgs e)
        {
            // The label's gradient runs horizontally from BackColor to BackColor2, so this colour
            // fills the caption's left side.
            CaptionLabel.Appearance.BackColor = LeftButton.Appearance.BackColor;
        }

        private void RightButton_ColorChange(Object sender, EventArgs e)
        {
            // Feeds the gradient's second colour, which is the caption's right side.
            CaptionLabel.Appearance.BackColor2 = RightButton.Appearance.BackColor;
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            if (OnLeftClick != null)
            {
                // The args carry LeftButton.State as it is at click time, so listeners see the
                // state after the button's own click handling.
                OnLeftClick(this, new RenvatecEventArgs(LeftButton.State));
            }
        }

        private void RightButton_Click(object sender, EventArgs e)
        {
            if (OnRightClick != null)
            {
                OnRightClick(this, new RenvatecEventArgs(RightButton.State));
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (OnEditClick != null)
            {
                OnEditClick(this, EventArgs.Empty);
            }
        }

        private void CaptionLabel_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left mouse button counts. X is relative to the label, so x = 60 still goes
            // left and x = 61 goes right.
            if (e.Button == MouseButtons.Left)
            {
                // The caption sits above both 60-px halves, so caption clicks are routed here. The
                // split is at 60, where the two halves meet.
                if (e.Location.X <= 60)
                {
                    if (OnLeftClick != null)
                    {
                        OnLeftClick(this, new RenvatecEventArgs(LeftButton.State));
                    }
                }
                else
                {
                    if (OnRightClick != null)
                    {
                        OnRightClick(this, new RenvatecEventArgs(RightButton.State));
                    }
                }
            }
        }

        public event EventHandler<RenvatecEventArgs> OnLeftClick;

        public event EventHandler<RenvatecEventArgs> OnRightClick;

        public event EventHandler OnEditClick;

        #region IProvidesEmbeddableEditor Members

        public Infragistics.Win.EmbeddableEditorBase Editor
        {
            // Always null, so this control supplies no embeddable editor of its own.
            get { return null; }
        }

        #endregion
    }
}
