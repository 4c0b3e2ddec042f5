/*
 * Describes a patient financial category. Most members are read-only billing, carrier, Dmpo and
 * fee-schedule values, while ID, Description and Loading are settable. Its methods copy the
 * object, manage its PatientFinCatIns list and update fields by string code.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IPatientFinCatViewModel
    {
        int AccTypeID { get; }
        bool Active { get; }
        string AutoAccState { get; }
        bool AutoForward { get; }
        int BillTypeID { get; }
        bool Carrier { get; }
        int CarrierID { get; }
        string Description { get; set; }
        string Display { get; }
        bool Dmpo { get; }
        DateTime? DmpoStartDate { get; }
        bool DmpoAutoRenew { get; }
        bool EmployRelated { get; }
        DateTime EntryDate { get; }
        int FacilityID { get; }
        string FeeSched { get; }
        int FeeSchedID { get; }
        string FinCat { get; }
        string FinCatDescription { get; }
        int FinCatID { get; }
        int GuarantorID { get; }
        bool HasCarrier { get; }
        /// <summary>
        /// ID has a setter, unlike the other int identifiers in this interface.
        /// </summary>
        int ID { get; set; }
        bool Ins { get; }
        bool LegalRep { get; }
        bool Loading { get; set; }
        bool OverrideCarrierBillType { get; }
        int PatientID { get; }
        int PatientInsID { get; }
        int PriCarrierID { get; }
        int SigSourceID { get; }
        DateTime? SOFDate { get; }

        void ClearPatientFinCatInsList();
        /// <summary>
        /// Returns the interface type, so callers receive an IPatientFinCatViewModel and not a
        /// concrete class.
        /// </summary>
        IPatientFinCatViewModel Copy();
        List<PatientFinCatIns> GetPatientFinCatInsList();
        int GetPatientInsID(int BillToID);
        /// <summary>
        /// Overloaded: this form takes nothing from the caller, while the other accepts a prepared
        /// List of PatientFinCatIns.
        /// </summary>
        void LoadPatientFinCatInsList();
        void LoadPatientFinCatInsList(List<PatientFinCatIns> list);
        void PatientInsDeleted(int ID);
        bool UpdateDateField(string code, DateTime? value);
        /// <summary>
        /// Both Dmpo updates take a MessageSource with the new value; the start date is nullable,
        /// so it can be cleared.
        /// </summary>
        void UpdateDmpoAutoRenew(bool value, MessageSource source);
        void UpdateDmpoStartDate(DateTime? value, MessageSource source);
        /// <summary>
        /// Returns bool, as UpdateDateField does, with the field named by a string code.
        /// </summary>
        bool UpdateField(string code, object value);

        void UpdateFinCat(FinCat fc);
        void UpdatePatientFinCatIns(int PatientInsID, int BillToID);

    }
}
