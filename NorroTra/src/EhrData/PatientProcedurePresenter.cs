/*
 * Connects a PatientProcedureView to one PatientProcedure record. The constructor subscribes to
 * the view's events, and LoadData must run before any of them fire, because every handler works on
 * Model. Each field edit sets the matching Model property by reflection. It then either inserts
 * the record the first time a start date exists, or saves just that field. Contact search opens a
 * modal search dialog, and the chosen contact is sent back to the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorroTra.Modules.Search;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;

namespace NorroTra.Modules.EhrData
{
    public class PatientProcedurePresenter
    {
        /// <summary>
        /// Read from the static Constants.TheUser on every access rather than stored.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private UserAuth ConnectionString { get { return TheUser.ConnectionString; } }

        private PatientProcedureView View { get; set; }
        private PatientProcedure Model { get; set; }

        /// <summary>
        /// Only wires the view's events; Model stays null until LoadData is called.
        /// </summary>
        public PatientProcedurePresenter(PatientProcedureView view)
        {
            View = view;
            View.OnContactSearch += View_OnContactSearch;
            View.OnDelete += View_OnDelete;
            View.OnUpdateField += View_OnUpdateField;
        }

        /// <summary>
        /// The view's lists (EHR-active doctors, negation reasons and act statuses) are loaded
        /// before View.LoadData(Model). The contact name is fetched only when ContactID &gt; 0, and
        /// nothing is shown if the contact is not found.
        /// </summary>
        public void LoadData(PatientProcedure pp)
        {
            Model = pp;
            using (RxnBp rxb = new RxnBp(TheUser.ConnectionString))
            {
                View.LoadListData(TheUser.Location.GetDoctorList().Where(x => x.EHRactive).ToList(), rxb.GetNegationIndReasonList(), Constants.ActStatusList);
            }
            View.LoadData(Model);

            if (Model.ContactID > 0)
            {
                using (SettingsBp sb = new SettingsBp(ConnectionString))
                {
                    Contact c = sb.GetContact(Model.ContactID);
                    if (c != null) View.LoadContact(c.ID, c.MailToName);
                }
            }
        }

        /// <summary>
        /// The property is matched by name ignoring case, and only the first match is set. e.Value
        /// must be assignable to that property's type, or SetValue throws. If no property matches,
        /// the save below still runs.
        /// </summary>
        private void View_OnUpdateField(object sender, CodeAndValueEventArgs e)
        {
            foreach (PropertyInfo f in Model.GetType().GetProperties())
            {
                if (f.Name.ToLower() == e.Code.ToLower())
                {
                    f.SetValue(Model, e.Value);
                    break;
                }
            }
            // A new record (ID 0) is inserted only once DateFrom has a value, and DateTo defaults
            // to DateFrom. For example, setting DateFrom on a new record inserts it and stores the
            // new ID, so later edits take the update branch. While DateFrom is still empty, an ID
            // 0 record takes the update branch.
            if (Model.ID == 0 && Model.DateFrom.HasValue)
            {
                if (!Model.DateTo.HasValue) { Model.DateTo = Model.DateFrom; }
                using (EhrBp ehr = new EhrBp(ConnectionString))
                {
                    Model.ID = ehr.InsertPatientProcedure(Model);
                }
            }
            else
            {
                using (EhrBp ehr = new EhrBp(ConnectionString))
                {
                    ehr.UpdatePatientProcedureField(Model.ID, e.Code, e.Value);
                }   
            }
        }

        /// <summary>
        /// Deletes by Model.ID.
        /// </summary>
        private void View_OnDelete(object sender, EventArgs e)
        {
            using (EhrBp ehr = new EhrBp(ConnectionString))
            {
                ehr.DeletePatientProcedure(Model.ID);
            }
        }
        /// <summary>
        /// ShowDialog blocks until the search control raises OnSelect or OnComplete; both handlers
        /// close the form that hosts it.
        /// </summary>
        private void View_OnContactSearch(object sender, TextEventArgs e)
        {
            using (ControlForm win = new ControlForm())
            {
                using (SearchView ctrl = new SearchView())
                {
                    Methods.InitializeForm(win, ctrl, "Select Referring Provider");
                    using (var sb = new SettingsBp(ConnectionString))
                    {
                        ctrl.Initialize(Methods.ObjListToDt(sb.GetContactList(), "", true), "", null, new List<Cf> {
                            new Cf("ContactType", "Type"),
                            new Cf("MailToName", "Name"),
                          new Cf("City"),
                            new Cf("State"),
                            new Cf("Phone"),
                            new Cf("Email")
                        });
                    }
                    ctrl.OnSelect += Ctrl_OnSelect;
                    ctrl.OnComplete += Ctrl_OnComplete;
                    win.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Closes the dialog without changing the selected contact.
        /// </summary>
        private void Ctrl_OnComplete(object sender, EventArgs e) { ((UserControl)sender).ParentForm.Close(); }
        /// <summary>
        /// Sends the row's ID (from RId) and its MailToName to the view, then closes the dialog,
        /// which ends ShowDialog in View_OnContactSearch.
        /// </summary>
        private void Ctrl_OnSelect(object sender, DataRowEventArgs e)
        {
            View.LoadContact(e.Row.RId(), e.Row.RString("MailToName"));
            ((UserControl)sender).ParentForm.Close();
        }
    }
}
