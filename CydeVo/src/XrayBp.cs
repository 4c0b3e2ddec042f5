using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo.Service;
using CydeVo.Model;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// XrayBp internal API for the Xray module
    ///  ----------- PatientImage -------------   
    ///  GetPatientImageList(int PatientID)                               PatientImage/READ - Gets a patient's images    
    ///  GetEhrPatientImageList(int PatientID, int Active, bool NoXray, int XrayID)   returns active (-1=both,1=Active,0=Inactive) images, and not tied to an Xray
    ///  GetEhrPatientImage(int ID)                                       returns a single image
    ///  InsertPatientImage(...)                                          POST - Add an image for a patient
    ///  UpdatePatientImage(...)                                          PUT - update patient image data
    ///  DeletePatientImage(int ID)                                       DELETE - marks a patientImage InUse=0, deletes the URLs
    ///  UpdatePatientImageDate(int ID, DateTime ImageDate)    
    ///  SignPatientImage(int ID, string SignText)
    ///  
    ///  GetPatientImageFindings(int PatientImageID)                      PatientImageFnding/READ - get findings for a patient's image
    ///  GetPatientImageFinding(int ID)                                   get a single item
    ///  InsertPatientImageFinding(...)                                   POST - add image findings
    ///  UpdatePatientImageFinding(...)                                   PUT - update image findings
    ///  DeletePatientImageFinding(int ID)                                DELETE - delete image findings
    ///  
    ///  InsertPatientImageURL(...)                                       POST - add image URLS
    ///  UpdatePatientImageUrlFileID(int ID, int FileID)                  PUT - update the file ID of a URL.
    ///  UpdatePatientImageUrlDescription(int ID, string Description)     PUT - update the URL description (used as a photo caption)
    ///  DeletePatientImageUrl(int ID)                                    DELETE - delete an image URL
    ///  
    ///  GetPatientPictureList(int PatientID)                             SfFile/Read - gets file read for EHR upload to show pictures or PDFs lack of "M" is not a mis-print - may be obsolete
    ///  
    /// </summary>
    public class XrayBp : IDisposable
    {
        /// <summary>
        /// This service instance belongs to this object and is disposed with it, so the service
        /// must not be shared with or used after another XrayBp.
        /// </summary>
        private readonly XrayService svc = null;

        /// <summary>
        /// Initialize the XrayService
        /// </summary>
        /// <param name="auth">UserAuth passed into service</param>
        public XrayBp(UserAuth auth)
        {
            // Each XrayBp creates its own service bound to the given auth, so calls made through
            // this object run under that user's credentials.
            svc = new XrayService(auth);
        }

        #region PatientImage
        /// <summary>
        /// Gets a list of EHR patient images
        /// </summary>
        /// <param name="PatientID"></param>
        /// <returns></returns>
        public List<PatientImage> GetPatientImageList(int PatientID)
        {
            // Task.Run puts the service call on a thread-pool thread, and .Result blocks the
            // caller until it finishes. Continuations inside the call therefore never need the
            // caller's synchronization context, so a UI thread that blocks here cannot deadlock on
            // them. Every wrapper in this class follows the same pattern.
            var t = Task.Run(() => svc.GetPatientImageList(PatientID));
            // If the service call throws, .Result throws an AggregateException that wraps the
            // original exception, so callers must unwrap InnerException to see the real error.
            return t.Result;
        }

        /// <summary>
        /// returns a list of all active images for a patient
        /// </summary>
        /// <param name="PatientID">patient id</param>
        /// <param name="Active">-1=both,1=Active,0=Inactive</param>
        /// <param name="NoXray">true= no X-Ray ID's attached</param>
        /// <returns></returns>
        public List<EhrPatientImage> GetEhrPatientImageList(int PatientID, int Active, bool NoXray, int XrayID)
        {
            var t = Task.Run(() => svc.GetEhrPatientImageList(PatientID, Active, NoXray, XrayID));
            return t.Result;
        }

        /// <summary>
        /// Returns one EHR image by its ID, with the same blocking call pattern.
        /// </summary>
        public EhrPatientImage GetEhrPatientImage(int ID)
        {
            var t = Task.Run(() => svc.GetEhrPatientImage(ID));
            return t.Result;
        }

        /// <summary>
        /// Inserts a new image into the PatientImage table
        /// </summary>
        /// <param name="User"></param>
        /// <param name="PatientID"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        public int InsertPatientImage(string User, int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID)
        {
            // Returns the ID the service assigns to the new PatientImage row. Later calls such as
            // findings and URLs use that ID as PatientImageID.
            var t = Task.Run(() => svc.InsertPatientImage(User, PatientID, OrderDate, LOINC_num, SNOMED_CID, CPTCode, Name, Instructions, Status, ContactID, CPOE, ProviderID));
            return t.Result;
        }

        /// <summary>
        /// Updates the PatientImage table
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Status"></param>
        /// <param name="ResetSigned">Sets the signed date to null</param>
        /// <returns></returns>
        public bool UpdatePatientImage(int ID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID, bool ResetSigned)
        {
            // ResetSigned = true clears the signed date, so an edited image can be signed again
            // through SignPatientImage.
            return Task.Run(() => svc.UpdatePatientImage(ID, OrderDate, LOINC_num, SNOMED_CID, CPTCode, Name, Instructions, Status, ContactID, CPOE, ProviderID, ResetSigned)).Result;
        }

        /// <summary>
        /// Deletes a PatientImage
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeletePatientImage(int ID)
        {
            // Per the class summary, this marks the image InUse=0 and removes its URLs rather than
            // deleting the row.
            return Task.Run(() => svc.DeletePatientImage(ID)).Result;
        }

        /// <summary>
        /// Updates the PatientImage Date
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="ImageDate"></param>
        public bool UpdatePatientImageDate(int ID, DateTime ImageDate)
        {
            return Task.Run(() => svc.UpdatePatientImageDate(ID, ImageDate)).Result;
        }

        /// <summary>
        /// Records a signature on the image using the given sign text.
        /// </summary>
        public bool SignPatientImage(int ID, string SignText)
        {
            return Task.Run(() => svc.SignPatientImage(ID, SignText)).Result;
        }

        /// <summary>
        /// Gets a list of findings for a PatientImage ID
        /// xray/refine requires this
        /// </summary>
        /// <param name="PatientImageID"></param>
        /// <returns></returns>
        public List<PatientImageFinding> GetPatientImageFindings(int PatientImageID)
        {
            return Task.Run(() => svc.GetPatientImageFindings(PatientImageID)).Result;
        }

        /// <summary>
        /// Gets a single PatientImageFinding object
        /// xray/refine requires this
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public PatientImageFinding GetPatientImageFinding(int ID)
        {
            return Task.Run(() => svc.GetPatientImageFinding(ID)).Result;
        }

        /// <summary>
        /// Inserts a new patient image findings item
        /// xray/refine requires this
        /// </summary>
        /// <param name="User"></param>
        /// <param name="PatientImageID"></param>
        /// <param name="ReportDate"></param>
        /// <param name="Normal"></param>
        /// <param name="SNOMED_CID"></param>
        /// <param name="SNOMED_FSN"></param>
        /// <param name="Description"></param>
        /// <returns></returns>
        public int InsertPatientImageFinding(string User, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            return Task.Run(() => svc.InsertPatientImageFinding(User, PatientImageID, ReportDate, Normal, SNOMED_CID, SNOMED_FSN, Description)).Result;
        }

        /// <summary>
        ///   Updates the PatientImageFinding table
        /// xray/refine requires this
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="User"></param>
        /// <param name="PatientImageID"></param>
        /// <param name="ReportDate"></param>
        /// <param name="Normal"></param>
        /// <param name="SNOMED_CID"></param>
        /// <param name="SNOMED_FSN"></param>
        /// <param name="Description"></param>
        /// <returns></returns>
        public bool UpdatePatientImageFinding(int ID, string User, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            return Task.Run(() => svc.UpdatePatientImageFinding(ID, User, PatientImageID, ReportDate, Normal, SNOMED_CID, SNOMED_FSN, Description)).Result;
        }

        /// <summary>
        /// Deletes the PatientImageFinding item
        /// xray/refine requires this
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeletePatientImageFinding(int ID)
        {
            return Task.Run(() => svc.DeletePatientImageFinding(ID)).Result;
        }

        /// <summary>
        /// Inserts a new PatientImageURL and links it to an SFFILE
        /// </summary>
        /// <param name="User"></param>
        /// <param name="PatientImageID"></param>
        /// <param name="Description"></param>
        /// <param name="ImageURL"></param>
        /// <param name="FileID"></param>
        /// <returns></returns>
        public int InsertPatientImageURL(string User, int PatientImageID, string Description, string ImageURL, int FileID)
        {
            // Links the new URL row to an SfFile through FileID and returns the new URL row's ID.
            var t = Task.Run(() => svc.InsertPatientImageURL(User, PatientImageID, Description, ImageURL, FileID));
            return t.Result;
        }

        /// <summary>
        /// Updates the FileID on a PatientImageURL
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="FileID"></param>
        /// <returns></returns>
        public bool UpdatePatientImageUrlFileID(int ID, int FileID)
        {
            return Task.Run(() => svc.UpdatePatientImageUrlFileID(ID, FileID)).Result;
        }

        /// <summary>
        /// Updates the descirption (caption)
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Description"></param>
        /// <returns></returns>
        public bool UpdatePatientImageUrlDescription(int ID, string Description)
        {
            // The description stored here is what is shown as the photo caption.
            return Task.Run(() => svc.UpdatePatientImageUrlDescription(ID, Description)).Result;
        }

        /// <summary>
        /// Marks the PatientImageURl as not in use
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeletePatientImageUrl(int ID)
        {
            // Marks the URL as not in use instead of removing the row.
            return Task.Run(() => svc.DeletePatientImageUrl(ID)).Result;
        }

        /// <summary>
        /// Returns SfFile records uploaded for the patient, which show pictures or PDFs.
        /// </summary>
        public List<SfFile> GetPatientPictureList(int PatientID)
        {
            return Task.Run(() => svc.GetPatientPictureList(PatientID)).Result;
        }

        #endregion PatientImage

        #region Xray
        public Xray GetXray(int ID)
        {
            return Task.Run(() => svc.GetXray(ID)).Result;
        }

        /// <summary>
        /// Looks up the x-ray for a patient case on a specific date.
        /// </summary>
        public Xray GetXrayByDate(int PatientCaseID, DateTime XrayDate)
        {
            return Task.Run(() => svc.GetXrayByDate(PatientCaseID, XrayDate)).Result;
        }

        public List<Xray> GetXrayList(int PatientCaseID)
        {
            return Task.Run(() => svc.GetXrayList(PatientCaseID)).Result;
        }

        public Xray GetLastXray(int PatientCaseID, DateTime RefDate)
        {
            // Only x-rays ordered on or before RefDate count, and the bound is inclusive, so an
            // order on RefDate itself qualifies. The list is sorted newest first.
            // OrderByDescending is stable, so among equal OrderDates the one listed first by the
            // service wins.
            var list = GetXrayList(PatientCaseID).Where(x => x.OrderDate <= RefDate).OrderByDescending(d => d.OrderDate);
            // If no x-ray was ordered on or before RefDate, this returns null. Callers must check
            // for null rather than expect an exception.
            if (list.Count() > 0)
                return list.First();
            else
                return null;
        }

        /// <summary>
        /// OrderDate and XrayDate are passed as strings, so the service does the parsing and
        /// formatting. Returns the new x-ray ID.
        /// </summary>
        public int InsertXray(int PatientCaseID, string OrderDate, string XrayDate, int ContactID)
        {
            return Task.Run(() => svc.InsertXray(PatientCaseID, OrderDate, XrayDate, ContactID)).Result;
        }

        public bool UpdateXray(int ID, string OrderDate, string XrayDate, int ContactID)
        {
            return Task.Run(() => svc.UpdateXray(ID, OrderDate, XrayDate, ContactID)).Result;
        }

        public bool UpdateXrayPatientCaseID(int ID, int PatientCaseID)
        {
            return Task.Run(() => svc.UpdateXrayPatientCaseID(ID, PatientCaseID)).Result;
        }

        /// <summary>
        /// Marks the x-ray complete and records the document ID tied to it.
        /// </summary>
        public bool UpdateXrayComplete(int ID, int DocumentID)
        {
            return Task.Run(() => svc.UpdateXrayComplete(ID, DocumentID)).Result;
        }

        /// <summary>
        /// DeleteXray, DestroyXray and Undelete are separate service calls. Undelete pairs with
        /// DeleteXray as its reversal.
        /// </summary>
        public bool DeleteXray(int ID)
        {
            return Task.Run(() => svc.DeleteXray(ID)).Result;
        }

        public bool DestroyXray(int ID)
        {
            return Task.Run(() => svc.DestroyXray(ID)).Result;
        }

        public bool Undelete(int ID)
        {
            return Task.Run(() => svc.Undelete(ID)).Result;
        }

        public List<XrayValue> GetXrayValueList(int ID)
        {
            return Task.Run(() => svc.GetXrayValueList(ID)).Result;
        }
        #endregion Xray

        #region XraySeriesSetup
        public List<XraySeriesSetup> GetXraySeriesSetupList()
        {
            return Task.Run(() => svc.GetXraySeriesSetupList()).Result;
        }

        /// <summary>
        /// Views is passed to the service as a single string for this series template.
        /// </summary>
        public int InsertXraySeriesSetup(string Description, string CptCode, string Views)
        {
            return Task.Run(() => svc.InsertXraySeriesSetup(Description, CptCode, Views)).Result;
        }

        public bool UpdateXraySeriesSetup(int ID, string Description, string CptCode, string Views)
        {
            return Task.Run(() => svc.UpdateXraySeriesSetup(ID, Description, CptCode, Views)).Result;
        }

        public bool DeleteXraySeriesSetup(int ID)
        {
            return Task.Run(() => svc.DeleteXraySeriesSetup(ID)).Result;
        }
        #endregion XraySeriesSetup

        #region XraySeries
        public List<XraySeries> GetXraySeriesList(int XrayID)
        {
            return Task.Run(() => svc.GetXraySeriesList(XrayID)).Result;
        }

        public XraySeries GetXraySeries(int ID)
        {
            return Task.Run(() => svc.GetXraySeries(ID)).Result;
        }

        /// <summary>
        /// Adds a series under the x-ray given by XrayID and returns the new series ID.
        /// </summary>
        public int InsertXraySeries(int XrayID, string Description, string CptCode, string MedicalNecessity)
        {
            return Task.Run(() => svc.InsertXraySeries(XrayID, Description, CptCode, MedicalNecessity)).Result;
        }

        public bool UpdateXraySeries(int ID, string Description, string CptCode, string MedicalNecessity)
        {
            return Task.Run(() => svc.UpdateXraySeries(ID, Description, CptCode, MedicalNecessity)).Result;
        }

        public bool DeleteXraySeries(int ID)
        {
            return Task.Run(() => svc.DeleteXraySeries(ID)).Result;
        }

        #endregion XraySeries

        #region XraySeriesView

        public List<XraySeriesView> GetXraySeriesViewList(int XraySeriesID)
        {
            return Task.Run(() => svc.GetXraySeriesViewList(XraySeriesID)).Result;
        }

        /// <summary>
        /// Adds a view under a series and returns the new view ID.
        /// </summary>
        public int InsertXraySeriesView(int XraySeriesID, string Description, bool Taken, string ImageUrl)
        {
            return Task.Run(() => svc.InsertXraySeriesView(XraySeriesID, Description, Taken, ImageUrl)).Result;
        }

        public bool UpdateXraySeriesViewTaken(int ID, string Taken)
        {
            return Task.Run(() => svc.UpdateXraySeriesViewTaken(ID, Taken)).Result;
        }

        public bool UpdateXraySeriesViewImageUrl(int ID, string ImageUrl)
        {
            return Task.Run(() => svc.UpdateXraySeriesViewImageUrl(ID, ImageUrl)).Result;
        }

        public bool UpdateXraySeriesViewDescription(int ID, string Description, bool Taken)
        {
            return Task.Run(() => svc.UpdateXraySeriesViewDescription(ID, Description, Taken)).Result;
        }

        public bool DeleteXraySeriesView(int ID)
        {
            return Task.Run(() => svc.DeleteXraySeriesView(ID)).Result;
        }        

        #endregion XraySeriesView

        #region XraySeriesFinding

        /// <summary>
        /// The list is keyed by PatientImageID, not by a series ID.
        /// </summary>
        public List<XraySeriesFinding> GetXraySeriesFindingList(int PatientImageID)
        {
            return Task.Run(() => svc.GetXraySeriesFindingList(PatientImageID)).Result;
        }

        /// <summary>
        /// The whole finding object is sent to the service in one call.
        /// </summary>
        public bool UpdateXraySeriesFinding(XraySeriesFinding r)
        {
            return Task.Run(() => svc.UpdateXraySeriesFinding(r)).Result;
        }

        #endregion XraySeriesFinding

        #region XrayFinding

        public List<XrayFinding> GetXrayFindings()
        {
            return Task.Run(() => svc.GetXrayFindings()).Result;
        }

        #endregion XrayFinding

        #region Concept

        public List<Concept> GetPatientImageConcepts()
        {
            return Task.Run(() => svc.GetPatientImageConcepts()).Result;
        }

        #endregion Concept

        #region Desktop EHR

        /// <summary>
        /// Returns the carousel as a single string for the desktop record, scoped to both facility
        /// and patient.
        /// </summary>
        public string GetImageCarousel(int FacilityID, int PatientID)
        {
            return Task.Run(() => svc.GetImageCarousel(FacilityID, PatientID)).Result;
        }
        #endregion Desktop EHR

        #region IDisposable Support
        public void Dispose()
        {
            // Disposes managed state first, then tells the GC that no finalizer needs to run for
            // this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Derived classes can override this to release their own resources. The null-conditional
        /// guards against a service that was never assigned.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
        #endregion
    }
}
