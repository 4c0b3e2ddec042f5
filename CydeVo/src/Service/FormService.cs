/*
 * Wraps a form API over HTTP: it reads form templates and their fields, manages facility forms and
 * their fields, and lists a patient's forms. Every method follows the same path. It builds a Uri
 * under "{auth.ApiUrl}/form/", sends a GET, or a POST with a JSON body, through the client shared
 * with UserAuth, and requires a success status. It then either parses the body as JSON into the
 * declared type or returns it as a raw string. Unlike the export service, no database name is part
 * of the route. Each failure reaches the caller as a plain Exception that keeps only the original
 * message.
 */
namespace CydeVo.Service
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using CydeVo.Model;

    public class FormService : IDisposable
    {
        public FormService(UserAuth auth)
        {
            // With auth.ApiUrl "A" this gives "A/form/", so GetFormTemplates requests
            // "A/form/GetFormTemplates".
            this.ApiUrl = auth.ApiUrl + "/form/";
            // Shared with auth; this class never disposes it, so the client's lifetime is governed
            // by whoever owns the UserAuth.
            this.Client = auth.Client;
        }

        private string ApiUrl { get; }

        private IHttpClient Client { get; }


        public async Task<List<FormTemplate>> GetFormTemplates()
        {
            List<FormTemplate> result;
            // Two try blocks wrap the work here. The inner one wraps request and parse failures;
            // the outer one catches that wrapper, or a failure while building the Uri, and wraps
            // it again. Either way the caller sees an Exception whose Message matches the first
            // error.
            try
            {
                Uri uri = new Uri(this.ApiUrl + "GetFormTemplates");
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        // A non-success status throws here, so the body is parsed only for 2xx
                        // responses.
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<List<FormTemplate>>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    // Only the message survives; the original exception type, such as
                    // HttpRequestException, and its stack trace are not carried forward.
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        public async Task<List<FormTemplateField>> GetFormTemplateFields(int FormTemplateID)
        {
            List<FormTemplateField> result;
            try
            {
                // The ID goes into the path, so template 7 gives "A/form/GetFormTemplateFields/7".
                Uri uri = new Uri(this.ApiUrl + string.Format("GetFormTemplateFields/{0}", FormTemplateID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<List<FormTemplateField>>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Unlike the list methods, the result is the response body as read, with no JSON parsing,
        /// so any encoding or quoting the server applies is left for the caller.
        /// </summary>
        public async Task<string> GetFormTemplateFieldData(int FormTemplateFieldID)
        {
            string result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + string.Format("GetFormTemplateFieldData/{0}", FormTemplateFieldID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = await response.Content.ReadAsStringAsync();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        public async Task<List<FacilityForm>> GetFacilityForms(int FacilityID)
        {
            List<FacilityForm> result;
            try
            {
                // The facility ID becomes the last path segment, for example
                // "GetFacilityForms/12".
                Uri uri = new Uri(this.ApiUrl + string.Format("GetFacilityForms/{0}", FacilityID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<List<FacilityForm>>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Builds a FacilityForm from the arguments and posts it as JSON; the server's reply is
        /// parsed as a single integer and returned.
        /// </summary>
        public async Task<int> InsertFacilityForm(int FacilityID, int FormTemplateID, string Description, bool Intake, bool KioskOnly)
        {
            FacilityForm m = new FacilityForm
            {
                FacilityID = FacilityID,
                FormTemplateID = FormTemplateID,
                Description = Description,
                Intake = Intake,
                KioskOnly = KioskOnly
            };
            int result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + "InsertFacilityForm");
                try
                {
                    using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                    {
                        response.EnsureSuccessStatusCode();
                        // The body must be a bare JSON number; anything else fails in parsing and
                        // is rewrapped by the catches.
                        result = JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Only ID, Description, Intake and KioskOnly are set on the object sent, so FacilityID and
        /// FormTemplateID go out with whatever defaults FacilityForm gives them.
        /// </summary>
        public async Task<bool> UpdateFacilityForm(int ID, string Description, bool Intake, bool KioskOnly)
        {
            FacilityForm m = new FacilityForm
            {
                ID = ID,
                Description = Description,
                Intake = Intake,
                KioskOnly = KioskOnly
            };
            bool result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + "UpdateFacilityForm");
                try
                {
                    using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                    {
                        response.EnsureSuccessStatusCode();
                        // The response body is parsed as a JSON boolean and returned as is.
                        result = JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Removes by ID through a GET request whose path carries the ID, for example
        /// "DeleteFacilityForm/5", and returns the boolean parsed from the reply.
        /// </summary>
        public async Task<bool> DeleteFacilityForm(int ID)
        {
            bool result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + string.Format("DeleteFacilityForm/{0}", ID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        public async Task<List<FacilityFormField>> GetFacilityFormFields(int FacilityFormID)
        {
            List<FacilityFormField> result;
            try
            {
                // The facility form ID becomes the last path segment, for example
                // "GetFacilityFormFields/9".
                Uri uri = new Uri(this.ApiUrl + string.Format("GetFacilityFormFields/{0}", FacilityFormID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<List<FacilityFormField>>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Posts a FacilityFormField built from the four arguments and returns the integer parsed
        /// from the reply body; its ID field is left unset on the object sent.
        /// </summary>
        public async Task<int> InsertFacilityFormField(int FacilityFormID, string Code, string Description, bool Merge)
        {
            FacilityFormField m = new FacilityFormField
            {
                FacilityFormID = FacilityFormID,
                Code = Code,
                Description = Description,
                Merge = Merge
            };
            int result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + "InsertFacilityFormField");
                try
                {
                    using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// As with GetFormTemplateFieldData, the body is returned unparsed as a string.
        /// </summary>
        public async Task<string> GetFacilityFormFieldData(int FacilityFormFieldID)
        {
            string result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + string.Format("GetFacilityFormFieldData/{0}", FacilityFormFieldID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = await response.Content.ReadAsStringAsync();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Sends the field ID and the Data string together in one JSON object, so Data is carried
        /// as a JSON string value rather than as the raw body.
        /// </summary>
        public async Task<bool> UpdateFacilityFormFieldData(int FacilityFormFieldID, string Data)
        {
            FacilityFormFieldData m = new FacilityFormFieldData
            {
                FacilityFormFieldID = FacilityFormFieldID,
                Data = Data
            };
            bool result;
            try
            {
                Uri uri = new Uri(this.ApiUrl + "UpdateFacilityFormFieldData");
                try
                {
                    using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        public async Task<List<PatientForm>> GetPatientForms(int FacilityID, int PatientID)
        {
            List<PatientForm> result;
            try
            {
                // Both IDs go into the path in order, so facility 3 and patient 42 give
                // "GetPatientForms/3/42".
                Uri uri = new Uri(this.ApiUrl + string.Format("GetPatientForms/{0}/{1}", FacilityID, PatientID));
                try
                {
                    using (HttpResponseMessage response = await this.Client.GetAsync(uri))
                    {
                        response.EnsureSuccessStatusCode();
                        result = JsonHelpers.CreateFromJsonString<List<PatientForm>>(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                throw new Exception(ex2.Message);
            }
            return result;
        }

        /// <summary>
        /// Calls the virtual overload with true, then tells the runtime that no finalizer work is
        /// needed for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so disposing releases nothing held here, including the shared client;
        /// a subclass may override it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
