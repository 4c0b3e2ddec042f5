/*
 * Contract for a patient portal review screen. Initialize receives the portal record, complaints,
 * questions, answer values, smoking status, the current problem ID and two flags. The view raises
 * ControlEventArgs events for each section, such as complaint, Ros, Aa, histories, medications,
 * supplements and demographics, and shows controls by key through DisplayControl. Alerts are
 * strings that are added, removed and tested one at a time. Reports are created, loaded and saved,
 * and displayed either from HTML or from a document ID.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IPortalView
    {
        event EventHandler OnComplete;
        event EventHandler OnDeleted;
        event EventHandler<BoolEventArgs> OnProblemUpdated;
        event EventHandler OnProcessed;
        event EventHandler OnShowPatientInfo;
        event EventHandler<BoolEventArgs> OnCheckInfCon;
        event EventHandler OnShowInfCon;
        /// <summary>
        /// Each of these events carries a WinForms ControlEventArgs, whose Control property holds a
        /// control.
        /// </summary>
        event EventHandler<ControlEventArgs> OnLoadComplaint;
        event EventHandler<ControlEventArgs> OnLoadRos;
        event EventHandler<ControlEventArgs> OnLoadAa;
        event EventHandler<ControlEventArgs> OnLoadHealthHistory;
        event EventHandler<ControlEventArgs> OnLoadSurgery;
        event EventHandler<ControlEventArgs> OnLoadFamilyHealthHistory;
        event EventHandler<ControlEventArgs> OnLoadPersonalHistory;
        event EventHandler<ControlEventArgs> OnLoadSmokingStatus;
        event EventHandler<ControlEventArgs> OnLoadMeds;
        event EventHandler<ControlEventArgs> OnLoadSupplements;
        event EventHandler<ControlEventArgs> OnLoadDemographics;
        event EventHandler OnRemoveAutoAccident;
        event EventHandler OnLoadQuestions;
        event EventHandler<TextEventArgs> OnUpdateReviewed;
        event EventHandler<CodeAndValueEventArgs> OnUpdatePatientField;
        event EventHandler OnResolvePreviousComplaints;
        event EventHandler OnMergeComplaints;
        event EventHandler OnLoadReport;
        event EventHandler OnCreateReport;
        event EventHandler<IdEventArgs> OnSaveReport;

        void Initialize(Portal portalRec, List<Complaint> complaints, List<PortalQuestion> PortalQuestion, List<CodeAndValue> valueList, PatientSmokingStatus smoke, int currentProblemId, bool portalCertified, bool isNp);
        void TabVisible(string key, bool value);
        /// <summary>
        /// Places a control under a string key; ClearControls takes no key.
        /// </summary>
        void DisplayControl(string key, Control ctrl, bool dock);
        void ClearControls();
        void LoadReviewIndicators(Portal portalRec, List<CodeAndValue> values);
        void AddAlert(string value);
        void RemoveAlert(string value);
        /// <summary>
        /// Alerts are matched by string value, so AddAlert, RemoveAlert and HasAlert must be given
        /// identical text.
        /// </summary>
        bool HasAlert(string value);
        bool LoadInfCon(InformedConsent q);
        bool ShowInfCon(IEhrDataAccess db, int patientId, DateTime visitDate);
        void LoadComplaints(List<Complaint> complaints, int currentProblemId);
        void LoadQuestions(List<CodeAndValue> valueList, List<PortalQuestion> questionList, List<PatientMed> meds, List<PatientSupplement> supp, PatientSmokingStatus smoke);
        /// <summary>
        /// Each count and none pair has the shape that IPatientMedsView.MedicationCount and
        /// AllergyCount produce: an int result plus a bool written through ref.
        /// </summary>
        void EvaluateMedications(int yes, int med_count, bool med_none, int all_count, bool all_none);
        void LoadComplaint(string key, string name);
        void LoadSurgeryTab(List<PortalQuestion> questionList);
        void LoadSupplementTab(List<PortalQuestion> questionList, bool hasSupplements);
        void EvaluateSmoking(PatientSmokingStatus smoke, List<PortalQuestion> questionList);
        /// <summary>
        /// Overloaded: this form takes HTML, a visit date and a signature string, while the other
        /// takes a document ID and doctor ID.
        /// </summary>
        void DisplayReport(IEhrDataAccess Db, DateTime VisitDate, string Html, string Signature);
        void DisplayReport(IEhrDataAccess Db, int DocumentID, int DoctorID);
    }
}
