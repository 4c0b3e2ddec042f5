/*
 * Edits one exercise entry of a treatment plan template: group or one-on-one mode, units per
 * visit, goals, and a set of protocol IDs. Initialize must run after construction to fill the
 * editors and clear the Loading flag. Until then, unit changes raise no event. Toggling the mode
 * or changing units raises OnUnitsChanged. The protocol box lists the chosen protocols'
 * descriptions, and its button opens a selection dialog that rewrites ProtocolIds in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpTemplateExercise : UserControl
    {
        public TpTemplateExercise()
        {
            InitializeComponent();

            // Set after InitializeComponent so value changes made during setup and Initialize do
            // not raise OnUnitsChanged.
            Loading = true;
        }

        public void Initialize(bool groupEx, int units, string goals, List<int> protocolIds)
        {
            GroupEx = groupEx;
            SetGroupEx();

            Units = units;
            Goals = goals;

            // The caller's list is kept, not copied, so later dialog selections clear and refill
            // that same list.
            ProtocolIds = protocolIds;
            LoadProtocols();

            Loading = false;
        }

        public event EventHandler OnUnitsChanged;

        public bool GroupEx { get; private set; }

        public int Units
        {
            get { return (int)UnitsEditor.Value; }
            set { UnitsEditor.Value = value; }
        }

        public string Goals
        {
            get { return GoalsEditor.GetValues(); }
            set { GoalsEditor.SetValues(value.RemoveCommas()); }
        }

        public List<int> ProtocolIds { get; private set; }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        private bool Loading { get; set; }

        private void SetGroupEx()
        {
            GroupExButton.Text = GroupEx ? "Group" : "One-on-one";
        }

        private void LoadProtocols()
        {
            var text = "";

            // Protocols show in Ordinal order; IDs missing from the location's list are dropped
            // from the text.
            var protocols = MyLoc.GetProtocolList(false, TheUser.IsHsWorx)
                .OrderBy(x => x.Ordinal).ToList()
                .Where(x => ProtocolIds.Contains(x.ID));

            foreach (var item in protocols)
            {
                // For example, descriptions "A" then "B" give "A, B"; with no matches the box is
                // left empty.
                text += (text.Length > 0 ? ", " : "") + item.Description;
            }

            ProtocolEditor.Text = text;
        }

        private void GroupExButton_Click(object sender, EventArgs e)
        {
            GroupEx = !GroupEx;
            SetGroupEx();

            // A mode toggle is reported through the same event as a unit change.
            OnUnitsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UnitsEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            OnUnitsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ProtocolEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var protos = new DataTable();
            protos.AddIdColumn();
            protos.AddBoolColumn("Selected");
            protos.AddStringColumn("Description");

            foreach (var item in MyLoc.GetProtocolList(false, TheUser.IsHsWorx)
                .OrderBy(x => x.Ordinal).ToList())
            {
                // Each row starts checked when its ID is already in ProtocolIds.
                protos.Rows.Add(item.ID, ProtocolIds.Contains(item.ID), item.Description);
            }

            using (var dlg = new NorroTra.Modules.Search.SearchPresenter("Select Protocols", protos, "", new List<string> { "ID" }, null,
                true, false, true, true))
            {
                dlg.Start();

                // Cancelling, or getting no result, leaves ProtocolIds and the displayed text
                // unchanged.
                if (dlg.Cancelled || dlg.SelectedRows == null)
                    return;

                // The dialog's chosen rows replace the list contents rather than adding to them.
                ProtocolIds.Clear();
                foreach (DataRow row in dlg.SelectedRows.Rows)
                {
                    ProtocolIds.Add(row.RId());
                }
            }

            LoadProtocols();
        }
    }
}
