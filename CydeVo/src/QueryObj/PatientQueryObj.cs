/*
 * Parameter objects for patient records, new-patient temp rows, patient cases, patient financial
 * categories, and a few statistics and care-plan lookups. The file reopens namespace
 * CydeVo.QueryObj several times, one block per comment-labelled group, and C# merges the blocks,
 * so every class ends up in the same namespace. The classes carry values only. Some wrap whole
 * model objects from CydeVo.Model, namely Patient, NewPatientTemp and CaseType, while most carry
 * an ID plus the one or two fields being changed.
 */
using System;
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class InsertUserPatientAccessQueryObj
    {
        public string UserLogin { get; set; }

        public int PatientID { get; set; }
    }

    public class GetLast10PatientIDsQueryObj
    {
        public string UserLogin { get; set; }
    }

    public class Last10PatientsQueryObj
    {
        public string UserLogin { get; set; }

        public int PatientID { get; set; }
    }

    public class PatientSearchQueryObj
    {
        public string SearchText { get; set; }
    }

    public class PatientListQueryObj
    {
        /// <summary>
        /// PatientIds has no constructor default, so it is null until a caller assigns a list.
        /// </summary>
        public List<int> PatientIds { get; set; }
    }

    public class GetPatientByAcctNoQueryObj
    {
        public string AcctNo { get; set; }
    }

    public class GetPatientAgeQueryObj
    {
        public int PatientID { get; set; }

        /// <summary>
        /// RefDate is nullable, so a caller can leave it null; the property itself supplies no
        /// fallback date.
        /// </summary>
        public DateTime? RefDate { get; set; }
    }
}


/* Patient updates */

namespace CydeVo.QueryObj
{
    public class UpdatePatientPhotoQueryObj
    {
        /// <summary>
        /// Carries the photo's file name and an int size, not the image data.
        /// </summary>
        public string User {get; set;}

        public int PatientID {get; set;}

        public string FileName {get; set;}

        public int FileSize {get; set;}
    }

    public class UpdateTitleQueryObj
    {
        public int ID { get; set; }

        public string Title { get; set; }
    }

    public class UpdatePatientBoolQueryObj
    {
        /// <summary>
        /// Has no field that names which patient setting Value applies to, so that choice is not
        /// part of this object.
        /// </summary>
        public int PatientID {get; set;}

        public string User {get; set;}

        public bool Value {get; set;}
    }

    public class UpdatePatientRefSourceQueryObj
    {
        public int PatientID {get; set;}

        public int RefSourceID {get; set;}
    }

    public class UpdatePatientReferringPatIDQueryObj
    {
        public int PatientID {get; set;}

        public int ReferringPatID {get; set;}
    }

    public class UpdatePatientEmailQueryObj
    {
        public int PatientID {get; set;}

        public string Email {get; set;}
    }

    public class UpdatePatientEmailRefusedQueryObj
    {
        public int PatientID {get; set;}

        public string User {get; set;}
    }

    public class UpdatePatientQueryObj
    {
        /// <summary>
        /// Wraps a whole Patient from CydeVo.Model instead of listing fields; Pt is null until
        /// assigned.
        /// </summary>
        public Patient Pt {get; set;}
    }

    public class UpdatePatientDOBQueryObj
    {
        public int PatientID {get; set;}

        /// <summary>
        /// DOB is a non-nullable DateTime, so there is no way to send an empty date; left unset, it
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime DOB {get; set;}
    }

    public class UpdatePatientActiveQueryObj
    {
        public int PatientID {get; set;}

        public bool Active {get; set;}

        /// <summary>
        /// PatientStatusID travels in the same object as Active; if left unset it reads as 0.
        /// </summary>
        public int PatientStatusID { get; set; }
    }

    public class UpdatePatientCollectionsQueryObj
    {
        public int PatientID {get; set;}

        public bool Collections {get; set;}
    }

    public class UpdatePatientCollectionsWithDateQueryObj
    {
        public int PatientID {get; set;}

        /// <summary>
        /// Same as UpdatePatientCollectionsQueryObj plus a non-nullable CollectionsDate.
        /// </summary>
        public bool Collections {get; set;}

        public DateTime CollectionsDate {get; set;}
    }

    public class UpdatePatientSendStmtQueryObj
    {
        public int PatientID {get; set;}

        public bool SendStmt {get; set;}
    }

    public class UpdatePatientPINQueryObj
    {
        public int PatientID {get; set;}

        public string PIN {get; set;}
    }

    public class UpdatePatientMemoQueryObj
    {
        public int PatientID {get; set;}

        public string Memo {get; set;}
    }

    public class UpdatePatientHeightWeightQueryObj
    {
        public int PatientID {get; set;}

        public int Height {get; set;}

        public int Weight {get; set;}
    }

    public class UpdatePatientVisitDateQueryObj
    {
        public int PatientID {get; set;}

        public DateTime Date {get; set;}
    }
}

/* New patient temp updates */

namespace CydeVo.QueryObj
{
    public class InsertNewPatientTempQueryObj
    {
        public int SourceID { get; set; }

        public string User { get; set; }

        public int CaseTypeID { get; set; }

        public string AcctNo { get; set; }

        public string FirstName { get; set; }
    }

    public class UpdateNewPatientTempApptQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Unlike the other string fields in this file, these three use property initialisers, so a
        /// new instance holds empty strings rather than null. ApptDateTime is kept as a string, not
        /// a DateTime.
        /// </summary>
        public string ApptDateTime { get; set; } = "";

        public string VisitCode { get; set; } = "";

        public string DoctorCode { get; set; } = "";
    }

    public class UpdateNewPatientTempProcessedQueryObj
    {
        public int ID { get; set; }

        public string User { get; set; }
    }

    public class DeleteNewPatientTempQueryObj
    {
        public int ID { get; set; }

        public string User { get; set; }
    }
}

/* Creating and inserting patients */

namespace CydeVo.QueryObj
{
    public class CreatePatientQueryObj
    {
        public string User { get; set; }

        /// <summary>
        /// Np holds a NewPatientTemp from CydeVo.Model, and apart from User and RefSourceID the
        /// object carries nothing else.
        /// </summary>
        public NewPatientTemp Np { get; set; }

        public int RefSourceID { get; set; }
    }

    public class InsertPatientQueryObj
    {
        public string User { get; set; }

        public Patient Patient { get; set; }
    }

    public class ChangePatientCaseQueryObj
    {
        public int PatientCaseID { get; set; }

        /// <summary>
        /// Five separate ID lists, each null until assigned; an empty list and a null list are
        /// distinct values for the code that reads them.
        /// </summary>
        public List<int> Portal { get; set; }

        public List<int> Doc { get; set; }

        public List<int> Xray { get; set; }

        public List<int> Tp { get; set; }

        public List<int> Visit { get; set; }
    }
}

/* Patient Cases */

namespace CydeVo.QueryObj
{
    /* Queries */

    public class OtherFacilityQueryObj
    {
        /// <summary>
        /// Holds four IDs plus SearchText in one shape; every int reads as 0 and SearchText as null
        /// when not set.
        /// </summary>
        public int FacilityID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public int ID { get; set; }

        public string SearchText { get; set; }
    }

    public class GetPatientCaseCountQueryObj
    {
        public int PatientID { get; set; }

        public bool ActiveOnly { get; set; }
    }

    public class GetCaseListQueryObj
    {
        public int FacilityID { get; set; }
        
        public int PatientID { get; set; }

        public bool ActiveOnly { get; set; }
    }

    /* Update object properties */

    public class UpdatePatientCaseOnsetDateQueryObj
    {
        public string User { get; set; }

        public int PatientCaseID { get; set; }

        /// <summary>
        /// OnsetDate is nullable, so null is a valid value distinct from any date.
        /// </summary>
        public DateTime? OnsetDate { get; set; }
    }

    public class UpdatePatientCaseFieldQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Field is a plain string and Value is typed as object, so any type can be assigned; value
        /// types such as int or DateTime are boxed when stored here.
        /// </summary>
        public string Field { get; set; }

        public object Value { get; set; }
    }

    /* Inserts */

    public class InsertPatientCaseDefaultQueryObj
    {
        public int PatientID { get; set; }

        public string User { get; set; }
    }

    public class InsertPatientCaseQueryObj
    {
        /// <summary>
        /// Optional dates in this class are DateTime? and default to null, while the provider,
        /// category and source IDs are ints that default to 0.
        /// </summary>
        public int PatientID { get; set; }

        public int CaseTypeID { get; set; }

        public int RendProvID { get; set; }

        public int ReferProvID { get; set; }

        public int TreatProvID { get; set; }

        public int NOCID { get; set; }

        public int PatientFinCatID { get; set; }

        public int RefSourceID { get; set; }

        public int ReferringPatID { get; set; }

        public DateTime? Onset { get; set; }

        public DateTime? Initial { get; set; }

        public DateTime? ManifestDate { get; set; }

        public DateTime? LastXRayDate { get; set; }

        public DateTime? LastExamDate { get; set; }

        public DateTime? PrevOnset { get; set; }

        public bool Active { get; set; }

        public bool IsDefault { get; set; }

        public bool NoReExamRequired { get; set; }

        public bool IsPregnant { get; set; }

        public string Description { get; set; }
    }

    public class InsertPatientCaseWithCaseTypeQueryObj
    {
        public int PatientID { get; set; }
         
        /// <summary>
        /// Ct is a CaseType from CydeVo.Model and is null until assigned.
        /// </summary>
        public CaseType Ct { get; set; }
    }

    /* Updates */

    public class UpdatePatientCaseDefaultQueryObj
    {
        public int PatientCaseID { get; set; }

        public string User { get; set; }
    }

    public class UpdatePatientCaseQueryObj
    {
        /// <summary>
        /// Carries the case's own ID in place of PatientID and otherwise the same fields as
        /// InsertPatientCaseQueryObj, in a different order.
        /// </summary>
        public int ID { get; set; }

        public string Description { get; set; }

        public int CaseTypeID { get; set; }

        public bool Active { get; set; }

        public bool IsDefault { get; set; }

        public int RendProvID { get; set; }

        public int ReferProvID { get; set; }

        public int TreatProvID { get; set; }

        public DateTime? Onset { get; set; }

        public DateTime? Initial { get; set; }

        public DateTime? ManifestDate { get; set; }

        public DateTime? LastXRayDate { get; set; }

        public DateTime? LastExamDate { get; set; }

        public int NOCID { get; set; }

        public int PatientFinCatID { get; set; }

        public DateTime? PrevOnset { get; set; }

        public bool NoReExamRequired { get; set; }

        public bool IsPregnant { get; set; }

        public int RefSourceID { get; set; }

        public int ReferringPatID { get; set; }
    }

    public class UpdatePatientCaseOnsetQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Onset and PrevOnset are both nullable and are carried together in one object.
        /// </summary>
        public DateTime? Onset { get; set; }

        public DateTime? PrevOnset { get; set; }
    }
    
    public class GetPatientCaseValueQueryObj
    {
        public int PatientCaseID { get; set; }

        public string Code { get; set; }
    }

    public class UpdatePatientCaseValueQueryObj
    {
        public int PatientCaseID { get; set; }

        /// <summary>
        /// Code and Value are both strings; GetPatientCaseValueQueryObj carries the same
        /// PatientCaseID and Code without a Value.
        /// </summary>
        public string Code { get; set; }

        public string Value { get; set; }
    }

    public class UpdatePatientCasePatientFinCatIDQueryObj
    {
        public int PatientCaseID { get; set; }

        public int PatientFinCatID { get; set; }
    }

    /* Copying Case */

    public class CopyCaseQueryObj
    {
        public int FromID { get; set; }

        public int ToID { get; set; }
    }

    /* Moving Patient Case */

    public class MovePatientCaseQueryObj
    {
        public string User { get; set; }

        public int OldID { get; set; }

        public int NewID { get; set; }
    }

    /* Deleting Patient Case */

    public class DeletePatientCaseQueryObj
    {
        public string User { get; set; }

        public int ID { get; set; }
    }

    public class GetPatientCaseListForChargeReviewQueryObj
    {
        /// <summary>
        /// PatientIDs is null until assigned. This class and
        /// GetPatientFinCatListForChargeReviewQueryObj have identical shapes but are separate
        /// types, so an instance of one cannot be passed where the other is expected.
        /// </summary>
        public List<int> PatientIDs { get; set; }
    }

    public class GetPatientFinCatListForChargeReviewQueryObj
    {
        public List<int> PatientIDs { get; set; }
    }
}

/* Patient Fincat */

namespace CydeVo.QueryObj
{
    public class InsertPatientFinCatQueryObj
    {
        public int PatientID { get; set; }

        public int FeeSchedID { get; set; }

        public int FinCatID { get; set; }

        public int BillTypeID { get; set; }

        public int FacilityID { get; set; }

        public int GuarantorID { get; set; }

        public int SigSourceID { get; set; }

        public int AccTypeID { get; set; }

        public DateTime? SOFDate { get; set; }

        public bool EmployRelated { get; set; }

        public bool LegalRep { get; set; }

        public bool AutoForward { get; set; }

        public bool OverrideCarrierBillType { get; set; }

        public string Description { get; set; }

        public string AutoAccState { get; set; }

        /// <summary>
        /// Dmpo, DmpoStartDate and DmpoAutoRenew have no counterpart in
        /// UpdatePatientFinCatQueryObj; the separate UpdatePatientFinCatDmpoQueryObj carries a
        /// StartDate and an AutoRenew flag, but no Dmpo flag.
        /// </summary>
        public bool Dmpo { get; set; }

        public DateTime? DmpoStartDate { get; set; }

        public bool DmpoAutoRenew { get; set; }
    }

    public class UpdatePatientFinCatQueryObj
    {
        public int ID { get; set; }

        public string Description { get; set; }

        public int FeeSchedID { get; set; }

        public int FinCatID { get; set; }

        public int BillTypeID { get; set; }

        public int FacilityID { get; set; }

        public int GuarantorID { get; set; }

        public bool EmployRelated { get; set; }

        public int SigSourceID { get; set; }

        public DateTime? SOFDate { get; set; }

        public int AccTypeID { get; set; }

        public string AutoAccState { get; set; }

        public bool LegalRep { get; set; }

        public bool AutoForward { get; set; }

        public bool OverrideCarrierBillType { get; set; }
    }

    public class DeletePatientFinCatQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Carries NewID alongside ID; both read as 0 if unset.
        /// </summary>
        public int NewID { get; set; }
    }

    public class UpdatePatientFinCatDmpoQueryObj
    {
        public int ID { get; set; }

        public DateTime? StartDate { get; set; }

        public bool AutoRenew { get; set; }
    }
}

/* Misc */

namespace CydeVo.QueryObj
{
    public class GetPatientStatsQueryObj
    {
        public int PatientID { get; set; }

        /// <summary>
        /// Recompile defaults to false when a caller does not set it.
        /// </summary>
        public bool Recompile { get; set; }
    }

    public class GetPatCarePlanQueryObj
    {
        public int FacilityID { get; set; }

        /// <summary>
        /// Three IDs and no other fields; each reads as 0 when left unset.
        /// </summary>
        public int PatientFinCatID { get; set; }
        
        public int PatientInsID { get; set; }
    }
}
