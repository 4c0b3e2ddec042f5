/*
 * Edits three integer offsets for a statement's address layout. Initialize loads the values into
 * numeric editors, the read-only properties read them back, and OK or Cancel sets the hosting
 * form's DialogResult and closes it.
 */
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public partial class StatementAddressView : UserControl
    {
        public StatementAddressView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer limits both horizontal shifts to -10000..10000 and the spacing to 0..10000.
        /// </summary>
        public void Initialize(int FacAddrX, int AddrSpace, int PatMailToX)
        {
            this.FacAddrXEditor.Value  = FacAddrX;
            this.AddrSpaceEditor.Value = AddrSpace;
            this.PatMailToXEditor.Value = PatMailToX;
        }

        /// <summary>
        /// Each getter casts the editor's Value straight to int.
        /// </summary>
        public int FacAddrX   { get { return (int)this.FacAddrXEditor.Value; } }
        public int AddrSpace  { get { return (int)this.AddrSpaceEditor.Value; } }
        public int PatMailToX { get { return (int)this.PatMailToXEditor.Value; } }

        /// <summary>
        /// ParentForm must be non-null, so this control has to sit on a form.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
            ParentForm.Close();
        }
    }
}
