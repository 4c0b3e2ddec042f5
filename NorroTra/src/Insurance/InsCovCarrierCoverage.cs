/*
 * User control presenting carrier coverage questions as option sets, each tagged with a setting
 * key.
 */
using System.Windows.Forms;

namespace NorroTra.Modules.Insurance
{
    public partial class InsCovCarrierCoverage : UserControl
    {
        public InsCovCarrierCoverage()
        {
            // Builds the three top-docked panels and their labelled option sets.
            InitializeComponent();
        }
    }
}
