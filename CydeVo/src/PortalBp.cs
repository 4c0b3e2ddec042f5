/*
 * Exposes portal records for patients and cases as blocking calls: creation, lookup, field
 * updates, demographics, family health history, questions, conditions, activities and
 * review-of-systems values. Each method forwards its arguments unchanged to the one PortalService
 * built from the caller's UserAuth, wraps that call in Task.Run and waits on Result. The caller's
 * thread is held until the service finishes, and a failure surfaces as an AggregateException
 * wrapping the service's exception. Dispose passes disposal on to that service.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Threading.Tasks;

namespace CydeVo
{
    public class PortalBp : IDisposable
    {
        /// <summary>
        /// One service instance, created in the constructor and never replaced, is shared by every
        /// call made through this object, so every call runs under the same UserAuth.
        /// </summary>
        private readonly PortalService svc;

        public PortalBp(UserAuth auth)
        {
            // The auth object is handed straight to the service. This class keeps no reference of
            // its own to it.
            svc = new PortalService(auth);
        }

        /// <summary>
        /// Create a Portal entry for existing patient
        /// </summary>
        /// <param name="Username">The username.</param>
        public Success CreateReactivation(int FacilityID, int PatientCaseID, string Username)
        {
            // If the service method is asynchronous, running it on the thread pool means its
            // continuations do not need the caller's synchronization context, so blocking on
            // Result here does not wait on the caller's own thread.
            return Task.Run(() => svc.CreateReactivation(FacilityID, PatientCaseID, Username)).Result;
        }

        public int InsertPortal(int PatientID, int PatientCaseID, string User, bool Patient, bool AA, bool WC, bool PI, DateTime VisitDate, string Title, string FirstName, string LastName, string MiddleName, string NickName, string Gender, string DOB, bool HistoryUpdate, bool Reactivation)
        {
            // All seventeen arguments go through in the same order. The case-type flags,
            // HistoryUpdate and Reactivation are stored as given, and DOB stays a string, so any
            // date parsing or validation happens in the service, not here.
            return Task.Run(() => svc.InsertPortal(PatientID, PatientCaseID, User, Patient, AA, WC, PI, VisitDate,
                                                   Title, FirstName, LastName, MiddleName, NickName, Gender, DOB,
                                                   HistoryUpdate, Reactivation)).Result;
        }

        public Portal GetPortal(int ID)
        {
            return Task.Run(() => svc.GetPortal(ID)).Result;
        }

        public Portal GetPortalByPatientCaseID(int PatientCaseID, DateTime VisitDate)
        {
            // Looks up one portal by case and visit date. The lookup by patient below takes the
            // same date but returns a list.
            return Task.Run(() => svc.GetPortalByPatientCaseID(PatientCaseID, VisitDate)).Result;
        }

        public List<Portal> GetPortalByPatientID(int PatientID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetPortalByPatientID(PatientID, VisitDate)).Result;
        }

        public List<Portal> GetPortalList(int PatientCaseID)
        {
            // Keyed by case, while the next method lists by patient. The two differ only in which
            // identifier they pass.
            return Task.Run(() => svc.GetPortalList(PatientCaseID)).Result;
        }

        public List<Portal> GetPortalListForPatient(int PatientID)
        {
            return Task.Run(() => svc.GetPortalListForPatient(PatientID)).Result;
        }

        public List<CodeAndValue> GetPortalValueList(int PortalID)
        {
            return Task.Run(() => svc.GetPortalValueList(PortalID)).Result;
        }

        public bool UpdatePortalValue(int PortalID, string Code, string Value)
        {
            // Code and Value are both strings. Whatever typing or matching applies to them belongs
            // to the service.
            return Task.Run(() => svc.UpdatePortalValue(PortalID, Code, Value)).Result;
        }

        public int GetDocumentPortalID(int DocumentID)
        {
            // Reads the link between a document and its portal, and the next method writes it.
            return Task.Run(() => svc.GetDocumentPortalID(DocumentID)).Result;
        }

        public bool UpdatePortalDocumentID(int PortalID, int DocumentID)
        {
            return Task.Run(() => svc.UpdatePortalDocumentID(PortalID, DocumentID)).Result;
        }

        public bool UpdatePortalProblemOriginalRegion(int ID, string OriginalRegion)
        {
            return Task.Run(() => svc.UpdatePortalProblemOriginalRegion(ID, OriginalRegion)).Result;
        }

        public PortalDemographic GetPortalDemographic(int PortalID)
        {
            return Task.Run(() => svc.GetPortalDemographic(PortalID)).Result;
        }

        public bool UpdatePortalDemographic(int PortalID, string Languages, string Races, string Ethnicity,
            bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
        {
            return Task.Run(() => svc.UpdatePortalDemographic(PortalID, Languages, Races, Ethnicity, DeclineEthnicity, DeclineRace, DeclineLanguage)).Result;
        }

        // Family Health History

        public List<FamilyHealthHistory> GetPortalFamilyHealthHistory(int PortalID)
        {
            return Task.Run(() => svc.GetPortalFamilyHealthHistory(PortalID)).Result;
        }

        public int InsertPortalFamilyHealthHistory(int PortalID, FamilyHealthHistory h)
        {
            return Task.Run(() => svc.InsertPortalFamilyHealthHistory(PortalID, h)).Result;
        }

        public bool UpdatePortalFamilyHealthHistory(int PortalID, FamilyHealthHistory h)
        {
            return Task.Run(() => svc.UpdatePortalFamilyHealthHistory(PortalID, h)).Result;
        }

        public bool DeletePortalFamilyHealthHistory(int ID)
        {
            return Task.Run(() => svc.DeletePortalFamilyHealthHistory(ID)).Result;
        }

        public List<CodeAndValue> GetPortalAA(int PortalID)
        {
            return Task.Run(() => svc.GetPortalAA(PortalID)).Result;
        }

        public List<PortalQuestion> GetPortalQuestion(int PortalID)
        {
            return Task.Run(() => svc.GetPortalQuestion(PortalID)).Result;
        }

        public bool UpdatePortalQuestion(int PortalID, string Description, string Answer)
        {
            return Task.Run(() => svc.UpdatePortalQuestion(PortalID, Description, Answer)).Result;
        }

        public bool UpdatePortalAutoAccident(int PortalID, bool AA)
        {
            return Task.Run(() => svc.UpdatePortalAutoAccident(PortalID, AA)).Result;
        }

        /// <summary>
        /// Both the field name and its value pass through untouched as a string and an object.
        /// Which stored value changes, and how Value is converted, is decided entirely by the
        /// service.
        /// </summary>
        public bool UpdatePortalField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdatePortalField(ID, Field, Value)).Result;
        }

        /// <summary>
        /// This group of setters each changes one flag or key on the portal given by PortalID and
        /// returns the service's bool result unchanged.
        /// </summary>
        public bool UpdatePortalHistoryUpdate(int PortalID, bool HistoryUpdate)
        {
            return Task.Run(() => svc.UpdatePortalHistoryUpdate(PortalID, HistoryUpdate)).Result;
        }

        public bool UpdatePortalComplete(int PortalID, bool Complete)
        {
            return Task.Run(() => svc.UpdatePortalComplete(PortalID, Complete)).Result;
        }

        public bool UpdatePortalProcessed(int PortalID, bool Processed)
        {
            return Task.Run(() => svc.UpdatePortalProcessed(PortalID, Processed)).Result;
        }

        public bool UpdatePortalPatientCaseID(int PortalID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdatePortalPatientCaseID(PortalID, PatientCaseID)).Result;
        }


        /// <summary>
        /// Conditions
        /// </summary>

        public List<PortalCondition> GetPortalConditions(int PortalID)
        {
            return Task.Run(() => svc.GetPortalConditions(PortalID)).Result;
        }

        public bool UpdatePortalCondition(int PortalID, string Description, bool Present, bool Past)
        {
            // Present and Past are sent as two separate flags, so a condition can be marked with
            // either, both or neither.
            return Task.Run(() => svc.UpdatePortalCondition(PortalID, Description, Present, Past)).Result;
        }

        public bool DeletePortal(int ID, string User)
        {
            // Deleting records the User passed in. Undelete below takes only the ID, so no user is
            // passed on a restore.
            return Task.Run(() => svc.DeletePortal(ID, User)).Result;
        }

        public bool Undelete(int ID)
        {
            return Task.Run(() => svc.Undelete(ID)).Result;
        }

        public bool UpdatePortal(int ID, string Title, string FirstName, string LastName, string MiddleName, string NickName, string Gender, string DOB)
        {
            return Task.Run(() => svc.UpdatePortal(ID, Title, FirstName, LastName, MiddleName, NickName, Gender, DOB)).Result;
        }

        public bool UpdatePortalIDs(int ID, int PatientID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdatePortalIDs(ID, PatientID, PatientCaseID)).Result;
        }

        public bool UpdatePortalVisitDate(int ID, DateTime VisitDate, int PatientCaseID)
        {
            // The new visit date is sent together with a case ID, so both reach the service in one
            // call.
            return Task.Run(() => svc.UpdatePortalVisitDate(ID, VisitDate, PatientCaseID)).Result;
        }

        public bool UpdatePortalKeyValues(int ID, string KeyValues)
        {
            return Task.Run(() => svc.UpdatePortalKeyValues(ID, KeyValues)).Result;
        }

        public List<CodeAndValue> GetPortalActivities(int PortalID)
        {
            return Task.Run(() => svc.GetPortalActivities(PortalID)).Result;
        }

        public bool UpdatePortalActivities(int PortalID, List<CodeAndValue> list)
        {
            // The list is passed by reference as it stands. This class neither copies it nor
            // checks it for null or empty.
            return Task.Run(() => svc.UpdatePortalActivities(PortalID, list)).Result;
        }

        public bool UpdatePortalAa(int PortalID, string Code, string Value)
        {
            return Task.Run(() =>  svc.UpdatePortalAa(PortalID, Code, Value)).Result;
        }
        public List<ReviewOfSystems> GetReviewOfSystems()
        {
            // Takes no arguments, unlike the other reads here, which are all keyed by an ID.
            return Task.Run(() => svc.GetReviewOfSystems()).Result;
        }

        public int GetRosID(int PatientCaseID, DateTime VisitDate)
        {
            // Finds the review-of-systems record for a case on a visit date. InsertRos takes the
            // same pair of values, and the value methods below are keyed by a RosID.
            return Task.Run(() => svc.GetRosID(PatientCaseID, VisitDate)).Result;
        }

        public int InsertRos(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.InsertRos(PatientCaseID, VisitDate)).Result;
        }

        public List<RosValue> GetRosValueList(int RosID)
        {
            return Task.Run(() => svc.GetRosValueList(RosID)).Result;
        }

        public int InsertRosValue(int RosID, string SystemName, string Question, bool Yes, string Detail)
        {
            // Each answer carries the system name, the question text, a yes/no flag and free-text
            // detail. UpdateRosValue later changes only the flag and the detail of an existing
            // value.
            return Task.Run(() => svc.InsertRosValue(RosID, SystemName, Question, Yes, Detail)).Result;
        }

        public bool DeleteRosValue(int ID)
        {
            return Task.Run(() => svc.DeleteRosValue(ID)).Result;
        }

        public bool UpdateRosValue(int ID, bool Yes, string Detail)
        {
            return Task.Run(() => svc.UpdateRosValue(ID, Yes, Detail)).Result;
        }

        public void Dispose()
        {
            // Delegates to the protected overload so subclasses can extend disposal in one place.
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object, since disposal has already
            // been carried out.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not consulted, so the service is disposed on whichever path
            // reaches here. The null check covers a service that was never assigned.
            svc?.Dispose();
        }
    }
}
