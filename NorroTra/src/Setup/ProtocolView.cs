/*
 * Edits one exercise protocol. Initialize fills the region list, then ClearData or LoadData
 * prepares the fields, and Save validates them before handing a ProtocolEventArgs to the host.
 * ProtocolID is 0 after ClearData and the loaded protocol's ID after LoadData, and it is carried
 * unchanged in the save event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo.Model;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Editor for the region and description of one exercise protocol. Save and Cancel are
    /// passed to the host, which decides whether the editor closes.
    /// </summary>
    public partial class ProtocolView : UserControl
    {
        public ProtocolView()
        {
            InitializeComponent();
        }

        public event EventHandler<ProtocolEventArgs> OnSave;
        public event EventHandler OnCancel;

        private int ProtocolID { get; set; }

        public void Initialize(List<Region> regions)
        {
            RegionEditor.Items.Clear();
            foreach (Region region in regions)
            {
                // Each item's value is the region ID and its shown text is the description, so
                // RegionEditor.Value holds an ID that Save converts to int.
                RegionEditor.Items.Add(region.ID, region.Description);
            }
        }

        public void ClearData()
        {
            ProtocolID = 0;
            RegionEditor.Value = null;
            DescriptionEditor.Text = "";
        }

        public void LoadData(Protocol protocol)
        {
            ProtocolID = protocol.ID;
            RegionEditor.Value = protocol.RegionID;
            DescriptionEditor.Text = protocol.Description ?? "";
            DescriptionEditor.Focus();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Trimming means a description of only spaces fails the check below, and '  Knee  ' is
            // passed on as 'Knee'. The region is checked first, and either failure shows a message
            // and raises nothing.
            string description = DescriptionEditor.Text.Trim();
            if (RegionEditor.Value == null)
            {
                Methods.DisplayMsg("Please select a region.", "Exercise Protocol");
                return;
            }
            if (description.Length == 0)
            {
                Methods.DisplayMsg("Please enter a description.", "Exercise Protocol");
                return;
            }
            OnSave?.Invoke(this, new ProtocolEventArgs(ProtocolID, Convert.ToInt32(RegionEditor.Value), description));
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, EventArgs.Empty);
        }
    }
}
