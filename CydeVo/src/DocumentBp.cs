/*
 * Gives callers a blocking API for clinical documents: document types, HTML templates, documents
 * and their values, amendments, visit links and text search. Every public method forwards to one
 * DocumentService call through Task.Run and waits on Result. The caller's thread is held until the
 * service finishes, and a service failure arrives wrapped in an AggregateException. The instance
 * owns the service it builds from the UserAuth passed in and releases it in Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class DocumentBp : IDisposable
    {
        /// <summary>
        /// Built once in the constructor from auth and used by every method; the auth object itself
        /// is not kept anywhere else in this class.
        /// </summary>
        readonly DocumentService svc;

        public DocumentBp(UserAuth auth)
        {
            svc = new DocumentService(auth);
        }

        #region DocumentTypes

        public List<DocumentType> GetDocumentTypes()
        {
            // Like every method below, this runs the service call on the thread pool with Task.Run
            // and blocks on Result until it completes. Result returns the service's value or
            // throws an AggregateException around the service's exception.
            return Task.Run(() => svc.GetDocumentTypes()).Result;
        }

        public string GetHtmlTemplate(string Code)
        {
            return Task.Run(() => svc.GetHtmlTemplate(Code)).Result;
        }

        public List<CodeAndValue> GetHtmlTemplates()
        {
            return Task.Run(() => svc.GetHtmlTemplates()).Result;
        }

        public bool UpdateHtmlTemplate(string Code, string Value)
        {
            return Task.Run(() => svc.UpdateHtmlTemplate(Code, Value)).Result;
        }

        #endregion


        #region Documents

        public Document GetDocument(int DocumentID)
        {
            // Passes 0 as the DocumentValueID, so GetDocument(id) and GetDocument(id, 0) make the
            // same service call.
            return Task.Run(() => svc.GetDocument(DocumentID, 0)).Result;
        }

        public Document GetDocument(int DocumentID, int DocumentValueID)
        {
            return Task.Run(() => svc.GetDocument(DocumentID, DocumentValueID)).Result;
        }

        public Document GetDocumentForVisit(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
        {
            return Task.Run(() => svc.GetDocumentForVisit(PatientCaseID, VisitDate, DocumentTypeID)).Result;
        }

        public List<Document> GetDocumentList(DateTime DateFrom)
        {
            return Task.Run(() => svc.GetDocumentList(DateFrom)).Result;
        }

        public List<Document> GetDocumentsForPatient(int PatientID)
        {
            return Task.Run(() => svc.GetDocumentsForPatient(PatientID)).Result;
        }

        public List<Document> GetDocumentsForCase(int PatientCaseID)
        {
            return Task.Run(() => svc.GetDocumentsForCase(PatientCaseID)).Result;
        }

        public List<Document> GetDocumentsByType(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
        {
            return Task.Run(() => svc.GetDocumentsByType(PatientCaseID, VisitDate, DocumentTypeID)).Result;
        }

        public List<int> GetDocumentIDs()
        {
            return Task.Run(() => svc.GetDocumentIDs()).Result;
        }

        public bool UpdateDocumentPatientCaseID(int DocumentID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdateDocumentPatientCaseID(DocumentID, PatientCaseID)).Result;
        }

        public bool UpdateDocumentFileDate(int DocumentID, DateTime FileDate)
        {
            return Task.Run(() => svc.UpdateDocumentFileDate(DocumentID, FileDate)).Result;
        }

        public bool UpdateDocumentFileID(int DocumentID, int FileID)
        {
            return Task.Run(() => svc.UpdateDocumentFileID(DocumentID, FileID)).Result;
        }

        public bool UpdateDocumentDescription(int DocumentID, string Description)
        {
            return Task.Run(() => svc.UpdateDocumentDescription(DocumentID, Description)).Result;
        }

        public bool UpdateDocumentSigned(int DocumentID, bool Signed, string Signature)
        {
            return Task.Run(() => svc.UpdateDocumentSigned(DocumentID, Signed, Signature)).Result;
        }

        /// <summary>
        /// InsertDocument and InsertDocumentToFacility take the same arguments except for the
        /// leading FacilityID, and both return the service's int unchanged.
        /// </summary>
        public int InsertDocument(int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature)
        {
            return Task.Run(() => svc.InsertDocument(PatientCaseID, DocumentTypeID, TextType, FileDate, Description, Signed, Signature)).Result;
        }

        public int InsertDocumentToFacility(int FacilityID, int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature)
        {
            return Task.Run(() => svc.InsertDocumentToFacility(FacilityID, PatientCaseID, DocumentTypeID, TextType, FileDate, Description, Signed, Signature)).Result;
        }

        /// <summary>
        /// The value inserts pair up the same way: the ToFacility form puts FacilityID in front and
        /// forwards the same DocumentID and Value.
        /// </summary>
        public int InsertDocumentValue(int DocumentID, string Value)
        {
            return Task.Run(() => svc.InsertDocumentValue(DocumentID, Value)).Result;
        }

        public int InsertDocumentValueToFacility(int FacilityID, int DocumentID, string Value)
        {
            return Task.Run(() => svc.InsertDocumentValueToFacility(FacilityID, DocumentID, Value)).Result;
        }

        /// <summary>
        /// Unlike the other Update methods here, this one returns an int, passing through whatever
        /// the service returns.
        /// </summary>
        public int UpdateDocumentValue(int DocumentID, string Value)
        {
            return Task.Run(() => svc.UpdateDocumentValue(DocumentID, Value)).Result;
        }

        public bool UpdateDocumentAllowRegen(int DocumentID, bool Value)
        {
            return Task.Run(() => svc.UpdateDocumentAllowRegen(DocumentID, Value)).Result;
        }

        /// <summary>
        /// The three removal-related calls send different data: DeleteDocument passes the acting
        /// User along with the ID, while DestroyDocument and Undelete send only the ID. What each
        /// does to the stored document is decided by the service.
        /// </summary>
        public bool DeleteDocument(int ID, string User)
        {
            return Task.Run(() => svc.DeleteDocument(ID, User)).Result;
        }

        public bool DestroyDocument(int ID)
        {
            return Task.Run(() => svc.DestroyDocument(ID)).Result;
        }

        public bool Undelete(int ID)
        {
            return Task.Run(() => svc.Undelete(ID)).Result;
        }

        public int InsertDocumentAmendment(DocumentAmendment da)
        {
            return Task.Run(() => svc.InsertDocumentAmendment(da)).Result;
        }

        public List<DocumentAmendment> GetDocumentAdmendments(int DocumentID)
        {
            return Task.Run(() => svc.GetDocumentAdmendments(DocumentID)).Result;
        }

        /// <summary>
        /// Takes only the document ID; UpdateVisitDocumentID below takes VisitID first and
        /// DocumentID second, so their argument orders differ.
        /// </summary>
        public int GetDocumentVisitID(int DocumentID)
        {
            return Task.Run(() => svc.GetDocumentVisitID(DocumentID)).Result;
        }

        public bool UpdateVisitDocumentID(int VisitID, int DocumentID)
        {
            return Task.Run(() => svc.UpdateVisitDocumentID(VisitID, DocumentID)).Result;
        }

        public int GetDoctorIDForDocumentID(int DocumentID)
        {
            return Task.Run(() => svc.GetDoctorIDForDocumentID(DocumentID)).Result;
        }

        public List<DocumentSearchValue> DocumentSearch(int PatientID, string SearchText)
        {
            return Task.Run(() => svc.DocumentSearch(PatientID, SearchText)).Result;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Releases svc through the protected overload, then tells the GC that this object needs no
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// disposing is not read; svc is released whenever it is non-null, whichever value is
        /// passed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Dispose managed objects.
            if (svc != null) { svc.Dispose(); }
        }

        #endregion


    }
}
