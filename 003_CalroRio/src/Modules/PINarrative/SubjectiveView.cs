using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the subjective complaints, kept as HTML (SubjectiveHtml).
    /// </summary>
    public class SubjectiveView : UserControl
    {
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        public SubjectiveView()
        {
            HtmlEditor.Dock = DockStyle.Fill;
            Controls.Add(HtmlEditor);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "SubjectiveHtml");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "SubjectiveHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
