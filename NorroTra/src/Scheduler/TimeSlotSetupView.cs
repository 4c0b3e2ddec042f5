/*
 * Shows two check-box lists that act as single-choice pickers, one for a time slot interval in
 * minutes and one for a description mode, and reports the user's choices as integer events. Each
 * item's key string is parsed as its value. The shared Updating flag marks check changes made by
 * the code itself; while it is set, every handler returns at once, so the setters raise no events
 * and the handlers' own unchecking does not re-enter them.
 */
using System;
using Infragistics.Win.UltraWinListView;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
    public partial class TimeSlotSetupView : System.Windows.Forms.UserControl
    {
        public TimeSlotSetupView()
        {
            InitializeComponent();
        }

        #region Events
        public event EventHandler<IntEventArgs> OnIntervalChanged;
        public event EventHandler<IntEventArgs> OnDescriptionChanged;
        #endregion Events

        #region Properties
        /// <summary>
        /// While true, all four handlers return early; each writer sets it back to false so that
        /// user clicks are handled again.
        /// </summary>
        private bool Updating { get; set; }

        public int Interval
        {
            // Returns the first checked item's key, e.g. "15 Minutes" gives 15; with nothing
            // checked it returns 5.
            get 
            {
                foreach(var item in IntervalList.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        return Convert.ToInt32(item.Key);
                    }
                }
                return 5; 
            }
            set
            {
                // Checks the item whose key matches and unchecks the others; a value
                // matching no key changes nothing.
                Updating = true;
                foreach(var item in IntervalList.Items)
                {
                    if (item.Key == value.ToString())
                    {
                        foreach (var other in IntervalList.Items)
                        {
                            if (other != item)
                            {
                                other.CheckState = System.Windows.Forms.CheckState.Unchecked;
                            }
                        }
                        item.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
                Updating = false;
            }
        }

        public int Description
        {
            // Keys are 2 for "Every Time Slot", 1 for "On the Hour" and 3 for "Alternating"; with
            // nothing checked it returns 5, which matches none of them.
            get 
            {
                foreach(var item in DescriptionList.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        return Convert.ToInt32(item.Key);
                    }
                }
                return 5; 
            }
            set
            {
                // Works like the Interval setter, so setting 4 changes nothing, and no
                // OnDescriptionChanged is raised.
                Updating = true;
                foreach(var item in DescriptionList.Items)
                {
                    if (item.Key == value.ToString())
                    {
                        foreach (var other in DescriptionList.Items)
                        {
                            if (other != item)
                            {
                                other.CheckState = System.Windows.Forms.CheckState.Unchecked;
                            }
                        }
                        item.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }

                Updating = false;
            }
        }
        #endregion Properties

        #region Private Functions
        /// <summary>
        /// Because the changing handler cancels user unchecks, reaching here means the user checked
        /// e.Item. Other items are cleared by key under Updating, e.g. with 10 checked, checking 20
        /// unchecks 10 and the event carries 20.
        /// </summary>
        void IntervalList_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (Updating)
            {
                return;
            }
            Updating = true;
            foreach(var item in IntervalList.Items)
            {
                if (item.Key != e.Item.Key)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }

            OnIntervalChanged?.Invoke(this, new IntEventArgs(Interval));
            Updating = false;
        }

        /// <summary>
        /// Refuses a user uncheck of the checked item, so a click cannot leave the list empty;
        /// under Updating the uncheck is allowed, which the setter and the changed handler need.
        /// </summary>
        void IntervalList_ItemCheckStateChanging(object sender, ItemCheckStateChangingEventArgs e)
        {
            if (Updating)
            {
                return;
            }
            if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same clearing and event as the interval list, applied to the description keys.
        /// </summary>
        void DescriptionList_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (Updating)
            {
                return;
            }
            Updating = true;
            foreach(var item in DescriptionList.Items)
            {
                if (item.Key != e.Item.Key)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }

            OnDescriptionChanged?.Invoke(this, new IntEventArgs(Description));

            Updating = false;
        }


        /// <summary>
        /// Same uncheck refusal as the interval list.
        /// </summary>
        void DescriptionList_ItemCheckStateChanging(object sender, ItemCheckStateChangingEventArgs e)
        {
            if (Updating)
            {
                return;
            }
            if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                e.Cancel = true;
            }
        }
        #endregion Private Functions
    }
}
