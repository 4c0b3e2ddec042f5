/*
 * Maps check list operations onto HTTP calls under a base URL built from the auth object's ApiUrl
 * and DbName. Two groups of methods mirror each other: templates with their items, and patient
 * check lists with their items. Every call that takes only an id, or no argument, sends a GET
 * through GetFromApi with the id as a path segment. Every call with more arguments posts a query
 * object as JSON through PostToApi. Both helpers throw on a non-success status and parse the reply
 * body as the requested type.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Client for the "checklist" endpoints of one clinic database: check list templates and
    /// their items, and the check lists copied onto patients. It borrows the HTTP client from
    /// UserAuth, so Dispose leaves it alone.
    /// </summary>
    public class CheckListService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public CheckListService(UserAuth auth)
        {
            // Action names join after the trailing slash, for example getchecklist/5.
            ApiUrl = $"{auth.ApiUrl}/checklist/{auth.DbName}/";
            Client = auth.Client;
        }

        private async Task<T> GetFromApi<T>(string action)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // A status outside 200–299 throws here, before the body is read.
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<T>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow. The exception type, stack trace and
                // inner exception are dropped, so callers cannot tell a failed request from an
                // unreadable reply.
                throw new Exception(ex.Message);
            }
        }

        private async Task<T> PostToApi<T>(string action, object query)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                // Serializing inside the try means a serialization failure also reaches callers as
                // a plain Exception.
                StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<T>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region Check list templates
        public Task<List<CheckList>> GetCheckLists()
        {
            return GetFromApi<List<CheckList>>("getchecklists");
        }

        public Task<CheckList> GetCheckList(int id)
        {
            return GetFromApi<CheckList>($"getchecklist/{id}");
        }

        /// <summary>
        /// Returns the new check list's id.
        /// </summary>
        public Task<int> InsertCheckList(string description)
        {
            // Only the description is sent. Items need the returned id, so they are added
            // afterwards through InsertCheckListItem.
            return PostToApi<int>("insertchecklist", new DescriptionQueryObj { Description = description });
        }

        public Task<bool> UpdateCheckList(int id, string description)
        {
            // UpdatePatientCheckListDescription also uses UpdateDescriptionQueryObj, so only the
            // endpoint decides which kind of check list the ID names.
            return PostToApi<bool>("updatechecklist", new UpdateDescriptionQueryObj { ID = id, Description = description });
        }

        /// <summary>
        /// DeactivateCheckList and ActivateCheckList take only the id, so the endpoint, not an
        /// argument, decides which way the flag goes.
        /// </summary>
        public Task<bool> DeactivateCheckList(int id)
        {
            return GetFromApi<bool>($"deactivatechecklist/{id}");
        }

        public Task<bool> ActivateCheckList(int id)
        {
            return GetFromApi<bool>($"activatechecklist/{id}");
        }

        public Task<bool> DeleteCheckList(int id)
        {
            return GetFromApi<bool>($"deletechecklist/{id}");
        }

        public Task<List<CheckListItem>> GetCheckListItems(int checkListId)
        {
            return GetFromApi<List<CheckListItem>>($"getchecklistitems/{checkListId}");
        }

        public Task<CheckListItem> GetCheckListItem(int id)
        {
            return GetFromApi<CheckListItem>($"getchecklistitem/{id}");
        }

        public Task<int> InsertCheckListItem(int checkListId, string description, string data)
        {
            // The template's id travels as ParentID. Patient check list items use the same query
            // type, and only the endpoint tells the two apart.
            var query = new InsertCheckListItemQueryObj { ParentID = checkListId, Description = description, Data = data };
            return PostToApi<int>("insertchecklistitem", query);
        }

        public Task<bool> UpdateCheckListItem(int id, string description, string data)
        {
            var query = new UpdateCheckListItemQueryObj { ID = id, Description = description, Data = data };
            return PostToApi<bool>("updatechecklistitem", query);
        }

        public Task<bool> DeleteCheckListItem(int id)
        {
            return GetFromApi<bool>($"deletechecklistitem/{id}");
        }
        #endregion

        #region Patient check lists
        /// <summary>
        /// Selects by patient id, whereas GetPatientCheckList below takes a patient check list's
        /// own id.
        /// </summary>
        public Task<List<PatientCheckList>> GetPatientCheckLists(int patientId)
        {
            return GetFromApi<List<PatientCheckList>>($"getpatientchecklists/{patientId}");
        }

        public Task<PatientCheckList> GetPatientCheckList(int id)
        {
            return GetFromApi<PatientCheckList>($"getpatientchecklist/{id}");
        }

        public Task<int> InsertPatientCheckList(int patientId, string description)
        {
            var query = new InsertPatientCheckListQueryObj { PatientID = patientId, Description = description };
            // GetPatientCheckListItems and InsertPatientCheckListItem take the returned id as
            // patientCheckListId.
            return PostToApi<int>("insertpatientchecklist", query);
        }

        public Task<bool> UpdatePatientCheckListDescription(int id, string description)
        {
            return PostToApi<bool>("updatepatientchecklistdescription", new UpdateDescriptionQueryObj { ID = id, Description = description });
        }

        public Task<bool> UpdatePatientCheckListComplete(int id, bool complete)
        {
            var query = new UpdatePatientCheckListCompleteQueryObj { ID = id, Complete = complete };
            // One call sets or clears the list's Complete flag, while items use separate complete
            // and incomplete endpoints.
            return PostToApi<bool>("updatepatientchecklistcomplete", query);
        }

        public Task<bool> DeletePatientCheckList(int id)
        {
            return GetFromApi<bool>($"deletepatientchecklist/{id}");
        }

        public Task<List<PatientCheckListItem>> GetPatientCheckListItems(int patientCheckListId)
        {
            return GetFromApi<List<PatientCheckListItem>>($"getpatientchecklistitems/{patientCheckListId}");
        }

        public Task<PatientCheckListItem> GetPatientCheckListItem(int id)
        {
            return GetFromApi<PatientCheckListItem>($"getpatientchecklistitem/{id}");
        }

        public Task<int> InsertPatientCheckListItem(int patientCheckListId, string description, string data)
        {
            // ParentID here holds a patient check list id, not a template id; the endpoint name is
            // what separates the two.
            var query = new InsertCheckListItemQueryObj { ParentID = patientCheckListId, Description = description, Data = data };
            return PostToApi<int>("insertpatientchecklistitem", query);
        }

        public Task<bool> UpdatePatientCheckListItem(int id, string description, string data)
        {
            var query = new UpdateCheckListItemQueryObj { ID = id, Description = description, Data = data };
            return PostToApi<bool>("updatepatientchecklistitem", query);
        }

        /// <summary>
        /// Marks the item complete under the given user.
        /// </summary>
        public Task<bool> UpdatePatientCheckListItemComplete(int id, string user)
        {
            // Completing sends a user along with the id, while
            // UpdatePatientCheckListItemIncomplete sends the id alone.
            return PostToApi<bool>("updatepatientchecklistitemcomplete", new IdAndUserQueryObj { ID = id, User = user });
        }

        public Task<bool> UpdatePatientCheckListItemIncomplete(int id)
        {
            return GetFromApi<bool>($"updatepatientchecklistitemincomplete/{id}");
        }

        public Task<bool> DeletePatientCheckListItem(int id, string user)
        {
            // Unlike DeleteCheckListItem for templates, this delete posts the user along with the
            // id.
            return PostToApi<bool>("deletepatientchecklistitem", new IdAndUserQueryObj { ID = id, User = user });
        }
        #endregion

        public void Dispose()
        {
        }
    }
}
