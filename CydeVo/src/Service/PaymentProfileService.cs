/*
 * Wraps a remote payment-profile HTTP API, with every call going through a base path and client
 * fixed in the constructor. Read methods send a GET with an ID in the path. Write methods post a
 * JSON-encoded query object. Every method follows the same sequence: build an absolute Uri, send
 * the request, require a success status, read the body as a string and parse it with JsonHelpers
 * into the return type. Any failure during sending or parsing is converted into a plain Exception.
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
    public class PaymentProfileService : IDisposable
    {

        /// <summary>
        /// Always ends in a slash, so each method appends its endpoint segment directly with no
        /// separator.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth passed to the constructor and never replaced or disposed by this
        /// class.
        /// </summary>
        private IHttpClient Client { get; }

        public PaymentProfileService(UserAuth auth)
        {
            // With auth.ApiUrl "A" and auth.DbName "db" this gives "A/paymentprofile/db/", so
            // GetPaymentProfile(7) later requests "A/paymentprofile/db/getpaymentprofile/7".
            ApiUrl = string.Format("{0}/paymentprofile/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        public async Task<PaymentProfile> GetPaymentProfile(int ID)
        {
            // The Uri is built before the try, so a base that does not form an absolute URI throws
            // UriFormatException directly rather than through the catch below.
            Uri url = new Uri(ApiUrl + String.Format("getpaymentprofile/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    // A non-success status throws before the body is read, so an error response is
                    // never handed to the JSON parser.
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // Parsing happens while the response is still open; the using block disposes
                    // the response only after the return value is produced.
                    return JsonHelpers.CreateFromJsonString<PaymentProfile>(content);
                }
            }
            catch (Exception ex)
            {
                // Transport, status and parsing failures all surface as a plain Exception carrying
                // only the original message; the original exception is not attached as an inner
                // exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same request pattern as GetPaymentProfile, but keyed by patient and parsed as a list.
        /// </summary>
        public async Task<List<PaymentProfile>> GetPaymentProfileList(int PatientID)
        {
            Uri url = new Uri(ApiUrl + String.Format("getpaymentprofilelist/{0}", PatientID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PaymentProfile>>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Differs from GetPaymentProfileList only in the endpoint segment it requests; the parsing
        /// is identical.
        /// </summary>
        public async Task<List<PaymentProfile>> GetPaymentProfileListIncludeDeleted(int PatientID)
        {
            Uri url = new Uri(ApiUrl + String.Format("getpaymentprofilelistincludedeleted/{0}", PatientID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PaymentProfile>>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<int> InsertPaymentProfile(int PatientID, string NameOnAccount, string AccountNo, DateTime? ExpDate, string Processor, string MerchantPaymentMethodID)
        {
            // NameOnAccount is sent as an empty string whenever IsNullOrEmpty reports true. The
            // other strings pass through as given. A null ExpDate travels through ExpDateNull.
            InsertPaymentProfileQueryObj queryObj = new InsertPaymentProfileQueryObj()
            {
                PatientID = PatientID,
                NameOnAccount = NameOnAccount.IsNullOrEmpty() ? "" : NameOnAccount,
                AccountNo = AccountNo,
                ExpDateNull = ExpDate,
                Processor = Processor,
                MerchantPaymentMethodID = MerchantPaymentMethodID
            };

            Uri url = new Uri(ApiUrl + "insertpaymentprofile");

            try
            {
                // The query object is serialised by JsonHelpers.ToJson and posted as UTF-8
                // application/json, the body format every write method in this class uses.
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // The reply body is parsed as an int and returned as is.
                    return JsonHelpers.CreateFromJsonString<int>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the new Span and Exp for one ID in a single request. Exp is a non-nullable
        /// DateTime here, unlike the optional expiry accepted by InsertPaymentProfile.
        /// </summary>
        public async Task<bool> UpdatePaymentProfileSpanAndExp(int ID, string Span, DateTime Exp)
        {
            UpdatePaymentProfileSpanAndExpQueryObj queryObj = new UpdatePaymentProfileSpanAndExpQueryObj()
            {
                ID = ID,
                Span = Span,
                Exp = Exp
            };

            Uri url = new Uri(ApiUrl + "updatepaymentprofilespanandexp");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same as UpdatePaymentProfileSpanAndExp but without Span, so only the ID and expiry are
        /// posted.
        /// </summary>
        public async Task<bool> UpdatePaymentProfileExp(int ID, DateTime Exp)
        {
            UpdatePaymentProfileExpQueryObj queryObj = new UpdatePaymentProfileExpQueryObj()
            {
                ID = ID,
                Exp = Exp
            };

            Uri url = new Uri(ApiUrl + "updatepaymentprofileexp");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends both PatientID and ID. This method only reports the server's bool reply and
        /// changes no local state.
        /// </summary>
        public async Task<bool> UpdatePaymentProfileDefault(int PatientID, int ID)
        {
            UpdatePaymentProfileDefaultQueryObj queryObj = new UpdatePaymentProfileDefaultQueryObj()
            {
                PatientID = PatientID,
                ID = ID
            };

            Uri url = new Uri(ApiUrl + "updatepaymentprofiledefault");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Field is a free-form string and Value an untyped object, so both reach the server
        /// exactly as JsonHelpers serialises them; no check on either happens here.
        /// </summary>
        public async Task<bool> UpdatePaymentProfileField(int ID, string Field, object Value)
        {
            UpdateFieldQueryObj queryObj = new UpdateFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            Uri url = new Uri(ApiUrl + "updatepaymentprofilefield");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the ID together with the User string and returns the server's bool reply.
        /// </summary>
        public async Task<bool> DeletePaymentProfile(int ID, string User)
        {
            DeletePaymentProfileQueryObj queryObj = new DeletePaymentProfileQueryObj()
            {
                ID = ID,
                User = User
            };

            Uri url = new Uri(ApiUrl + "deletepaymentprofile");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only Processor and User with no ID, so the request is keyed by processor rather
        /// than by a single profile.
        /// </summary>
        public async Task<bool> DeletePaymentProfiles(string Processor, string User)
        {
            DeletePaymentProfilesQueryObj queryObj = new DeletePaymentProfilesQueryObj()
            {
                Processor = Processor,
                User = User
            };

            Uri url = new Uri(ApiUrl + "DeletePaymentProfiles");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Dispose()
        {
            // Runs the overridable Dispose(bool) with true, then suppresses finalization,
            // following the standard dispose pattern.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing, and in particular does not dispose Client. A subclass can override
        /// this to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
