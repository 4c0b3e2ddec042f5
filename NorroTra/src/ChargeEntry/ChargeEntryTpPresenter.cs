/*
 * Builds the treatment-plan summary for one patient case and visit date and delivers it to the
 * view. LoadData(case, date) stores both values, and the parameterless LoadData that Refresh also
 * calls reuses them, so that overload must run first. The text has three parts: the plan type, its
 * frequency lines, and then either authorization lines or, when there are none, a visit countdown.
 * The parts are joined with line feeds, "<br/>" and red-font markup. The title is set directly on
 * the view, but the text goes out only through OnTpTextAvailable. Disposal releases nothing and
 * only raises Disposed.
 */
using System;
using System.Collections.Generic;
using ZendeTor;
using NorroTra.Model;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace NorroTra.Modules.ChargeEntry
{
    public class ChargeEntryTpPresenter : IChargeEntryTpPresenter
    {
        #region Fields (4)                                                      
                                                                                
        // Immutable private reference to the date model.  
        private readonly UserData data;                                         
        
        #endregion Fields
        
        #region Constructors (1)
        
        // Main constructor. Sets references of the model and view.
        public ChargeEntryTpPresenter(IChargeEntryTpView view)                
        {                                                                       
            // Registering as the view's presenter is how the view subscribes to OnTpTextAvailable,
            // so it must happen before any LoadData call.
            data = new UserData(TheUser.ConnectionString);                    
            View = view;
            View.Presenter = this;                             
        }                                                                       

        #endregion Constructors
        
        #region Properties (2)

        public IChargeEntryTpView View { get; }                                                        
                                                                                

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private IPatientCaseViewModel PatientCase { get; set; }

        /// <summary>
        /// Dereferences PatientCase, which is null until LoadData(patientCase, visitDate) has run.
        /// </summary>
        private int PatientCaseID { get { return PatientCase.ID; } }
        private DateTime VisitDate { get; set; }

        #endregion Properties
        
        #region Events (3)

        public event EventHandler Disposed;

        /// <summary>
        /// This event is fired when content is available.
        /// </summary>
        public event EventHandler<TextEventArgs> OnTpTextAvailable;

        #endregion Events

        #region Methods

        public void LoadData(IPatientCaseViewModel patientCase, DateTime VisitDate)
        {
            this.PatientCase = patientCase;
            this.VisitDate = VisitDate;
            LoadData();
        }

        public void Refresh()
        {
            LoadData();
        }

        private void LoadData()
        {
            // An ID of 0 means no plan is stored for this visit, so TpBp is asked to select one.
            // That manager is disposed right after the lookup.
            int TpID = data.GetVisitTpID(PatientCaseID, VisitDate);
            if (TpID == 0)
            {
                using (TpBp TpMgr = new TpBp(data.ConnectionString))
                {
                    TpID = TpMgr.SelectVisitTp(PatientCaseID, VisitDate);
                }
            }

            Tp Tp = null;
            // Only positive IDs are loaded; 0 or a negative result leaves Tp null, and the title
            // becomes "No Treatment Plan".
            if (TpID > 0)
            {
                Tp = data.GetTp(TpID);
            }

            View.Title = (Tp == null ? "No Treatment Plan" : "Treatment Plan");

            var Text = "";
            if (Tp != null)
            {
                // With neither flag set, Text stays empty, so the first frequency description gets
                // no leading line feed. With Chiro and two frequencies the result is "Chiro Only",
                // Lf, first description, Lf, second description.
                if (Tp.Chiro & Tp.Therapy) Text = "Chiro + Therapy";
                else if (Tp.Chiro) Text = "Chiro Only";
                else if (Tp.Therapy) Text = "Therapy Only";
                foreach (TpFreq item in Tp.FreqList)
                {
                    Text += (Text.Length > 0 ? Formatting.Lf : "") + item.Description;
                }
            }

            List<string> tmplist = new List<string>();
            string txt = "";
            // Authorizations are looked up under the case's primary insurance only.
            int InsID = PatientCase.PriPatientInsID;

            foreach (PatientAuth PAuth in data.GetAuthList(InsID, PatientCaseID))
            {
                var doctor = data.DcOrPt(PAuth);
                // The leading space is added only when the value is non-empty, so it sits between
                // the count and the word "day" or "visit" without doubling spaces.
                if (doctor.Length > 0) doctor = ' ' + doctor;

                // "D" marks a day-count authorization; every other value is treated as visit-based
                // and shows Used of Units.
                if (PAuth.DaysOrEpisodes == "D")
                {
                    // Without a start date, the first day of the current year is shown with no
                    // "Begins" or "Began" prefix. A future start reads "Begins", and any other
                    // start reads "Began".
                    var tmp3 = !PAuth.StartDate.HasValue ? CydeVo.Extensions.NiceDate(CydeVo.Extensions.FirstDayOfYear(DateTime.Now)) : (PAuth.StartDate.Value > DateTime.Now ? "Begins " : "Began ") + CydeVo.Extensions.NiceDate(PAuth.StartDate.Value);
                    txt = $"{PAuth.Units}{doctor} day{(PAuth.Units == 1 ? "" : "s")} allowed.  {(PAuth.ExpDate.HasValue ? "Expires " + CydeVo.Extensions.NiceDate(PAuth.ExpDate.Value) + ".  " : "")}{tmp3}";
                }
                else
                {
                    // In the visit branch a missing start date leaves this part empty.
                    var tmp3 = "";
                    if (PAuth.StartDate.HasValue)
                    {
                        tmp3 = (PAuth.StartDate.Value > DateTime.Now ? "Begins " : "Began ") + Formatting.NiceDate(PAuth.StartDate.Value);
                    }
                    // For example, Used 1, Units 10 and no expiry gives "1 visit of 10 used.  "
                    // followed by the start text.
                    txt = $"{PAuth.Used}{doctor} visit{(PAuth.Used == 1 ? "" : "s")} of {PAuth.Units} used.  {(PAuth.ExpDate.HasValue ? "Expires " + CydeVo.Extensions.NiceDate(PAuth.ExpDate.Value) + ".  " : "")}{tmp3}";
                }
                
                // Inactive authorizations are shown in red but not bold.
                if (!PAuth.Active)
                {
                    tmplist.Add(AlertText(txt, false));
                }
                else
                {
                    tmplist.Add(txt);
                }
            }

            // txt keeps only the last authorization's line, and every branch above makes it
            // non-empty. So the countdown is used only when there were no authorizations and a
            // plan exists.
            if (txt.Length == 0 && TpID > 0)
            {    //We didn't have any authorizations, so let's use the VC data.
                using (TpBp Mgr = new CydeVo.TpBp(data.ConnectionString))
                {
                    VisitCountdown TpCountdown = Mgr.GetTpCountdown(TpID, VisitDate);
                    if (TpCountdown != null)
                    {
                        if (TpCountdown.Total > 0)
                        {
                            // Reaching or passing the total is shown in red; Visit 12 of Total 12
                            // is red, while 11 of 12 is plain.
                            if (TpCountdown.Visit >= TpCountdown.Total)
                            {
                                tmplist.Add(AlertText($"Visit {TpCountdown.Visit} of {TpCountdown.Total}", false));
                            }
                            else
                            {
                                tmplist.Add($"Visit {TpCountdown.Visit} of {TpCountdown.Total}");
                            }
                        }
                        else if (TpCountdown.Visit > 0)
                        {
                            tmplist.Add($"Visit no. {TpCountdown.Visit}");
                        }
                    }
                }
            }

            // txt is reset and reused to join the collected lines with "<br/>". That block is then
            // appended after the plan text, separated by another "<br/>" only when both are
            // non-empty.
            txt = "";
            foreach (string item in tmplist) txt += (txt.Length > 0 ? Br : "") + item;
            if (txt.Length > 0) Text += (Text.Length > 0 ? Br : "") + txt;

            // The text is only published through this event, so if nothing has subscribed it is
            // discarded.
            OnTpTextAvailable?.Invoke(this, new TextEventArgs(Text));
        }

        private string Br { get { return "<br/>"; } }

        /// <summary>
        /// Every call in this class passes false, so the output is red but never bold.
        /// </summary>
        private string AlertText(string input, bool bold = true)
        {
            return (bold ? "<b>" : "") + $"<font color=\"red\">{input}</font>" + (bold ? "</b>" : "");
        }

        /// <summary>
        /// Holds no resources; it only sets the flag and notifies listeners.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }

            // Raised on every call, including repeated ones, and skipped if no handler is attached.
            Disposed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion Methods

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls
        #endregion
    }
}
