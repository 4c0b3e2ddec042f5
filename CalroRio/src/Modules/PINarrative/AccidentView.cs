/*
 * Shows a narrative's crash-history text in one multiline box and stores it back. Initialize must
 * run before Save, because Save takes its connection string from the data access that Initialize
 * keeps. A new narrative with a portal starts from that portal's questionnaire answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The crash history of the narrative (AccidentText). A new narrative starts from the answers
    /// of the intake's auto accident questionnaire.
    /// </summary>
    public class AccidentView : UserControl
    {
        private readonly TextBox txtText = new TextBox();

        public AccidentView()
        {
            txtText.Multiline = true;
            txtText.ScrollBars = ScrollBars.Vertical;
            txtText.Dock = DockStyle.Fill;
            Controls.Add(txtText);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            string text = Helpers.GetValue(values, "AccidentText");
            // Text is built only when nothing is stored and PortalID is positive. Answers with
            // empty values are skipped, and a blank Name falls back to Code. For example, Code X
            // with no Name and Value Y gives the line "X: Y".
            if (text.Length == 0 && nar.PortalID > 0)
            {
                text = string.Join(Environment.NewLine, db.GetPortalAA(nar.PortalID)
                    .Where(x => !string.IsNullOrEmpty(x.Value))
                    .Select(x => (string.IsNullOrEmpty(x.Name) ? x.Code : x.Name) + ": " + x.Value));
            }
            txtText.Text = text;
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                // Surrounding whitespace is trimmed before the text is stored.
                bp.UpdateNarrativeValue(ID, "AccidentText", txtText.Text.Trim());
            }
            return true;
        }
    }
}
