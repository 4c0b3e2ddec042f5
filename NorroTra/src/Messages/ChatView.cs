/*
 * Shows a conversation in an UltraGrid by turning ChatMessage objects into a DataTable with ID,
 * Out and In columns. LoadData writes each message, in EntryDate order, as a text row followed by
 * a caption row with ID 0, binds the table, then activates a chosen message or resets scrolling.
 * The grid's handlers hide the ID column, lock the cells and style each row, using that zero ID to
 * tell caption rows apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using Infragistics.Win;

namespace NorroTra.Modules.Messages {
    public partial class ChatView : UserControl {
        public ChatView() {
            InitializeComponent();
            MsgGrid.DrawFilter = new Filters.RoundedBordersDrawFilter();
        }

        public void Clear() {
            // Any bound source is cast to the DataTable that LoadData built; setting it to null
            // after disposal keeps the grid from using a disposed table.
            if (MsgGrid.DataSource != null) {
                ((DataTable)MsgGrid.DataSource).Dispose();
                MsgGrid.DataSource = null;
            }
		}

        /// <summary>
        /// An id of 0, the default, means no message is activated and the view is scrolled instead.
        /// </summary>
        public void LoadData(List<ChatMessage> messages, int id = 0 /* select this message */) {
            Clear();
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Out");
            dt.Columns.Add("In");
            // Each message yields two rows, so n messages give 2n rows; the caption row uses the
            // same column as its message.
            foreach (var m in messages.OrderBy(x => x.EntryDate)) {
                if (m.Out) {
                    dt.Rows.Add(new object[] { m.ID, m.Message, "" });
                    // The caption reads "{From} at {time}" for messages from today and "{From} on
                    // {date} at {time}" for older ones.
                    dt.Rows.Add(new object[] { 0, $"{m.From} {(m.EntryDate.Date == DateTime.Now.Date ? "" : "on " + m.EntryDate.NiceDate() + " ")}at {m.EntryDate.NiceTime()}", "" });
                } else {
                    dt.Rows.Add(new object[] { m.ID, "", m.Message });
                    dt.Rows.Add(new object[] { 0, "", $"{m.From} {(m.EntryDate.Date == DateTime.Now.Date ? "" : "on " + m.EntryDate.NiceDate() + " ")}at {m.EntryDate.NiceTime()}" });
                }
            }
            MsgGrid.SetDataBinding(dt, null);
            // Caption rows carry ID 0, so a positive id can only match message rows; the loop does
            // not stop at a match, so the last matching row ends up active.
            if (id > 0) {  // Skip to matched message
                foreach (UltraGridRow r in MsgGrid.Rows) {
                    if (r.GId() == id) {
                        r.Activate();
                    }
                }
            } else {
                var ly = MsgGrid.DisplayLayout;
                // Scrolling to the last row and then to the first leaves the view at the top of
                // the conversation.
                if (ly.RowScrollRegions.Count > 0) {
                    var srg = ly.RowScrollRegions[0];
                    srg.Scroll(RowScrollAction.LastRow);
                    srg.Scroll(RowScrollAction.FirstRow);
                }
            }
        }

        public void Filter(string searchText) => Ultra.FilterGrid(MsgGrid, searchText, FilterComparisionOperator.Contains);

        #region UltraGrid event handlers
        private void MsgGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // ID 0 marks a caption row from LoadData, shown as small grey text aligned to the top
            // with a gap after it.
            if (e.Row.GId() == 0) {
                e.Row.CellAppearance.TextVAlign = VAlign.Top;
                e.Row.CellAppearance.ForeColor = Color.DarkGray;
                e.Row.CellAppearance.BackColor = SystemColors.Control;
                e.Row.CellAppearance.FontData.SizeInPoints = 8;
                e.Row.RowSpacingAfter = 5;
            } else {
                // The side with text becomes the bubble and the other side gets the background
                // colour; if both are empty, In is the main cell and neither colour branch runs.
                UltraGridCell mainCell = e.Row.GString("Out").Length > 0 ? e.Row.Cells["Out"] : e.Row.Cells["In"];
                UltraGridCell altCell = e.Row.GString("Out").Length > 0 ? e.Row.Cells["In"] : e.Row.Cells["Out"];
                mainCell.Appearance.TextVAlign = VAlign.Middle;
                altCell.Appearance.BackColor = SystemColors.Control;
                if (e.Row.GString("Out").Length > 0) {
                    mainCell.Appearance.BackColor = Color.White;
                    mainCell.Appearance.ForeColor = Color.Black;
                    mainCell.Appearance.FontData.SizeInPoints = 9;
                    mainCell.Appearance.TextHAlign = HAlign.Left;
                } else  if (e.Row.GString("In").Length > 0) {
                    mainCell.Appearance.BackColor = Color.RoyalBlue;
                    mainCell.Appearance.ForeColor = Color.White;
                    mainCell.Appearance.FontData.SizeInPoints = 9;
                    mainCell.Appearance.TextHAlign = HAlign.Right;
                }
            }
        }

        private void MsgGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var ly = e.Layout;
            var band = ly.Bands[0];
            // With these appearances off, activating a row, as LoadData does, does not replace the
            // per-row colours.
            ly.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            ly.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            ly.Override.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            ly.Override.BorderStyleRow = UIElementBorderStyle.None;
            ly.Override.BorderStyleCell = UIElementBorderStyle.Rounded4;
            band.ColHeadersVisible = false;
            Ultra.HideGridCol(band, "ID");
            // Set column properties
            band.Columns["Out"].CellActivation = Activation.Disabled;
            band.Columns["In"].CellActivation = Activation.Disabled;
        }
        #endregion
    }

	/// <summary>
	/// Holds one message; Out set to true puts it in the Out column, otherwise it goes in In.
	/// </summary>
	public class ChatMessage {
		public ChatMessage() { }
		public ChatMessage(int id, bool outbound, DateTime entryDate, string from, string message) {
			ID = id;
			Out = outbound;
			EntryDate = entryDate;
			From = from;
			Message = message;
		}
		public int ID { get; set; }
		public bool Out { get; set; }
		public DateTime EntryDate { get; set; }
		public string From { get; set; }
		public string Message { get; set; }
	}
}
