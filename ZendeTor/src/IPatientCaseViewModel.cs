/*
 * Contract for a patient case view model that joins case, demographic, provider and
 * financial-category values. Most properties are read-only, and only a subset such as dates,
 * provider ids and flags are settable. Writes otherwise go through UpdateField, which addresses a
 * field by string code and takes the value as object. UpdateDateField does the same for a nullable
 * DateTime, and both report the outcome as bool.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IPatientCaseViewModel
    {
        string AcctNo { get; }
        bool Active { get; }
        string Address { get; }
        string Address2 { get; }
        string CaseDesc { get; }
        string CaseGroupCode { get; }
        int CaseGroupID { get; }
        string CaseType { get; set; }
        int CaseTypeID { get; }
        string CellPhone { get; }
        string City { get; }
        string Description { get; }
        string Display { get; }
        DateTime? DOB { get; }
        string Email { get; }
        DateTime? EntryDate { get; }
        string FeeSched { get; }
        int FeeSchedID { get; }
        string FinCat { get; }
        int FinCatID { get; }
        string FirstName { get; }
        bool HasCarrier { get; set; }
        string HomePhone { get; }
        int ID { get; set; }
        DateTime? Initial { get; set; }
        bool IsDefault { get; set; }
        bool IsPregnant { get; set; }
        DateTime? LastExamDate { get; set; }
        string LastName { get; }
        DateTime? LastProgressReport { get; }
        DateTime? LastXrayDate { get; set; }
        DateTime? ManifestDate { get; set; }
        int MaritalStatID { get; }
        string MI { get; }
        string Name { get; }
        string NameWithNN { get; }
        DateTime? NextExamDate { get; }
        string NickName { get; }
        int NOCID { get; set; }
        bool NoReExamRequired { get; set; }
        DateTime? Onset { get; set; }
        /// <summary>
        /// The financial category is exposed both as a view model object and as PatientFinCatID;
        /// both are settable independently.
        /// </summary>
        IPatientFinCatViewModel PatientFinCat { get; set; }
        int PatientFinCatID { get; set; }
        int PatientID { get; }
        string PIN { get; }
        bool Preverbal { get; }
        DateTime? PrevOnset { get; set; }
        int PriPatientInsID { get; }
        int ReferProvID { get; set; }
        int ReferringPatID { get; }
        int RefSourceID { get; }
        int RendProvID { get; set; }        
        string Sex { get; }
        string State { get; }  
        string Title { get; }
        int TreatProvID { get; set; }
        string WorkPhone { get; }
        string Zip { get; }

        #region
        /// <summary>
        /// activeOnly filters the returned diagnoses and refresh defaults to false; RefreshDiags
        /// and LoadDiags are the companion members for the same list.
        /// </summary>
        List<Diag> GetDiags(bool activeOnly, bool refresh = false);
        void RefreshDiags(List<Diag> diags);
        void LoadDiags();
        #endregion
        bool UpdateDateField(string code, DateTime? value);

        /// <summary>
        /// Takes the full diagnosis list whose order is to be stored as ordinals.
        /// </summary>
        void UpdateDiagOrdinals(List<Diag> DiagList);

        /// <summary>
        /// Because the value is typed object, the compiler does not check it against the field
        /// named by code.
        /// </summary>
        bool UpdateField(string code, object value);
    }
}
