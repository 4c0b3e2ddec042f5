using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the medical history and review of symptoms, kept as HTML
    /// (RosHtml) and shown in the report only while IncludeRos is set.
    /// </summary>
    public class RosView : UserControl
    {
        private readonly CheckBox chkInclude = new CheckBox { Text = "Include in report", Dock = DockStyle.Top };
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        public RosView()
        {
            HtmlEditor.Dock = DockStyle.Fill;
            Controls.Add(HtmlEditor);
            Controls.Add(chkInclude);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            var include = Helpers.GetValue(values, "IncludeRos");
            if (include.Length > 0) chkInclude.Checked = Convert.ToBoolean(include);
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "RosHtml");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "IncludeRos", chkInclude.Checked.ToString());
                bp.UpdateNarrativeValue(ID, "RosHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
