/*
 * Base for narrative sections edited as HTML; a subclass passes its key and whether an include box
 * is shown. Initialize loads the key's HTML and, when the box exists, the include flag. Save
 * writes both back over one connection, using the data access Initialize kept, so Initialize must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// A narrative section kept as HTML under "{key}Html". A section with an include box is shown
    /// in the report only while "Include{key}" is set.
    /// </summary>
    public class HtmlSectionView : UserControl
    {
        private readonly string Key;
        private readonly CheckBox chkInclude;
        private readonly SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();

        protected HtmlSectionView(string key, bool hasInclude)
        {
            Key = key;
            HtmlEditor.Dock = DockStyle.Fill;
            Controls.Add(HtmlEditor);
            if (hasInclude)
            {
                chkInclude = new CheckBox { Text = "Include in report", Dock = DockStyle.Top };
                Controls.Add(chkInclude);
            }
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            if (chkInclude != null)
            {
                var include = Helpers.GetValue(values, "Include" + Key);
                // Only a stored flag changes the box, so a new narrative starts unchecked. Save
                // stores bool.ToString output, "True" or "False", which Convert.ToBoolean reads
                // back.
                if (include.Length > 0) chkInclude.Checked = Convert.ToBoolean(include);
            }
            HtmlEditor.BodyHtml = Helpers.GetValue(values, Key + "Html");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                // Sections without the box never write an Include value.
                if (chkInclude != null) bp.UpdateNarrativeValue(ID, "Include" + Key, chkInclude.Checked.ToString());
                bp.UpdateNarrativeValue(ID, Key + "Html", HtmlEditor.BodyHtml);
            }
            return true;
        }
    }
}
