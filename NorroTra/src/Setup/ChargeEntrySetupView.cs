/*
 * Loads charge-entry options from facility and user settings into the designer's editors and
 * writes each later edit back. Initialize must run once after construction: it raises Loading,
 * fills every editor from the setting named by its Tag, and attaches handlers only at the end, so
 * that loading values does not save them again. Every save goes through UpdateSetting, which sends
 * the receipt option to a per-user facility store and all other codes to the facility store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Setup
{
	public partial class ChargeEntrySetupView : UserControl, ISetupView
	{
		public ChargeEntrySetupView()
		{
			InitializeComponent();
		}

		public void Initialize(string key, Form parentForm)
		{
			Key = key;
			Loading = true;
			foreach (var ctrl in Controls)
			{
				var c = (Control)ctrl;
				// The exact type check skips labels and the other editors; the receipt box is
				// skipped here because it reads a per-user setting instead.
				if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor) && c.Name != "ShowPatientReceiptEditor")
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = TheUser.Location.CheckFacilitySetting(c.Tag.ToString());
			}
			ShowPatientReceiptEditor.Checked = TheUser.CheckUserFacilitySetting(ShowPatientReceiptEditor.Tag.ToString());
			var visits = TheUser.Location.GetFacilitySetting(CewNumVisitsEditor.Tag.ToString());
			// A missing or non-numeric setting falls back to 3 visits. A value outside the
			// editor's 1–50 range is clamped and saved back, so a stored 80 becomes 50 and 50 is
			// written.
			int v = 3;
			if (visits.IsNumeric())
				v = Convert.ToInt32(visits);
			if (v > 50)
			{
				v = 50;
				UpdateSetting(CewNumVisitsEditor.Tag.ToString(), v.ToString());
			}
			else if (v < 1)
			{
				v = 1;
				UpdateSetting(CewNumVisitsEditor.Tag.ToString(), v.ToString());
			}
			CewNumVisitsEditor.Value = v;
			foreach (var item in Constants.NoteTypeList)
			{
				NoteTypeDataSource.Rows.Add(item.Selected, item.Code, item.Description);
			}
			NoteTypeEditor.DisplayMember = "Description";
			NoteTypeEditor.ValueMember = "Code";
			NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
			// Moves the Selected column to first position (the designer places it at 2) and
			// centres its check box.
			var ec = new Infragistics.Win.CheckEditor() { CheckAlign = ContentAlignment.MiddleCenter };
			var selCol = NoteTypeEditor.DisplayLayout.Bands[0].Columns["Selected"];
			selCol.Editor = ec;
			selCol.Header.VisiblePosition = 0;
			NoteTypeEditor.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			NoteTypeEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
			NoteTypeEditor.CheckedListSettings.ListSeparator = " / ";
			var sel = TheUser.Location.GetSysParm("ChargeEntryNoteSource").RemoveCommas(false);
			// A row is checked when its code appears in the list read from ChargeEntryNoteSource.
			foreach (var dRow in NoteTypeEditor.Rows)
			{
				dRow.Cells["Selected"].Value = sel.Where(x => x == dRow.GCode()).Any();
			}
			// The handler is attached only after the rows are checked, so restoring the stored
			// selection does not save it again.
			NoteTypeEditor.ValueChanged += NoteTypeEditor_ValueChanged;
			PatPmtOverpayEditor.Value = TheUser.Location.GetFacilitySetting(PatPmtOverpayEditor.Tag.ToString());
			EhrProvAskEditor.Value = TheUser.Location.GetFacilitySetting(EhrProvAskEditor.Tag.ToString());
			AddHandlers();
			Loading = false;
		}

		public string Key { get; private set; }

		private IUserInfo TheUser { get { return Constants.TheUser; } }

		private bool Loading { get; set; }

		/// <summary>
		/// The check-box handler is registered here, and Initialize calls this last, so setting the
		/// boxes during load does not trigger saves.
		/// </summary>
		private void AddHandlers()
		{
			Methods.AddControlEvents(this, null, null, null, null, null, null, new EventHandler(CheckEditor_CheckedChanged), null);
		}

		private void UpdateSetting(string code, string value)
		{
			// ChgShowClaimSum is the receipt box's Tag, which is why it is stored per user.
			if (code == "ChgShowClaimSum")
				TheUser.UpdateUserFacilitySetting(code, value);
			else
				TheUser.Location.UpdateFacilitySetting(code, value, false);
		}

		private void NoteTypeEditor_ValueChanged(object sender, EventArgs e)
		{
			var noteTypes = (IList)NoteTypeEditor.Value;
			// An empty selection is replaced by code 1, so the stored list never ends up empty.
			if (noteTypes != null && noteTypes.Count == 0)
				noteTypes.Add(1);
			if (noteTypes != null) TheUser.Location.UpdateSysParm("ChargeEntryNoteSource", noteTypes.AddCommas());
		}

		private void CheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (Loading) return;
			UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked.ToString());
		}

		private void CewNumVisitsEditor_Leave(object sender, EventArgs e)
		{
			// This runs when focus leaves the editor rather than on each value change, and it has
			// no Loading check.
			UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).Value.ToString());
		}

		private void PatPmtOverpayEditor_ValueChanged(object sender, EventArgs e)
		{
			// Skips the save while Initialize is assigning the stored value.
			if (Loading) return;
			UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraOptionSet)sender).Value.ToString());
		}

		private void EhrProvAskEditor_ValueChanged(object sender, EventArgs e)
		{
			if (Loading) return;
			UpdateSetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraOptionSet)sender).Value.ToString());
		}
	}
}
