/*
 * Lets the user mark spinal segments or joints as left, right, both sides or middle, and turns
 * those marks into a text list and back. Each row keeps three bool flags (Left, Middle, Right) and
 * a Value string such as "C3 L" in one of two data sources, and the grid shows one source at a
 * time. A caller constructs the control and calls LoadValues to restore earlier text. The user
 * toggles marks through cell buttons, and the caller reads Saved and Values after the hosting form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using  CydeVo;

namespace  NorroTra.Modules.EhrVisit
{
    public partial class SpinalSegments : UserControl
	{
        #region Main procedures

        public SpinalSegments()
		{
            InitializeComponent();
            SpineGrid.DisplayLayout.Bands[0].SetColHeader(Description, Segment);
            PromptLabel.Visible = false;
        }

        private const string Segment = "Segment";
        private const string Joint = "Joint";
        /// <summary>
        /// Keys of the hidden bool columns. L and R double as the visible button column keys and as
        /// the side suffixes in Value text.
        /// </summary>
        private const string _Left = "Left";
        private const string Middle = "Middle";
        private const string _Right = "Right";
        private const string L = "L";
        /// <summary>
        /// Suffix meaning both sides.
        /// </summary>
        private const string B = "B";
        private const string R = "R";

        #endregion

        #region Main properties

        /// <summary>
        /// Set to true only by Save. On Cancel it keeps its default of false, and Values is left
        /// unset.
        /// </summary>
        public bool Saved { get; private set; }
        public string Values { get; private set; }

        private string MainButton => Constants.MainButton;
        private string Description => Constants.Description;
        private string Value => Constants.Value;

        /// <summary>
        /// True while the grid shows JointDataSource. The segment and joint tables keep their own
        /// marks independently across switches.
        /// </summary>
        private bool Joints { get; set; }

        #endregion

        #region Main methods

        /// <summary>
        /// Each value's first word must equal a row description exactly. For example, "C3 B" sets
        /// Left and Right on C3, and "T4" alone sets Middle. A second word other than B, L or R
        /// stores only the text. "Sacrum" exists in both tables, so it marks both rows.
        /// </summary>
        public void LoadValues (string prompt, string values = "")
        {
            if (prompt.Length > 0) { PromptLabel.Text = prompt; PromptLabel.Visible = true; }
            foreach (string dValue in values.RemoveCommas(false))
            {
                List<string> array = dValue.RemoveSpaces();
                foreach (UltraDataRow dDataRow in SegmentDataSource.Rows)
                {
                    if (dDataRow[Description].ToString() == array[0])
                    {
                        dDataRow[Value] = dValue;
                        // Flags are only set here, never cleared, so repeated calls add to earlier
                        // marks.
                        if (array.Count == 1) dDataRow[Middle] = true;
                        else if (array[1] == B) { dDataRow[_Right] = true; dDataRow[_Left] = true; }
                        else if (array[1] == L) dDataRow[_Left] = true;
                        else if (array[1] == R) dDataRow[_Right] = true;
                    }
                }

                foreach (UltraDataRow dDataRow in JointDataSource.Rows)
                {
                    if (dDataRow[Description].ToString() == array[0])
                    {
                        dDataRow[Value] = dValue;
                        if (array.Count == 1) dDataRow[Middle] = true;
                        else if (array[1] == B) { dDataRow[_Right] = true; dDataRow[_Left] = true; }
                        else if (array[1] == L) dDataRow[_Left] = true;
                        else if (array[1] == R) dDataRow[_Right] = true;
                    }
                }
            }

            // Reloading fires InitializeRow, which repaints the buttons from the new flags.
            foreach (UltraGridRow dRow in SpineGrid.Rows)
                dRow.Refresh(RefreshRow.ReloadData);
        }

        private bool GLeft(UltraGridRow dRow)
        {
            return dRow.GBool(_Left);
        }

        private bool GRight(UltraGridRow dRow)
        {
            return dRow.GBool(_Right);
        }

        private bool GMiddle(UltraGridRow dRow)
        {
            return dRow.GBool(Middle);
        }

        private void SpineGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.SizeCols(SpineGrid, Description, 0);
        }

        private void SpineGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Yellow marks each active flag. Otherwise the color is reset so that reused rows lose
            // stale highlighting.
            if (GLeft(e.Row)) e.Row.Cells[L].ButtonAppearance.BackColor = Color.Yellow;
            else e.Row.Cells[L].ButtonAppearance.ResetBackColor();
            if (GMiddle(e.Row)) e.Row.Cells[Description].ButtonAppearance.BackColor = Color.Yellow;
            else e.Row.Cells[Description].ButtonAppearance.ResetBackColor();
            if (GRight(e.Row)) e.Row.Cells[R].ButtonAppearance.BackColor = Color.Yellow;
            else e.Row.Cells[R].ButtonAppearance.ResetBackColor();
        }

        private void SpineGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Middle excludes the sides. Turning Middle on clears Left and Right, and a side that
            // is on forces Middle off.
            if (e.Cell.Column.Key == L) e.Cell.Row.SetCellValue(_Left, !GLeft(e.Cell.Row));
            else if (e.Cell.Column.Key == Description) { e.Cell.Row.SetCellValue(Middle, !GMiddle(e.Cell.Row)); if (GMiddle(e.Cell.Row)) { e.Cell.Row.SetCellValue(_Left, false); e.Cell.Row.SetCellValue(_Right, false); } }
            else if (e.Cell.Column.Key == R) e.Cell.Row.SetCellValue(_Right, !GRight(e.Cell.Row));
            if (GLeft(e.Cell.Row) || GRight(e.Cell.Row)) e.Cell.Row.SetCellValue(Middle, false);
            string dValue = ""; var dDescription = e.Cell.Row.GDescription();
            // Rebuilds Value in the format LoadValues parses. For example, Left and Right on
            // "L4-L5" give "L4-L5 B", and Middle alone gives "L4-L5". No flags give an empty
            // string, which Save skips.
            if (GLeft(e.Cell.Row) || GMiddle(e.Cell.Row) || GRight(e.Cell.Row)) dValue = dDescription;
            if (GLeft(e.Cell.Row) && GRight(e.Cell.Row)) dValue += " " + B;
            else if (GLeft(e.Cell.Row)) dValue += " " + L;
            else if (GRight(e.Cell.Row)) dValue += " " + R;
            e.Cell.Row.SetCellValue(Value, dValue);
            e.Cell.Row.Refresh(RefreshRow.ReloadData);
        }

        private void SegmentButton_Click(object sender, EventArgs e)
        {
            // Returning early avoids rebinding when the table is already shown.
            if (Joints == false) return;
            Joints = false;
            SpineGrid.DataSource = SegmentDataSource;
            JointButton.StyleSetName = "";
            SegmentButton.StyleSetName = MainButton;
            SpineGrid.DisplayLayout.Bands[0].SetColHeader(Description, Segment);
        }

        private void JointButton_Click(object sender, EventArgs e)
        {
            if (Joints) return;
            Joints = true;
            SpineGrid.DataSource = JointDataSource;
            JointButton.StyleSetName = MainButton;
            SegmentButton.StyleSetName = "";
            SpineGrid.DisplayLayout.Bands[0].SetColHeader(Description, Joint);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor(); 
            // UpdateData commits pending grid edits. Then every segment value is collected before
            // the joint values, each in row order.
            SpineGrid.UpdateData(); List<string> array = new List<string>();
            foreach (UltraDataRow dDataRow in SegmentDataSource.Rows)
                if (dDataRow[Value].ToString().Length > 0) array.Add(dDataRow[Value].ToString());
            foreach (UltraDataRow dDataRow in JointDataSource.Rows)
                if (dDataRow[Value].ToString().Length > 0) array.Add(dDataRow[Value].ToString());
            Values = array.AddCommasWithAnd();
            // Requires the control to be hosted in a form, which it closes.
            Saved = true; ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void SpinalSegments_Load(object sender, EventArgs e)
        {
            Ultra.SizeCols(SpineGrid, Description, 0);
        }


        #endregion

    }
}
