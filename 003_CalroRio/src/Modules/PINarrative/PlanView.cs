using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the plan of care, kept as HTML (PlanHtml).
    /// </summary>
    public class PlanView : UserControl
    {
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        public PlanView()
        {
            HtmlEditor.Dock = DockStyle.Fill;
            Controls.Add(HtmlEditor);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "PlanHtml");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                bp.UpdateNarrativeValue(ID, "PlanHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
