/*
 * Declares six private delegate types nested in SchedulerView. One takes a patient ID and five
 * take no parameters, and all return void. Because they are private, only code inside this partial
 * class can use them.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using ZendeTor;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Scheduler
{
    public partial class SchedulerView : UserControl, ISchedulerView
    {
        /// <summary>
        /// This is the only signature here that carries data: an int patient ID.
        /// </summary>
        private delegate void CommAlertClearedDelegate(int PatientID);
        /// <summary>
        /// These five share one void, parameterless signature, so each can wrap any method that
        /// takes nothing and returns nothing.
        /// </summary>
        private delegate void InitializeOwnersDelegate();
        private delegate void LoadApptListDelegate();
        private delegate void LoadCalendarDelegate();
        private delegate void RefreshCalendarDataDelegate();
        private delegate void SetFirstVisibleTimeSlotDelegate();
    }
}
