/*
 * Declares two delegate types nested in StackView, each taking no arguments and returning nothing,
 * so methods of that shape can be wrapped and invoked.
 */
using System.Windows.Forms;
using Exceptionless;
using CydeVo.Model;
using Entities=CydeVo.Model;
using ZendeTor;
using CydeVo;
using Infragistics.Win;

namespace NorroTra.Modules.DoctorHome
{
    public partial class StackView : UserControl, IStackView
    {
        #region delegates
	    delegate void RefreshDoctorCalendarDelegate();
	    delegate void LoadStatsDelegate();
        #endregion
    }
}
