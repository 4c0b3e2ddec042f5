/*
 * Edits the x-ray part of a narrative: a free-text box and an HTML editor stacked in one control.
 * Initialize fills them from the narrative's saved values, and Save writes them back under the
 * same two keys. Picking an x-ray from the drop-down replaces the editor's HTML with findings read
 * from the database, series by series. Initialize must run before Save or a selection, since both
 * use the data access it stores.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's diagnostic imaging section: free text (XrayText) and findings HTML
    /// (XrayFindingsHtml). Choosing one of the offered x-rays puts its series findings in the
    /// findings editor.
    /// </summary>
    public class XrayView : UserControl
    {
        /// <summary>
        /// Each list item is shown by its Description, and its ID is the selected value.
        /// </summary>
        private readonly ComboBox cboXray = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top, DisplayMember = "Description", ValueMember = "ID" };
        private readonly TextBox txtText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Top, Height = 120 };
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        public XrayView()
        {
            HtmlEditor.Dock = DockStyle.Fill;
            // WinForms docks the last-added control first, so the combo box takes the very top,
            // the text box sits under it, and the editor fills what is left.
            Controls.Add(HtmlEditor);
            Controls.Add(txtText);
            Controls.Add(cboXray);
        }

        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// True while Initialize fills the controls, so the selection handler ignores those
        /// changes.
        /// </summary>
        private bool Loading { get; set; }

        public void Initialize(IEhrDataAccess db, List<CodeAndValue> values, List<IdAndDesc> xrays)
        {
            Loading = true;
            Db = db;
            cboXray.DataSource = xrays;
            // Binding the list selects its first x-ray; clearing the index leaves none chosen, so
            // the saved findings stay in the editor.
            cboXray.SelectedIndex = -1;
            txtText.Text = Helpers.GetValue(values, "XrayText");
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "XrayFindingsHtml");
            // Replaces whatever the editor holds, typed edits included, with the chosen x-ray's
            // findings.
            cboXray.SelectedIndexChanged += (s, e) => { if (!Loading && cboXray.SelectedItem is IdAndDesc x) HtmlEditor.BodyHtml = GetFindingsHtml(x.ID); };
            Loading = false;
        }

        /// <summary>
        /// Builds a bold heading and a bullet list for each series. For example, a finding with
        /// code C5, an empty value and the notes "mild" becomes "&lt;li&gt;C5 mild&lt;/li&gt;".
        /// </summary>
        private string GetFindingsHtml(int xrayID)
        {
            var sb = new StringBuilder();
            foreach (var series in Db.GetXraySeriesList(xrayID))
            {
                sb.Append("<p><b>" + series.Description + "</b></p><ul>");
                foreach (var f in Db.GetXraySeriesFindingList(series.ID))
                    sb.Append("<li>" + f.Code + (f.Value.Length > 0 ? ": " + f.Value : "") + (f.Notes.Length > 0 ? " " + f.Notes : "") + "</li>");
                sb.Append("</ul>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns true after both values are written.
        /// </summary>
        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "XrayText", txtText.Text);
                bp.UpdateNarrativeValue(ID, "XrayFindingsHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
