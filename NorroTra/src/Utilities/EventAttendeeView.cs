/*
 * Edits a single event attendee inside a parent form. The caller calls Initialize with an existing
 * attendee or null, which loads the payment plan and payment method lists, picks default
 * selections and copies the attendee's fields into the editors. Save checks the input and writes
 * the editor values back into Attendee, creating a new one if needed, then sets Saved and closes
 * the parent form. Cancel closes the form without touching Saved, so after the form closes the
 * caller reads Saved to tell a save from a cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Utilities
{
    public partial class EventAttendeeView : UserControl
    {
        public EventAttendeeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null attendee means a new entry: the name fields stay blank and the plan and method
        /// default to the first entry of each list.
        /// </summary>
        public void Initialize(EventAttendeeLess attendee, int accountId)
        {
            Attendee = attendee;
            int planId = 0;
            int methodId = 0;
            if (attendee != null)
            {
                planId = attendee.EventPaymentPlanID;
                methodId = attendee.PaymentProfileID;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            // Row ID 0 with an empty description is a "nothing chosen" placeholder; CheckSave
            // rejects a plan value of 0.
            dt.Rows.Add(0, "");
            List<EventPaymentPlanActive> plans;
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                plans = bp.GetEventPaymentPlans(TheUser.Location.DbName);
                foreach (EventPaymentPlanActive plan in plans)
                {
                    dt.Rows.Add(plan.ID, plan.Description);
                }
                // Make sure if a plan has been selected that has been made inactive
                // that it gets added to the list.
                if (attendee != null && attendee.EventPaymentPlanID > 0 && 
                    !plans.Any(x => x.ID == attendee.EventPaymentPlanID))
                {
                    // The attendee's plan is missing from the active list, so it is fetched by ID
                    // and added so the current choice can still be shown. If it no longer exists,
                    // the attendee's plan is cleared and the default below applies.
                    EventPaymentPlanActive plan =
                        bp.GetEventPaymentPlan(TheUser.Location.DbName, attendee.EventPaymentPlanID);
                    if (plan != null)
                    {
                        dt.Rows.Add(plan.ID, plan.Description);
                    }
                    else
                    {
                        attendee.EventPaymentPlanID = planId = 0;
                    }
                }
                // If no plan is chosen, the first active plan is used, e.g. a new attendee with
                // plans having IDs 7 and 9 gets 7.
                if (planId == 0 && plans.Count > 0)
                {
                    planId = plans[0].ID;
                }
            }
            PlanEditor.DataSource = dt;
            PlanEditor.DisplayMember = "Description";
            PlanEditor.ValueMember = "ID";
            DataTable methods = new DataTable();
            methods.Columns.Add("ID", typeof(int));
            methods.Columns.Add("Description");
            methods.Rows.Add(0, "");
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                // Sorting puts default profiles first, then newer IDs, so list[0] is the default
                // profile when one exists.
                var list = bp.GetEventPaymentProfiles(TheUser.Location.DbName, accountId)
                    .OrderByDescending(x => x.IsDefault).ThenByDescending(x => x.ID).ToList();
                foreach (EventPaymentProfileLess m in list)
                {
                    methods.Rows.Add(m.ID, m.PaymentProfile);
                }
                if (methodId == 0 && list.Count > 0)
                {
                    methodId = list[0].ID;
                }
            }
            MethodEditor.DataSource = methods;
            MethodEditor.DisplayMember = "Description";
            MethodEditor.ValueMember = "ID";
            // More than one row means at least one real profile besides the placeholder; otherwise
            // the method picker is hidden.
            MethodLabel.Visible = MethodEditor.Visible = methods.Rows.Count > 1;
            if (Attendee != null)
            {
                FirstNameEditor.Text = Attendee.FirstName;
                LastNameEditor.Text = Attendee.LastName;
                DescriptionEditor.Text = Attendee.Description;
                EmailEditor.Text = Attendee.Email;
                MobilePhoneEditor.SetValue(Attendee.MobilePhone);
                ShirtSizeEditor.Text = Attendee.ShirtSize;
                // An attendee with a nonzero RecurringID cannot change plan here.
                PlanEditor.Enabled = Attendee.RecurringID == 0;
            }
            // Values are set only after both data sources are bound, so they can match an existing
            // row's ID.
            PlanEditor.Value = planId;
            MethodEditor.Value = methodId;
        }

        public EventAttendeeLess Attendee { get; private set; }

        public bool Saved { get; private set; }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// Includes the placeholder row, so a value of 1 means there are no real profiles.
        /// </summary>
        private int MethodCount
        {
            get { return MethodEditor.Rows.Count; }
        }

        /// <summary>
        /// On failure it shows a message and returns false without changing Attendee; on success
        /// every text field is stored trimmed.
        /// </summary>
        private bool CheckSave()
        {
            if (FirstNameEditor.Text.Trim().Length == 0 || LastNameEditor.Text.Trim().Length == 0)
            {
                Methods.DisplayMsg("First and Last Name are required.", "Event Attendee", false);
                return false;
            }
            if ((int) PlanEditor.Value == 0)
            {
                Methods.DisplayMsg("Please select a payment plan.", "Event Attendee", false);
                return false;
            }
            if (Attendee == null)
            {
                Attendee = new EventAttendeeLess();
            }
            Attendee.FirstName = FirstNameEditor.Text.Trim();
            Attendee.LastName = LastNameEditor.Text.Trim();
            Attendee.Description = DescriptionEditor.Text.Trim();
            Attendee.Email = EmailEditor.Text.Trim();
            Attendee.MobilePhone = MobilePhoneEditor.GetValue();
            Attendee.EventPaymentPlanID = (int) PlanEditor.Value;
            Attendee.ShirtSize = ShirtSizeEditor.Text.Trim();
            // When no profiles were offered, PaymentProfileID keeps its previous value and is not
            // overwritten with 0.
            if (MethodCount > 1)
            {
                Attendee.PaymentProfileID = (int) MethodEditor.Value;
            }
            return true;
        }

        /// <summary>
        /// Shared by both combos: every column is hidden except Description, which is the only
        /// column left visible.
        /// </summary>
        private void ComboEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Description");
            Ultra.SizeCombo((UltraCombo) sender, false);
        }

        /// <summary>
        /// Saved becomes true only when validation passes; the cursor is reset whether or not the
        /// form closed.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (CheckSave())
            {
                Saved = true;
                ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
            this.ShowDefaultCursor();
        }
    }
}
