/*
 * Describes one patient insurance policy. It holds subscriber demographics, employer and group
 * details, carrier identity, and copay and coinsurance settings. Authorizations and carrier
 * coverage are handled by paired Load, Get, Insert, Update and Delete methods. Demographic values
 * have setters and UpdateDemographics also writes them in one call, while copay and coinsurance
 * figures are read-only.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IPatientInsViewModel
    {
        bool AcceptAssign { get; set; }
        bool Active { get; }
        string Address { get; set; }
        string Address2 { get; }
        string Carrier { get; }
        string CarrierCode { get; }
        string CarrierDesc { get; }
        int CarrierID { get; set; }
        string City { get; set; }
        /// <summary>
        /// Coinsurance values are ints, while the copay values below are decimals.
        /// </summary>
        int CoInsDC { get; }
        int CoInsExam { get; }
        int CoInsPT { get; }
        bool CombineDcExam { get; }
        bool CombineDcPt { get; }
        decimal CopayDC { get; }
        decimal CopayExam { get; }
        bool CopayPerAfterAmt { get; }
        bool CopayPerOnAllowed { get; }
        decimal CopayPT { get; }
        DateTime? DOB { get; set; }
        DateTime? EffDate { get; set; }
        string EmpLoc { get; set; }
        string EmpName { get; set; }
        string EmpPhone { get; set; }
        DateTime? ExpDate { get; set; }
        string FirstName { get; set; }
        string GroupName { get; set; }
        string GroupNo { get; set; }
        int ID { get; }
        string IDNum { get; set; }
        string LastName { get; set; }
        string LocalUse { get; set; }
        int MedicareInsTypeID { get; set; }
        string MI { get; set; }
        bool NonNetwork { get; }
        bool OverMaxDollPatResp { get; }
        int PatientID { get; }
        string PayerID { get; }
        string Phone { get; set; }
        int RelID { get; set; }
        bool SetInactive { get; set; }
        string Sex { get; set; }
        string State { get; set; }
        string Suffix { get; }
        bool TrueSecondary { get; set; }
        string Zip { get; set; }

        /// <summary>
        /// Authorization methods use an int ID; InsertAuthorization returns an int, and
        /// UpdateAuthorization takes the whole PatientAuth.
        /// </summary>
        void DeleteAuthorization(int ID);
        PatientAuth GetAuthorization(int ID);
        List<PatientAuth> GetAuthorizations();
        /// <summary>
        /// Looks up one CarrierCoverage by string code; GetCoverage returns the list, and
        /// UpdateCoverage writes a string value by CarrierCoverageDefaultID.
        /// </summary>
        CarrierCoverage GetCarrierCoverage(string code);
        List<CarrierCoverage> GetCoverage();
        CopayInfo GetCopayInfo();
        /// <summary>
        /// Returns the PatientIns model type, the same type that IPatientData.CreatePatientIns and
        /// CopyPatientIns return.
        /// </summary>
        PatientIns GetData();
        int InsertAuthorization(PatientAuth auth);
        void LoadAuthorizations();
        void LoadCoverage();
        void UpdateAuthorization(PatientAuth auth);
        void UpdateCoverage(int CarrierCoverageDefaultID, string Value);
        bool UpdateDateField(string code, DateTime? value);
        /// <summary>
        /// The order is FirstName, LastName, MI, Address, City, State, Zip, Phone, DOB, Sex; nine
        /// of the ten are strings, so swapped arguments still compile.
        /// </summary>
        bool UpdateDemographics(string FirstName, string LastName, string MI, string Address, string City, string State, string Zip, string Phone, DateTime? DOB, string Sex);
        bool UpdateField(string code, object value);
    }
}
