/*
 * Shows one scoreboard tile: a name label, a goal label with a progress arc, or a plain value
 * label when there is no goal. The Goal setter chooses which panel is visible, and the Calculation
 * setter writes to the arc or the label based on that choice. A right-click menu of colour buttons
 * raises OnChangeColor with the picked colour name, which the presenter stores and applies through
 * SetColor.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using ZendeTor;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Scoreboard
{
    public partial class ScoreboardStatView : UserControl
    {
        public Cursor MyDragCursor;

        public ScoreboardStatPresenter? Presenter { get; set; }

        public event EventHandler<ValueEventArgs>? OnChangeColor;
        public ScoreboardStatView()
        {
            InitializeComponent();

            // Each button's key is a colour name that Color.FromName understands, and the same key
            // is sent out as the chosen colour.
            ColorPopupManager = new UltraToolbarsManager();
            ColorPopupManager.ToolClick += new ToolClickEventHandler(ColorPopupManager_ToolClick);
            PopupMenuTool tool = new("popup")
            {
                SharedProps = { Caption = "Change Color" }
            };
            ColorPopupManager.Tools.Add(tool);

            string[] colors = new string[] { "Goldenrod", "Orange", "Red", "Green", "Teal", "Blue", "RoyalBlue", "DarkBlue", "Black" };
            foreach (string color in colors)
            {
                ButtonTool button = Ultra.CreateToolbarButton(color, "", "");
                button.SharedProps.AppearancesSmall.Appearance.BackColor = Color.FromName(color);
                ColorPopupManager.Tools.Add(button);

                tool.Tools.AddTool(color);
            }
        }
        private bool HasGoal { get; set; }
        public string Tooltip
        {
            set
            {
                Formatting.SetTooltip(ToolTipMgr, ProgressBar, value, "", true);
            }
        }
        /// <summary>
        /// Needs Goal to be set first, since HasGoal decides whether the value goes into the arc or
        /// the plain label.
        /// </summary>
        public string Calculation
        {
            set
            {
                if (HasGoal)
                {
                    ProgressBar.Value = value;
                }
                else
                {
                    ValueLabel.Text = value;
                }
            }
        }
        public string StatName
        {
            // Substitutes the name into the label's "[STATNAME]" placeholder; once replaced, the
            // placeholder is no longer in the text.
            set { StatNameLabel.Text = StatNameLabel.Text.ToString().Replace("[STATNAME]", value); }
        }
        public string Goal
        {
            set
            {
                // An empty goal hides the goal label and arc panel and shows the plain value
                // panel; a goal does the reverse and fills the "[GOAL]" placeholder.
                if (value.Length == 0)
                {
                    HasGoal = false;
                    GoalLabel.Visible = false;
                    Panel2.Visible = false;
                    Panel3.Visible = true;                    
                }
                else
                {
                    HasGoal = true;
                    GoalLabel.Visible = true;
                    Panel2.Visible = true;
                    Panel3.Visible = false;
                    GoalLabel.Text = GoalLabel.Text.ToString().Replace("[GOAL]", value);
                }
            }
        }
        public float Progress
        {
            set
            {
                ProgressBar.Perc = value;
                // The tooltip shows the ratio as a whole percentage, so 0.756 gives "76%".
                Tooltip = $"{Math.Round(100 * value, 0)}%";
            }
        }
        public void SetColor(Color value)
        {
            ProgressBar.ArcColor = value;
        }
        private void MainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a move drag with this tile as the data, using a cursor built from the
            // control.
            MyDragCursor = CursorUtil.CreateCustomCursor(this, e);
            DoDragDrop(this, DragDropEffects.Move);
        }
        private void MainPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (MyDragCursor != null)
            {
                MyDragCursor.Dispose();
            }
        }
        private void CalculationLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the colour menu anchored on the progress arc.
                ColorPopupManager.ShowPopup("popup", ProgressBar);
            }
        }
        private void ColorPopupManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            OnChangeColor?.Invoke(this, new ValueEventArgs(e.Tool.Key));
        }
    }
}
