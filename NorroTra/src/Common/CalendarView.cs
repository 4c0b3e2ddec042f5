/*
 * Wraps a two-month calendar, a date label and a Clear button in one control. Choosing a day
 * raises OnValueChanged with the day as short date text, and Clear raises it with an empty string.
 * The label changes only through SetValue.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    public partial class CalendarView : UserControl
    {
        public CalendarView()
        {
            InitializeComponent();

            // Replaces the designer's placeholder text so the label stays blank until SetValue
            // runs.
            this.DateLabel.Text = "";
        }

        // Set to true to show Clear button and false to show empty space at bottom of control.
        public bool ClearVisible
        {
            get { return this.ClearButton.Visible; }
            set
            {
                this.ClearButton.Visible = value;

                if (!value)
                {
                    // The control shrinks by the button height plus a 10 pixel margin (28 + 10 =
                    // 38) on every false assignment, and setting true does not grow it back.
                    this.Height -= (this.ClearButton.Height + 10);
                }
            }
        }

        public DateTime MinDate
        {
            get
            {
                return this.CalInfo.MinDate;
            }

            set
            {
                this.CalInfo.MinDate = value;
            }
        }

        // Set the calendar to the specified value.
        public void SetValue(DateTime value)
        {
            this.DateLabel.Text = value.ToShortDateString();

            Infragistics.Win.UltraWinSchedule.Day day = this.CalInfo.GetDay(value, true);

            this.CalInfo.ActiveDay = day;
        }

        public event EventHandler<TextEventArgs> OnValueChanged;

        private void CalInfo_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
        {
            OnValueChanged?.Invoke(this, new TextEventArgs(this.CalInfo.ActiveDay.Date.ToShortDateString()));
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Only the event is raised; the label and the active day keep their current values.
            OnValueChanged?.Invoke(this, new TextEventArgs(""));
        }
    }
}
