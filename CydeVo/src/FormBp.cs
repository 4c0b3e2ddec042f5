/*
 * Exposes form templates, per-facility forms with their fields and field data, and a patient's
 * forms as synchronous calls over one FormService built from the caller's UserAuth. Each data
 * method runs its service call on the thread pool and blocks on Result. The template and facility
 * levels are read and written separately, and facility form fields are addressed by the id of
 * their facility form. The single service instance is shared by every call and released in
 * Dispose.
 */
namespace CydeVo
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using CydeVo.Model;
    using CydeVo.Service;

    public class FormBp : IDisposable
    {
        /// <summary>
        /// Owned by this object; Dispose releases it, and any later call still goes through the
        /// disposed instance.
        /// </summary>
        private readonly FormService svc;

        public FormBp(UserAuth auth)
        {
            svc = new FormService(auth);
        }

        public List<FormTemplate> GetFormTemplates()
        {
            return Task.Run(() => svc.GetFormTemplates()).Result;
        }

        public List<FormTemplateField> GetFormTemplateFields(int FormTemplateID)
        {
            return Task.Run(() => svc.GetFormTemplateFields(FormTemplateID)).Result;
        }

        public string GetFormTemplateFieldData(int FormTemplateFieldID)
        {
            // The field's data comes back as a string taken straight from the service, with no
            // parsing here.
            return Task.Run(() => svc.GetFormTemplateFieldData(FormTemplateFieldID)).Result;
        }

        // Facility Form

        public List<FacilityForm> GetFacilityForms(int FacilityID)
        {
            return Task.Run(() => svc.GetFacilityForms(FacilityID)).Result;
        }

        public int InsertFacilityForm(int FacilityID, int FormTemplateID, string Description, bool Intake, bool KioskOnly)
        {
            // The int result comes straight from the service. Intake and KioskOnly are adjacent
            // bools, so swapping them compiles but stores each flag in the other's place.
            return Task.Run(() => svc.InsertFacilityForm(FacilityID, FormTemplateID, Description, Intake, KioskOnly)).Result;
        }

        public bool UpdateFacilityForm(int ID, string Description, bool Intake, bool KioskOnly)
        {
            // The template is fixed at insert time; only the description and the two flags are
            // passed here.
            return Task.Run(() => svc.UpdateFacilityForm(ID, Description, Intake, KioskOnly)).Result;
        }

        public bool DeleteFacilityForm(int ID)
        {
            return Task.Run(() => svc.DeleteFacilityForm(ID)).Result;
        }

        // Facility Form field

        public List<FacilityFormField> GetFacilityFormFields(int FacilityFormID)
        {
            return Task.Run(() => svc.GetFacilityFormFields(FacilityFormID)).Result;
        }

        public int InsertFacilityFormField(int FacilityFormID, string Code, string Description, bool Merge)
        {
            return Task.Run(() => svc.InsertFacilityFormField(FacilityFormID, Code, Description, Merge)).Result;
        }

        public string GetFacilityFormFieldData(int FacilityFormFieldID)
        {
            return Task.Run(() => svc.GetFacilityFormFieldData(FacilityFormFieldID)).Result;
        }

        public bool UpdateFacilityFormFieldData(int FacilityFormFieldID, string Data)
        {
            // Data is sent as one string exactly as received; no format check is made here.
            return Task.Run(() => svc.UpdateFacilityFormFieldData(FacilityFormFieldID, Data)).Result;
        }

        // Patient Form

        public List<PatientForm> GetPatientForms(int FacilityID, int PatientID)
        {
            return Task.Run(() => svc.GetPatientForms(FacilityID, PatientID)).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The service is disposed whatever value disposing has.
            svc?.Dispose();
        }
    }
}
