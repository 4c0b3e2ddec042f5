/*
 * Plain data records for clinical documents: a document-type lookup row, a document with its
 * signing, deletion and sharing state, an amendment request that links one stored document value
 * to a replacement, and a flat search-result row. None of them has behavior beyond its
 * constructor. Document and DocumentAmendment set every string property to an empty string at
 * construction, so a fresh instance never holds a null string. DocumentType and
 * DocumentSearchValue assign nothing, so their strings stay null until a caller sets them.
 */
using System;
using System.Data.SqlClient;

namespace CydeVo.Model
{
    public class DocumentType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int NonVisit { get; set; }
        public DocumentType() { }
    }
    public class Document
    {
        public Document()
        {
            // TextType is the only default that is not empty; all the other strings here start as
            // "" so callers can read Length or concatenate without a null check.
            TextType = "html";
            DocumentType = "";
            Description = "";
            Signature = "";
            Value = "";
            Patient = "";
            DeleteUser = "";
            CaseType = "";
            Case = "";
            StoredFileName = "";
        }
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string Patient { get; set; }
        public int DocumentTypeID { get; set; }
        public string TextType { get; set; }
        /// <summary>
        /// The optional dates (FileDate, DateSigned, DateDeleted, SignatureDate) are nullable, so
        /// an unset date reads as null. EntryDate is non-nullable and reads as DateTime.MinValue
        /// until it is assigned.
        /// </summary>
        public DateTime? FileDate { get; set; }
        public string DocumentType { get; set; }
        public string Description { get; set; }
        public bool Signed { get; set; }
        public DateTime? DateSigned { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string DeleteUser { get; set; }
        public string Signature { get; set; }
        public DateTime? SignatureDate { get; set; }
        public string CaseType { get; set; }
        public string Case { get; set; }	
        public int DocumentValueID { get; set; }
        public string Value { get; set; }
        public bool AllowRegen { get; set; }
        public int FileID { get; set; }
        public bool Amended { get; set; }
        public bool PortalShare { get; set; }
        public bool Shared { get; set; }
        public string StoredFileName { get; set; }
    }
    public class DocumentAmendment
    {
        public DocumentAmendment()
        {
            RequestedBy = "";
            Reason = "";
            Decision = "";
            User = "";
            By = "";
        }
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int DocumentID { get; set; }
        /// <summary>
        /// An amendment points at the current value through DocumentValueID and at its replacement
        /// through NewDocumentValueID. Both are plain ints, so an unset reference reads as 0, not
        /// null.
        /// </summary>
        public int DocumentValueID { get; set; }
        public DateTime RequestDate { get; set; }
        public string RequestedBy { get; set; }
        public string Reason { get; set; }
        public string Decision { get; set; }
        public int NewDocumentValueID { get; set; }
        public string User { get; set; }
        public string By { get; set; }
    }
   
    public class DocumentSearchValue
    {
        /// <summary>
        /// Unlike Document, this constructor sets no defaults, so TextType, Description, FilePath
        /// and the other strings stay null until assigned.
        /// </summary>
        public DocumentSearchValue() { }

        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientCaseID { get; set; }
        public int DocumentTypeID { get; set; }
        public string TextType { get; set; }
        public DateTime? FileDate { get; set; }
        public string Description { get; set; }
        public string FilePath { get; set; }
        public bool Signed { get; set; }
        public DateTime? DateSigned { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string DeleteUser { get; set; }
        public string Signature { get; set; }
        public DateTime? SignatureDate { get; set; }
        public int DocumentValueID { get; set; }
        public string DocumentType { get; set; }
        public string CaseType { get; set; }
        public string Case { get; set; }
    }
}
