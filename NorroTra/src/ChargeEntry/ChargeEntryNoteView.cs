/*
 * Shows notes as a grid of dates beside a panel with the selected note's text, source and author.
 * LoadData keeps the list and adds grid rows in the same order, so a row's Index points straight
 * into that list. Activating a row reads the note text from the list, and the source and user from
 * hidden grid columns. A row's text takes the row's colour when that value names a known colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryNoteView : UserControl, IChargeEntryNoteView
    {
        /// <summary>
        /// Kept in grid row order because AfterRowActivate indexes it by ActiveRow.Index, so it
        /// must always be replaced together with the grid rows.
        /// </summary>
        List<ChargeEntryNote> note_list;

        public ChargeEntryNoteView()
        {
            InitializeComponent();
        }

        private string NoteLabelText { set => Methods.SetLabelText(NoteLabel, value, "Note"); }
        private string SourceLabelText { set => Methods.SetLabelText(SourceLabel, value, ""); }
        private string Source => NoteListGrid.ActiveRow == null ? "" : NoteListGrid.ActiveRow.GString("Source");
        private string User => NoteListGrid.ActiveRow == null ? "" : NoteListGrid.ActiveRow.GString("User");
        public void LoadData(List<CydeVo.Model.ChargeEntryNote> list)
        {
            SourceLabelText = "";
            NoteLabelText = "";
            note_list = list;
            DataSource.Rows.Clear();
            foreach (var l in note_list)
            {
                DataSource.Rows.Add(new object[] { l.EntryDate.NiceDate(), Constants.NoteTypeDescription(l.Source), l.User, l.Color });
            }
            // Activating the first row fires AfterRowActivate, which fills the two labels that
            // were just cleared.
            if (NoteListGrid.Rows.Count > 0 && NoteListGrid.ActiveRow == null) NoteListGrid.Rows[0].Activate();
        }

        private void NoteListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            NoteLabelText = note_list[NoteListGrid.ActiveRow.Index].Note;
            // For example, source text Billing with user ABC gives "Billing by ABC"; an empty user
            // gives just "Billing".
            SourceLabelText = $"{Source}{(User.Length>0 ? " by "+User :"")}";
        }

        private void NoteListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells[0].ActiveAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            if (e.Row.GString("Color").Length>0)
            {
                try
                {
                    // Color.FromName takes a known colour name. An unknown name is skipped, so a bad
                    // colour value leaves the default colours in place.
                    var color = Color.FromName(e.Row.GString("Color"));
                    if (color.IsKnownColor)
                    {
                        e.Row.Cells[0].ActiveAppearance.ForeColor = color;
                        e.Row.CellAppearance.ForeColor = color;
                    }
                }
                catch { }
            }
        }
    }
}
