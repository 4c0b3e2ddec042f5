/*
 * Creates an encounter report whose whole layout is built by the designer partial.
 */
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public partial class EncounterForm2 : XtraReport
    {
        public EncounterForm2()
        {
            // The signature band and the page-two band stay hidden until their boolean parameters
            // are set true.
            InitializeComponent();
        }
    }
}
