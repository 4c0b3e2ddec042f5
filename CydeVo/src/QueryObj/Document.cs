/*
 * Parameter objects for reading and writing documents. Each class bundles the values one document
 * query or command needs as public settable properties and has no logic of its own. Callers fill
 * one with an object initializer and pass it on. Nothing here checks the values, so an unset field
 * keeps its default: 0 for ints, false for bools, DateTime.MinValue for DateTime, and null for
 * strings and DateTime?.
 */
using CydeVo.Model;
using System;

namespace CydeVo.QueryObj
{
    public class GetDocumentQueryObj
    {
        public int DocumentID { get; set; }
        public int DocumentValueID { get; set; }
    }

    /// <summary>
    /// Has the same three properties as GetDocumentsByTypeQueryObj, but the two are separate types,
    /// so a value of one cannot be passed where the other is expected.
    /// </summary>
    public class GetDocumentForVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public int DocumentTypeID { get; set; }
    }

    public class GetDocumentListQueryObj
    {
        public DateTime DateFrom { get; set; }
    }

    public class GetDocumentsForCaseQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
    }

    public class GetDocumentsByTypeQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public int DocumentTypeID { get; set; }
    }

    public class UpdateDocumentPatientCaseIDQueryObj
    {
        public int DocumentID { get; set; }
        public int PatientCaseID { get; set; }
    }

    public class UpdateDocumentFileQueryObj
    {
        public int DocumentID { get; set; }
        /// <summary>
        /// FileDate is a non-nullable DateTime here, unlike the nullable one on
        /// InsertDocumentQueryObj, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FileDate { get; set; }
        public int FileID { get; set; }
    }

    public class UpdateDocumentDescriptionQueryObj
    {
        public int DocumentID { get; set; }
        public string Description { get; set; }
    }

    public class UpdateDocumentSignedQueryObj
    {
        public int DocumentID { get; set; }
        public bool Signed { get; set; }
        public string Signature { get; set; }
    }

    public class InsertDocumentQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientCaseID { get; set; }
        public int DocumentTypeID { get; set; }
        public string TextType { get; set; }
        /// <summary>
        /// FileDate, DateSigned and EntryDate are nullable, so leaving them unset gives null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? FileDate { get; set; }
        public string Description { get; set; }
        public bool Signed { get; set; }
        public string Signature { get; set; }
        public DateTime? DateSigned { get; set; }
        public DateTime? EntryDate { get; set; }
    }

    public class InsertDocumentValueQueryObj
    {
        public int FacilityID { get; set; }
        public int DocumentID { get; set; }   
        public string Value { get; set; }
    }

    public class UpdateDocumentQueryObj
    {
        public int DocumentID { get; set; }
        public bool AllowRegen { get; set; }
    }

    public class UpdateDocumentValueQueryObj
    {
        public int DocumentID {  get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Names the document by ID rather than by DocumentID as the other document classes do, and it
    /// also carries a User string.
    /// </summary>
    public class DeleteDocumentQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }

    public class InsertDocumentAmendmentQueryObj
    {
        /// <summary>
        /// Holds a whole DocumentAmendment model object instead of separate fields; it is null
        /// until set.
        /// </summary>
        public DocumentAmendment Da { get; set; }
    }

    public class UpdateVisitDocumentIDQueryObj
    {
        public int VisitID { get; set; }
        public int DocumentID { get; set; }
    }

    public class DocumentSearchQueryObj
    {
        public int PatientID { get; set; }
        public string SearchText { get; set; }
    }
}
