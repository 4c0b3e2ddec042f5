/*
 * Loads the treatment-plan weeks for one patient and the appointments around today, then signals
 * listeners through OnComplete. Start runs synchronously. It marks Running, fills Weeks from TpBp
 * when a plan id is given, fills ApptList through GetPatientAppointmentList, and clears Running
 * before raising the event. A failure in either lookup is logged and leaves empty lists.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Modules.ChargeEntry
{
    using Appointment = CydeVo.Model.Appointment;
    public class GetCalendarData : IDisposable
    {
        private bool disposedValue;
        public GetCalendarData(bool reload)
        {
            Reload = reload;
        }

        public event EventHandler OnComplete;

        public bool Reload { get; private set; }
        public int PatientID { get; set; }

        public List<Appointment> ApptList { get; set; }
        public List<TpWeek> Weeks { get; set; }

        public bool Running { get; private set; }

        IUserInfo TheUser => Constants.TheUser;


        /// <summary>
        /// Returns the patient's appointments between the two dates. The dates are sent as short
        /// date strings, so their time of day is dropped. Any failure is logged and yields an empty
        /// list, so callers never receive null from here.
        /// </summary>
        private List<Appointment> GetPatientAppointmentList(int PatientID, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (ApptBp Bp = new ApptBp(TheUser.ConnectionString))
                {
                    return Bp.GetPatientAppointments(PatientID, DateFrom.ToShortDateString(), DateTo.ToShortDateString()).ToList();
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetCalendarData.GetPatientAppointmentList", ex);
            }
            return new List<Appointment>();
        }

        /// <summary>
        /// OnComplete is invoked directly, so a handler must be attached before Start is called.
        /// </summary>
        public void Start(int patientId, int tpId)
        {
            PatientID=patientId;
            Running = true;
            try
            { 
                using (TpBp Bp = new TpBp(TheUser.ConnectionString))
                {
                    // A tpId of zero or less means there is no plan, which leaves Weeks as an
                    // empty list.
                    if (tpId > 0)
                    {
                        Weeks = Bp.GetTpWeeks(tpId).Select(r => new TpWeek(r)).ToList();
                    }
                    else
                    {
                        Weeks = new List<TpWeek>();
                    }
                    // The window runs from 30 days before to 30 days after the moment Start runs.
                    ApptList = GetPatientAppointmentList(patientId, DateTime.Now.AddDays(-30), DateTime.Now.AddDays(30));
                }
            }
            catch (Exception ex)
            {
                // If an error occurs here, Weeks and ApptList are emptied, so handlers never
                // show an earlier patient's data.
                Weeks = new List<TpWeek>();
                ApptList = new List<Appointment>();
                Methods.LogError("GetCalendarData.Start", ex);
            }

            Running = false;
            OnComplete.Invoke(this,EventArgs.Empty);
        }

        /// <summary>
        /// Only sets disposedValue the first time it is called; later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
