/*
 * Builds one row from left to right: an optional import checkbox, a caption button or a plain
 * label in its place, and a text area that fills the rest and can show links and a hover-only
 * clear button. Public properties pass their values through to these inner controls. Clicks,
 * hovers, double-clicks and link clicks are raised again as the control's own events. The checkbox
 * toggles a private flag that callers read through DoImport.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using System;
using CydeVo;
using ZendeTor;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.Drawing.Text;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class SummaryView : UserControl
    {
        #region Public Methods

        #region Construction / Initialization
        public SummaryView()
        {
            InitializeComponent();
            // This sets only the stored width. The designer sizes LabelButton at 145, so
            // ButtonWidth reads 100 while the button is still 145 wide until the ButtonWidth
            // setter runs and resizes both the button and DisabledLabel.
            Button_Width = 100;
        }
        #endregion

        public event EventHandler OnButtonClick;
        public event EventHandler OnClear;
        public event EventHandler OnHovering;
        public event EventHandler OnNotHovering;
        public event EventHandler OnTextDoubleClick;
        public event EventHandler<TextEventArgs> OnLinkClicked;

        public int ID
        {
            get;
            set;
        }

        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// Hides the caption button and shows DisabledLabel in the same left-docked slot, or the
        /// reverse. ButtonVisible also writes ButtonPanel.Visible, so whichever setter runs last
        /// decides the panel's visibility.
        /// </summary>
        public bool ButtonClickDisabled
        {
            get
            {
                return Button_Click_Disabled;
            }
            set
            {
                Button_Click_Disabled = value;
                ButtonPanel.Visible = !value;
                DisabledLabel.Visible = value;
            }
        }

        public string Note
        {
            get; set;
        }

        public bool ButtonVisible
        {
            get
            {
                return ButtonPanel.Visible;
            }
            set
            {
                ButtonPanel.Visible = value;
            }
        }

        public bool ButtonAutoSize
        {
            get
            {
                return LabelButton.AutoSize;
            }
            set
            {
                // The two controls take turns in one slot, so they get the same sizing rules to
                // keep the text area from shifting when they swap.
                LabelButton.AutoSize = DisabledLabel.AutoSize = value;
                LabelButton.Invalidate();
            }

        }

        public Size ButtonMinimumSize
        {
            get
            {
                return LabelButton.MinimumSize;
            }
            set
            {
                LabelButton.MinimumSize = DisabledLabel.MinimumSize = value;
            }

        }

        public string ButtonText
        {
            get
            {
                return LabelButton.Text;
            }
            set
            {
                // The value must not be null, because its Length decides focusability: empty text
                // makes the button unfocusable and removes its focus rectangle.
                LabelButton.Text = DisabledLabel.Text = value;
                toolTipMgr.ToolTipTitle = value;
                LabelButton.AcceptsFocus = (value.Length > 0);
                LabelButton.ShowFocusRect = (value.Length > 0);
            }
        }

        public int ButtonWidth
        {
            get
            {
                return Button_Width;
            }
            set
            {
                Button_Width = value;
                LabelButton.Width = DisabledLabel.Width = Button_Width;
                Invalidate();
            }
        }

        public string StyleSetName
        {
            get
            {
                return LabelButton.StyleSetName;
            }
            set
            {
                LabelButton.StyleSetName = value;
                Invalidate();
            }
        }
        public object ButtonImage
        {
            get
            {              
                return LabelButton.Appearance.Image;
                
            }
            set
            {
                LabelButton.Appearance.Image = value;
            }

        }

        /// <summary>
        /// This maps to the text area's disabled back color, not to a fore color.
        /// </summary>
        public Color TextColor
        {
            get
            {
                return TextEditor.Appearance.BackColorDisabled;
            }
            set
            {
                TextEditor.Appearance.BackColorDisabled = value;
            }
        }

        public string TextValue
        {
            get
            {
                // A null editor value reads as an empty string.
                if (TextEditor.Value != null)
                    return TextEditor.Value.ToString();
                else
                    return "";
            }
            set
            {
                TextEditor.Value = value;
                // The tooltip title is ButtonText as it stands at this call, so setting ButtonText
                // later does not update this tooltip.
                Formatting.SetTooltip(toolTipMgr, TextEditor, value, ButtonText, true);
            }
        }

        public bool TextVisible
        {
            get 
            { 
                return TextEditor.Visible; 
            }
            set 
            { 
                TextEditor.Visible = value; 
            }
        }

        /// <summary>
        /// Only gates the hover logic for the "clear" editor button. The designer creates that
        /// button hidden, so it stays hidden while this is false.
        /// </summary>
        public bool ClearVisible
        {
            get; set;
        }

        public string ClearLabel
        {
            get;set;
        }

        public Color ClearLabelColor
        {
            get
            {
                // "clear" is the key of the only right-side editor button added in the designer.
                return TextEditor.ButtonsRight["clear"].Appearance.ForeColor;
            }
            set
            {
                TextEditor.ButtonsRight["clear"].Appearance.ForeColor = value;
            }
        }

        public bool IncludeVisible
        {
            get
            {
                return IncludePanel.Visible;
            }
            set
            {
                // IncludePanel starts hidden in the designer.
                IncludePanel.Visible = value;
            }
        }
        #endregion

        #region Private variables
        private int Button_Width
        {
            get;
            set;
        }

        /// <summary>
        /// Starts false, which matches the unchecked "square" image the designer gives
        /// IncludeButton. It is changed only by IncludeButton_Click.
        /// </summary>
        private bool Import
        {
            get;
            set;
        }

        private bool Button_Click_Disabled
        {
            get;
            set;
        }
        #endregion

        #region Public Methods

        public void ShowGreenLight()
        {
            LabelButton.ShowGreenLight();
        }

        public void ShowOrangeLight()
        {
            LabelButton.ShowOrangeLight();
        }

        public void HideIndicator()
        {
            LabelButton.HideIndicator();
        }

        public void SetClearImage(Image img)
        {
            TextEditor.ButtonsRight["clear"].Appearance.Image = img;
        }

        public void SetTextToolTip(string input)
        {
            Formatting.SetTooltip(toolTipMgr, TextEditor, input, ButtonText, true);
        }
        public void SetButtonToolTip(string input)
        {
            Formatting.SetTooltip(toolTipMgr, LabelButton, input, ButtonText, true);
        }

        public bool DoImport()
        {
            return Import;
        }

        #endregion

        #region Event Handlers
        private void LabelButton_Click(object sender, EventArgs e)
        {
            // A second guard besides hiding ButtonPanel, so a click still reaching LabelButton
            // while disabled raises nothing.
            if (!ButtonClickDisabled)
                OnButtonClick?.Invoke(this, EventArgs.Empty);
        }

        private void LabelButton_MouseHover(object sender, EventArgs e)
        {
            OnHovering?.Invoke(this, EventArgs.Empty);
        }

        private void LabelButton_MouseLeave(object sender, EventArgs e)
        {
            OnNotHovering?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The key is not checked because "clear" is the only editor button, so any editor button
        /// click means a clear request.
        /// </summary>
        private void TextEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OnClear?.Invoke(this, EventArgs.Empty);
        }

        private void TextEditor_DoubleClick(object sender, EventArgs e)
        {
            OnTextDoubleClick?.Invoke(this, EventArgs.Empty);
        }

        private void TextEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            OnLinkClicked?.Invoke(this, new TextEventArgs(e.LinkRef));
        }

        /// <summary>
        /// The clear button is visible only while the pointer rests on the text area. MouseLeave
        /// hides it again.
        /// </summary>
        private void TextEditor_MouseHover(object sender, EventArgs e)
        {
            if (ClearVisible)
                TextEditor.ButtonsRight["clear"].Visible = true;
        }
        private void TextEditor_MouseLeave(object sender, EventArgs e)
        {
            if (ClearVisible)
                TextEditor.ButtonsRight["clear"].Visible = false;
        }

        private void IncludeButton_Click(object sender, EventArgs e)
        {
            // The flag and the image change together, so the checkbox image always shows what
            // DoImport will return.
            Import = !Import;
            IncludeButton.Appearance.Image = (Import ? global::NorroTra.Properties.Resources.square_check_green_24 : global::NorroTra.Properties.Resources.square);

        }
        #endregion
    }
}
