/*
 * User control showing two amounts under headings; callers set text through write-only properties
 * that overwrite the label text, and the designer defaults stay until set.
 */
using System.Windows.Forms;

namespace NorroTra.Modules.CareCalc
{
    /// <summary>
    /// Summary user control for care calculator estimates
    /// </summary>
    public partial class CareCalcSummary : UserControl
    {
        /// <summary>
        /// ctor   
        /// </summary>
        public CareCalcSummary()
        {
            InitializeComponent();
        }

        public string DmpoDescription
        {
            set
            {
                DmpoDescriptionLabel.Text = value;
            }
        }

        /// <summary>
        /// The value is shown exactly as given, so callers supply formatting such as "$0.00".
        /// </summary>
        public string PatResp
        {
            set
            {
                PatRespLabel.Text = value;
            }
        }

        public string Dmpo
        {
            set
            {
                DmpoLabel.Text = value;
            }
        }
    }
}
