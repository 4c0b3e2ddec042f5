/*
 * Declares two private nested delegate types, each taking no arguments and returning nothing,
 * inside the partial visit summary user control.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Imaging;
using Newtonsoft.Json;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : System.Windows.Forms.UserControl, ZendeTor.IVisitSummaryView
    {
        /// <summary>
        /// Any parameterless void method can be wrapped in this type or the one below.
        /// </summary>
        private delegate void LoadExercisesDelegate();
        private delegate void LoadModalitiesDelegate();
    }
}
