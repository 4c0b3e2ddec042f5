/*
 * Drives a grid of button cells, one per row, where each row holds a caption in its Label column
 * and a hidden integer Type. Callers address a button either by a VisitSummaryType, matched
 * against Type by its integer value, or by its 1-based position in the grid's rows. Public methods
 * change the caption, tooltip, indicator image, visibility and colour of those cells. A click
 * raises two events, one carrying the row's Type and one carrying its 1-based position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;

using Extensions = CydeVo.Extensions;
using GraphicsExtension = NorroTra.GraphicsExtension;
using IntEventArgs = ZendeTor.IntEventArgs;

namespace NorroTra.Modules.DoctorHome
{
    public partial class VisitSummaryButtonView : UserControl
    {
        #region events

        /// <summary>
        /// Both events fire on every button click, OnButtonClick first with the row's Type value,
        /// then OnButtonIdxClick with the row's 1-based position.
        /// </summary>
        public event EventHandler<IntEventArgs> OnButtonClick;
        public event EventHandler<IntEventArgs> OnButtonIdxClick;

        #endregion

        #region constructors

        public VisitSummaryButtonView()
        {
            // The designer setup seeds fourteen rows with Type values 1 to 14, so every lookup
            // below depends on it having run.
            InitializeComponent();            
        }
        #endregion

        #region public methods

        /// <summary>
        /// Applies the same spacing above and below every row; the designer starts both at 5.
        /// </summary>
        public void SetRowSpacing(int value)
        {
            UltraGridLayout layout = ButtonGrid.DisplayLayout;
            layout.Override.RowSpacingAfter = value;
            layout.Override.RowSpacingBefore = value;
        }

        /// <summary>
        /// Updates every row whose Type equals the enum's integer value, and changes nothing if
        /// none matches; a type converting to 3 relabels the row seeded with Type 3.
        /// </summary>
        public void SetCaption(CydeVo.VisitSummaryType type, string caption)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Cells["Label"].Value = caption;
                }
            }
        }

        /// <summary>
        /// viewIdx is 1-based, so viewIdx 1 writes Rows[0]; hidden rows still count, since hiding
        /// does not remove a row.
        /// </summary>
        public void SetCaption(int viewIdx, string caption)
        {
            Extensions.SetCellValue(ButtonGrid.Rows[viewIdx - 1], "Label", caption);
        }

        public void SetTooltip(CydeVo.VisitSummaryType type, string value)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Cells["Label"].ToolTipText = value;
                }
            }
        }

        public void SetTooltip(int viewIdx, string value)
        {
            ButtonGrid.Rows[viewIdx - 1].Cells["Label"].ToolTipText = value;
        }

        /// <summary>
        /// The indicator goes on the Label cell's button; the int overloads subtract 1 because the
        /// private SetImage takes a 0-based index.
        /// </summary>
        public void ShowRedLight(CydeVo.VisitSummaryType type)
        {
            SetImage(type, GraphicsExtension.GetRedIndicator());
        }

        public void ShowRedLight(int viewIdx)
        {
            SetImage(viewIdx - 1, GraphicsExtension.GetRedIndicator());
        }

        public void ShowOrangeLight(CydeVo.VisitSummaryType type)
        {
            SetImage(type, GraphicsExtension.GetOrangeIndicator());
        }

        public void ShowOrangeLight(int viewIdx)
        {
            SetImage(viewIdx - 1, GraphicsExtension.GetOrangeIndicator());
        }

        public void ShowGreenLight(CydeVo.VisitSummaryType type)
        {
            SetImage(type, GraphicsExtension.GetGreenIndicator());
        }

        public void ShowGreenLight(int viewIdx)
        {
            SetImage(viewIdx - 1, GraphicsExtension.GetGreenIndicator());
        }

        public void HideImage(CydeVo.VisitSummaryType type)
        {
            SetImage(type, null);
        }

        public void HideImage(int viewIdx)
        {
            SetImage(viewIdx - 1, null);
        }

        /// <summary>
        /// Hiding only sets Hidden, so the row keeps its position and the viewIdx overloads still
        /// reach it.
        /// </summary>
        public void HideButton(CydeVo.VisitSummaryType type)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Hidden = true;
                }
            }
        }

        public void HideButton(int viewIdx)
        {
            ButtonGrid.Rows[viewIdx - 1].Hidden = true;
        }

        public void ShowButton(CydeVo.VisitSummaryType type)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Hidden = false;
                }
            }
        }

        public void ShowButton(int viewIdx)
        {
            ButtonGrid.Rows[viewIdx - 1].Hidden = false;
        }

        /// <summary>
        /// Unlike the caption and image methods, this returns after the first matching row, so only
        /// one button changes if several share a Type; the grey and black pair matches the grid's
        /// hot-track colours.
        /// </summary>
        public void ButtonGray(CydeVo.VisitSummaryType type)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Cells["Label"].ButtonAppearance.BackColor = Color.FromArgb(170, 170, 170);
                    row.Cells["Label"].ButtonAppearance.ForeColor = Color.Black;
                    return;
                }
            }
        }

        public void ButtonGray(int viewIdx)
        {
            ButtonGrid.Rows[viewIdx - 1].Cells["Label"].ButtonAppearance.BackColor = Color.FromArgb(170, 170, 170);
            ButtonGrid.Rows[viewIdx - 1].Cells["Label"].ButtonAppearance.ForeColor = Color.Black;
        }

        public void ButtonBlue(CydeVo.VisitSummaryType type)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    SetBlue(row.Cells["Label"]);
                    return;
                }
            }
        }

        public void ButtonBlue(int viewIdx)
        {
            SetBlue(ButtonGrid.Rows[viewIdx - 1].Cells["Label"]);
        }

        /// <summary>
        /// Recolours every row, hidden ones included.
        /// </summary>
        public void ButtonsBlue()
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                SetBlue(row.Cells["Label"]);
            }
        }

        #endregion

        #region private methods

        private void SetImage(CydeVo.VisitSummaryType type, Image img)
        {
            foreach (UltraGridRow row in ButtonGrid.Rows)
            {
                if (Extensions.GInt(row, "Type") == Convert.ToInt32(type))
                {
                    row.Cells["Label"].ButtonAppearance.Image = img;
                }
            }
        }

        private void SetImage(int idx, Image img)
        {
            ButtonGrid.Rows[idx].Cells["Label"].ButtonAppearance.Image = img;
        }

        /// <summary>
        /// These colours repeat the grid-wide button appearance from the designer, so a cell-level
        /// override keeps the default look.
        /// </summary>
        private void SetBlue(UltraGridCell cell)
        {
            cell.ButtonAppearance.BackColor = Color.FromArgb(54, 78, 111);
            cell.ButtonAppearance.ForeColor = Color.White;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// The wait cursor spans both event calls, so handler work runs under it; Row.Index is
        /// 0-based, hence the +1 to match the viewIdx overloads.
        /// </summary>
        private void ButtonGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnButtonClick?.Invoke(this, new IntEventArgs(Extensions.GInt(e.Cell.Row, "Type")));
            OnButtonIdxClick?.Invoke(this, new IntEventArgs(e.Cell.Row.Index + 1));
            Extensions.ShowDefaultCursor(this);
        }

        #endregion
    }
}
