/*
 * Exposes checklist, checklist-item, patient-checklist and patient-item operations as blocking
 * calls by forwarding each one to a single CheckListService. Each method hands its arguments to
 * the service method of the same name, runs it through Task.Run and waits on Result, so the
 * caller's thread is held until the service finishes. The service is built from the UserAuth given
 * to the constructor and is released when this object is disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class CheckListBp : IDisposable
    {
        /// <summary>
        /// Created once per instance and shared by every method; this class owns it and disposes
        /// it, so it must not be used after Dispose.
        /// </summary>
        private readonly CheckListService svc;

        /// <summary>
        /// The auth object goes straight into the service, so every call made through this instance
        /// runs under the same credentials.
        /// </summary>
        public CheckListBp(UserAuth auth)
        {
            svc = new CheckListService(auth);
        }

        public List<CheckList> GetCheckLists()
        {
            // Task.Run starts the call on a thread-pool thread, so any awaits inside the service
            // resume there rather than on the blocked caller's context. Reading Result waits for
            // completion and rethrows a failure wrapped in an AggregateException. Every method
            // below follows this same pattern.
            return Task.Run(() => svc.GetCheckLists()).Result;
        }

        public CheckList GetCheckList(int id)
        {
            return Task.Run(() => svc.GetCheckList(id)).Result;
        }

        public int InsertCheckList(string description)
        {
            return Task.Run(() => svc.InsertCheckList(description)).Result;
        }

        public bool UpdateCheckList(int id, string description)
        {
            return Task.Run(() => svc.UpdateCheckList(id, description)).Result;
        }

        public bool DeactivateCheckList(int id)
        {
            return Task.Run(() => svc.DeactivateCheckList(id)).Result;
        }

        public bool ActivateCheckList(int id)
        {
            return Task.Run(() => svc.ActivateCheckList(id)).Result;
        }

        public bool DeleteCheckList(int id)
        {
            return Task.Run(() => svc.DeleteCheckList(id)).Result;
        }

        public List<CheckListItem> GetCheckListItems(int checkListId)
        {
            return Task.Run(() => svc.GetCheckListItems(checkListId)).Result;
        }

        public CheckListItem GetCheckListItem(int id)
        {
            return Task.Run(() => svc.GetCheckListItem(id)).Result;
        }

        public int InsertCheckListItem(int checkListId, string description, string data)
        {
            return Task.Run(() => svc.InsertCheckListItem(checkListId, description, data)).Result;
        }

        public bool UpdateCheckListItem(int id, string description, string data)
        {
            return Task.Run(() => svc.UpdateCheckListItem(id, description, data)).Result;
        }

        public bool DeleteCheckListItem(int id)
        {
            return Task.Run(() => svc.DeleteCheckListItem(id)).Result;
        }

        public List<PatientCheckList> GetPatientCheckLists(int patientId)
        {
            return Task.Run(() => svc.GetPatientCheckLists(patientId)).Result;
        }

        public PatientCheckList GetPatientCheckList(int id)
        {
            return Task.Run(() => svc.GetPatientCheckList(id)).Result;
        }

        public int InsertPatientCheckList(int patientId, string description)
        {
            return Task.Run(() => svc.InsertPatientCheckList(patientId, description)).Result;
        }

        public bool UpdatePatientCheckListDescription(int id, string description)
        {
            return Task.Run(() => svc.UpdatePatientCheckListDescription(id, description)).Result;
        }

        public bool UpdatePatientCheckListComplete(int id, bool complete)
        {
            return Task.Run(() => svc.UpdatePatientCheckListComplete(id, complete)).Result;
        }

        public bool DeletePatientCheckList(int id)
        {
            return Task.Run(() => svc.DeletePatientCheckList(id)).Result;
        }

        public List<PatientCheckListItem> GetPatientCheckListItems(int patientCheckListId)
        {
            return Task.Run(() => svc.GetPatientCheckListItems(patientCheckListId)).Result;
        }

        public PatientCheckListItem GetPatientCheckListItem(int id)
        {
            return Task.Run(() => svc.GetPatientCheckListItem(id)).Result;
        }

        public int InsertPatientCheckListItem(int patientCheckListId, string description, string data)
        {
            return Task.Run(() => svc.InsertPatientCheckListItem(patientCheckListId, description, data)).Result;
        }

        public bool UpdatePatientCheckListItem(int id, string description, string data)
        {
            return Task.Run(() => svc.UpdatePatientCheckListItem(id, description, data)).Result;
        }

        /// <summary>
        /// Unlike the incomplete variant below, marking an item complete also passes a user name to
        /// the service.
        /// </summary>
        public bool UpdatePatientCheckListItemComplete(int id, string user)
        {
            return Task.Run(() => svc.UpdatePatientCheckListItemComplete(id, user)).Result;
        }

        public bool UpdatePatientCheckListItemIncomplete(int id)
        {
            return Task.Run(() => svc.UpdatePatientCheckListItemIncomplete(id)).Result;
        }

        /// <summary>
        /// Deletion also passes a user name, as marking an item complete does.
        /// </summary>
        public bool DeletePatientCheckListItem(int id, string user)
        {
            return Task.Run(() => svc.DeletePatientCheckListItem(id, user)).Result;
        }

        public void Dispose()
        {
            // Runs the virtual overload first, then stops finalization; no finalizer is declared
            // here, so the suppress call only matters for a subclass that adds one.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not checked, so the service is released whenever this overload
            // runs, including on a second Dispose.
            svc?.Dispose();
        }
    }
}
