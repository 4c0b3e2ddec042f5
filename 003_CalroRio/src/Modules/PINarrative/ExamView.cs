using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the examination findings, kept as HTML
    /// (ExamHtml) and shown in the report only while IncludeExam is set.
    /// </summary>
    public class ExamView : UserControl
    {
        private readonly CheckBox chkInclude = new CheckBox { Text = "Include in report", Dock = DockStyle.Top };
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        public ExamView()
        {
            HtmlEditor.Dock = DockStyle.Fill;
            Controls.Add(HtmlEditor);
            Controls.Add(chkInclude);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            var include = Helpers.GetValue(values, "IncludeExam");
            if (include.Length > 0) chkInclude.Checked = Convert.ToBoolean(include);
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "ExamHtml");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "IncludeExam", chkInclude.Checked.ToString());
                bp.UpdateNarrativeValue(ID, "ExamHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
