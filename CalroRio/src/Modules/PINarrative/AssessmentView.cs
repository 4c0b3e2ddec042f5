/*
 * Loads a narrative's assessment text into a multiline box and writes it back untrimmed under the
 * same code. Initialize must come before Save, which reads the kept data access for its connection
 * string. A missing value loads as an empty box.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the assessment, kept as plain text (AssessmentText).
    /// </summary>
    public class AssessmentView : UserControl
    {
        private readonly TextBox txtText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public AssessmentView()
        {
            Controls.Add(txtText);
        }

        private IEhrDataAccess Db { get; set; }

        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            txtText.Text = Helpers.GetValue(values, "AssessmentText");
        }

        public bool Save(int ID)
        {
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                // Returns true without checking the update's outcome.
                bp.UpdateNarrativeValue(ID, "AssessmentText", txtText.Text);
            }
            return true;
        }
    }
}
