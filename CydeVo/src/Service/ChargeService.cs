/*
 * Wraps a set of charge-related HTTP endpoints, with one async method per endpoint, all under a
 * base path built once from a UserAuth. Each method either puts an integer key in the URL and
 * sends a GET, or fills a small query object, serializes it with JsonHelpers.ToJson and POSTs it
 * as UTF-8 JSON. The status is checked, and the body is read as a string and handed to
 * JsonHelpers.CreateFromJsonString for the declared return type, all while the response is still
 * inside its using block. Any failure inside the try reaches the caller as a new plain Exception
 * carrying only the original message. The only shared state is the read-only base path and the
 * client taken from UserAuth, so nothing in this class requires calls in a particular order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Keeps no per-call state: every method builds its own Uri, request body and response, so one
    /// instance can serve many calls. Whether overlapping calls are allowed depends on the
    /// IHttpClient behind Client, not on this class.
    /// </summary>
    public class ChargeService : IDisposable
    {
        /// <summary>
        /// Base path ending in a slash, set once by the constructor. Each method appends an
        /// endpoint name directly, so the trailing slash must stay or the database name and the
        /// endpoint name would run together. Example: base B and database D give "B/charge/D/", and
        /// "getinvoice/7" then yields "B/charge/D/getinvoice/7".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Client comes from UserAuth and is shared with it. This class neither creates nor
        /// disposes it, so its lifetime belongs to whoever owns the UserAuth.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Nothing is validated here. A null auth throws NullReferenceException on the first line,
        /// and a malformed auth.ApiUrl only surfaces later, when a method constructs its Uri.
        /// </summary>
        public ChargeService(UserAuth auth)
        {
            // auth.ApiUrl and auth.DbName are joined as plain text with no trimming or escaping.
            // An ApiUrl that already ends in "/" therefore produces a doubled slash before
            // "charge".
            ApiUrl = $"{auth.ApiUrl}/charge/{auth.DbName}/";
            // Only the reference is kept, so any state carried by auth.Client applies to every
            // request made through this service.
            Client = auth.Client;
        }

        /// <summary>
        /// Takes no filter, so the whole pending charge group list comes back in one call as
        /// List&lt;PendingChargeGroup&gt;.
        /// </summary>
        public async Task<List<PendingChargeGroup>> GetPendingChargeGroupList()
        {
            // The Uri is built before the try, so a malformed base path throws UriFormatException
            // straight to the caller rather than the wrapped Exception from the catch below.
            var uri = new Uri(ApiUrl + "getpendingchargegrouplist");
            try
            {
                // The return happens inside the using block, so the body is fully read and
                // deserialized before the response is disposed; moving the return outside would
                // read a disposed response.
                using (var response = await Client.GetAsync(uri))
                {
                    // The status is checked before the body is read, so an error response is never
                    // passed to the JSON parser. The thrown exception is caught below and
                    // rewrapped.
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // The type argument decides the shape the body is read into; changing it here
                    // without changing the endpoint gives a mismatch that only shows up at run
                    // time.
                    return JsonHelpers.CreateFromJsonString<List<PendingChargeGroup>>(json);
                }
            }
            catch (Exception e)
            {
                // Rethrows as a new Exception carrying only the message. The original exception
                // type and stack trace are dropped and InnerException is null, so callers can only
                // catch Exception and tell failures apart by message text.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same result shape as GetPendingChargeGroupList, narrowed by PatientID in the path. No
        /// range check is made, so 0 or a negative ID is sent exactly as written.
        /// </summary>
        public async Task<List<PendingChargeGroup>> GetPendingChargeGroupListForPatient(int PatientID)
        {
            // The int is formatted into the path, e.g. PatientID 42 gives
            // "getpendingchargegrouplistforpatient/42" and -1 gives ".../-1".
            var uri = new Uri(ApiUrl + $"getpendingchargegrouplistforpatient/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PendingChargeGroup>>(json);
                }
            }
            catch (Exception e)
            {
                // Same wrapping as every other method: a status, transport or parse failure
                // arrives as a plain Exception with the message only.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike the ID lookups, its three filters travel in a JSON body rather than in the path.
        /// CompleteOnly is passed through unchanged, and whatever filtering it implies happens on
        /// the receiving side.
        /// </summary>
        public async Task<List<PendingCharge>> GetPendingChargeList(int PatientCaseID, DateTime VisitDate, bool CompleteOnly)
        {
            // A fresh query object is built per call and is not kept after the request, so
            // concurrent calls never share a body.
            var q = new GetPendingChargeListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate,
                CompleteOnly = CompleteOnly
            };
            var uri = new Uri(ApiUrl + "getpendingchargelist");
            try
            {
                // The body is serialized inside the try, so a ToJson failure is wrapped like a
                // network failure. StringContent with Encoding.UTF8 and "application/json" labels
                // the body as JSON with a utf-8 charset.
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // Returns PendingCharge items, unlike the PendingChargeGroup items of the two
                    // group lookups above.
                    return JsonHelpers.CreateFromJsonString<List<PendingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the case and visit date to "updatependingchargesprocessedforvisit" and returns the
        /// boolean found in the body. A false answer is an ordinary return value; only a failed
        /// status, transport error or parse error throws, so callers should check the result as
        /// well as catch.
        /// </summary>
        public async Task<bool> UpdatePendingChargesProcessedForVisit(int PatientCaseID, DateTime VisitDate)
        {
            var q = new UpdatePendingChargesProcessedForVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };
            var uri = new Uri(ApiUrl + "updatependingchargesprocessedforvisit");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // The body is read as a bool; any non-success HTTP status has already thrown
                    // at the line above.
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by ChargeGroupID rather than by case and date, and it carries User. User is not
        /// checked here, so whatever it holds, null included, goes to ToJson.
        /// </summary>
        public async Task<bool> UpdatePendingChargesProcessed(int ChargeGroupID, string User)
        {
            var q = new UpdatePendingChargesProcessedQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                User = User
            };
            // Endpoint differs from the per-visit variant above only by the missing "forvisit"
            // suffix, so the two are easy to confuse when editing.
            var uri = new Uri(ApiUrl + "updatependingchargesprocessed");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the same ChargeGroupID and User pair as UpdatePendingChargesProcessed, but through
        /// its own query type to "resetchargegroup". The result is the boolean in the body.
        /// </summary>
        public async Task<bool> ResetChargeGroup(int ChargeGroupID, string User)
        {
            var q = new ResetChargeGroupQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                User = User
            };
            var uri = new Uri(ApiUrl + "resetchargegroup");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // A false here is not turned into an exception; callers get it back as a plain
                    // value.
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the same ChargeGroupID and User pair to "forgetpendingcharges". Nothing here stops
        /// the same request from being sent twice, so repeat handling rests with the receiver.
        /// </summary>
        public async Task<bool> ForgetPendingCharges(int ChargeGroupID, string User)
        {
            var q = new ForgetPendingChargesQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                User = User
            };
            var uri = new Uri(ApiUrl + "forgetpendingcharges");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The three flags and both string dates go straight into GetEhrChargesQueryObj. DateFrom
        /// and DateTo are strings, not DateTime, and are neither parsed nor checked here, so any
        /// format check happens on the receiving side.
        /// </summary>
        public async Task<List<EhrCharge>> GetEhrCharges(bool Pending, bool Processed, bool Deleted, string DateFrom,
            string DateTo)
        {
            var q = new GetEhrChargesQueryObj()
            {
                Pending = Pending,
                Processed = Processed,
                Deleted = Deleted,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            // Built before the try like every Uri here; only the base path can make it fail, since
            // the endpoint name is a fixed string.
            var uri = new Uri(ApiUrl + "getehrcharges");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // Returns EhrCharge items, a shape no other method in this class returns.
                    return JsonHelpers.CreateFromJsonString<List<EhrCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Wraps RefDate in a DateQueryObj and reads back a DateTime?. The nullable return means
        /// callers must allow for a null result rather than assume a date.
        /// </summary>
        public async Task<DateTime?> GetLastChargeDate(DateTime RefDate)
        {
            var q = new DateQueryObj()
            {
                Date = RefDate
            };
            var uri = new Uri(ApiUrl + "getlastchargedate");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // Reading into DateTime? rather than DateTime lets a JSON null in the body map
                    // to null.
                    return JsonHelpers.CreateFromJsonString<DateTime?>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET with the invoice ID in the path, e.g. ID 15 gives "getinvoice/15". Returns a single
        /// Invoice rather than a list.
        /// </summary>
        public async Task<Invoice> GetInvoice(int ID)
        {
            var uri = new Uri(ApiUrl + $"getinvoice/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Invoice>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The number sent is the Visits argument as given. Nothing here caps it, or rejects zero
        /// or negative values, whatever the endpoint name says. ShowItem is passed through
        /// unchanged.
        /// </summary>
        public async Task<List<Last3Visit>> GetLast3Visit(int PatientCaseID, int Visits, bool ShowItem)
        {
            var q = new GetLast3VisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Visits = Visits,
                ShowItem = ShowItem
            };
            var uri = new Uri(ApiUrl + "getlast3visit");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Last3Visit>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns List&lt;Charge&gt; for an invoice. GetChargeViewFullListByInvoiceID takes the
        /// same ID but returns ChargeViewFull items from a different endpoint, so pick the method
        /// by the shape you need.
        /// </summary>
        public async Task<List<Charge>> GetChargeListByInvoiceID(int InvoiceID)
        {
            // InvoiceID is formatted into the path, e.g. 9 gives "getchargelistbyinvoiceid/9".
            var uri = new Uri(ApiUrl + $"getchargelistbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Charge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by case and visit date like GetPendingChargeList, but with no CompleteOnly flag,
        /// and it returns ChargeViewFull items instead of PendingCharge items.
        /// </summary>
        public async Task<List<ChargeViewFull>> GetChargeList(int PatientCaseID, DateTime VisitDate)
        {
            var q = new GetChargeListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };
            var uri = new Uri(ApiUrl + "getchargelist");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeViewFull>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// PatientID plus an optional date window. Either bound may be null and is passed on that
        /// way; no default range is filled in here.
        /// </summary>
        public async Task<List<ChargeBal>> GetCharges(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetChargesQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            // Same GetChargesQueryObj type as GetChargesById, but with PatientID and dates set
            // instead of IDs.
            var uri = new Uri(ApiUrl + "getcharges");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses GetChargesQueryObj with only IDs set, leaving PatientID and the dates unset. An
        /// empty or null list is still sent; no request is skipped.
        /// </summary>
        public async Task<List<ChargeBal>> GetChargesById(List<int> IDs)
        {
            var q = new GetChargesQueryObj()
            {
                IDs = IDs
            };
            // Posts to "getchargesbyid", so the same query type reaches a different endpoint than
            // GetCharges.
            var uri = new Uri(ApiUrl + "getchargesbyid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same patient-and-dates filter as GetCharges, but with its own query type and endpoint,
        /// returning ChargeStmt items.
        /// </summary>
        public async Task<List<ChargeStmt>> GetChargeStmts(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetChargeStmtsQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getchargestmts");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeStmt>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds PatientCaseID and FinCatID to the patient-and-dates filter. All five values are
        /// sent unchanged; this method gives no special meaning to a zero ID.
        /// </summary>
        public async Task<List<ChargeBal>> GetChargesForCase(int PatientID, int PatientCaseID, int FinCatID,
            DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetChargesForCaseQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                FinCatID = FinCatID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            // Returns ChargeBal like GetCharges, so callers can treat both lists alike.
            var uri = new Uri(ApiUrl + "getchargesforcase");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient-and-dates filter returning ChargeVoid items rather than balances.
        /// </summary>
        public async Task<List<ChargeVoid>> GetChargeVoids(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetChargeVoidsQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getchargevoids");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeVoid>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-level counterpart of GetChargeVoids, adding PatientCaseID and FinCatID with the
        /// same pass-through handling as GetChargesForCase.
        /// </summary>
        public async Task<List<ChargeVoid>> GetChargeVoidsForCase(int PatientID, int PatientCaseID, int FinCatID,
            DateTime? DateFrom,
            DateTime? DateTo)
        {
            var q = new GetChargeVoidsForCaseQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                FinCatID = FinCatID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getchargevoidsforcase");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeVoid>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filters by CarrierID instead of PatientID but returns ChargeBal items, the same shape as
        /// GetCharges.
        /// </summary>
        public async Task<List<ChargeBal>> GetCarrierChargesByDate(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetCarrierChargesByDateQueryObj()
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getcarrierchargesbydate");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds CarrierGroupID and the All flag to the carrier-and-dates filter and returns
        /// CarrierCharge items. All is forwarded as given and interpreted elsewhere.
        /// </summary>
        public async Task<List<CarrierCharge>> GetCarrierCharges(int CarrierID, int CarrierGroupID, DateTime? DateFrom,
            DateTime? DateTo, bool All)
        {
            var q = new GetCarrierChargesQueryObj()
            {
                CarrierID = CarrierID,
                CarrierGroupID = CarrierGroupID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                All = All
            };
            var uri = new Uri(ApiUrl + "getcarriercharges");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Carrier counterpart of GetChargeVoids, returning ChargeVoid items for a CarrierID and
        /// date window.
        /// </summary>
        public async Task<List<ChargeVoid>> GetCarrierChargeVoids(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetCarrierChargeVoidsQueryObj()
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getcarrierchargevoids");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeVoid>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET "getcharge/{ID}" returning one ChargeViewFull, the shape UpdateCharge later sends
        /// back.
        /// </summary>
        public async Task<ChargeViewFull> GetCharge(int ID)
        {
            var uri = new Uri(ApiUrl + $"getcharge/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargeViewFull>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same ID as GetCharge but returns ChargeRaw, the shape UpdateChargeForChargeReview takes,
        /// from its own endpoint.
        /// </summary>
        public async Task<ChargeRaw> GetChargeRaw(int ID)
        {
            var uri = new Uri(ApiUrl + $"getchargeraw/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargeRaw>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Invoice-level list of ChargeViewFull items, the richer counterpart of
        /// GetChargeListByInvoiceID.
        /// </summary>
        public async Task<List<ChargeViewFull>> GetChargeViewFullListByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargeviewfulllistbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeViewFull>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns ChargeLog items for one charge. GetChargeHistory takes the same ChargeID but
        /// returns LogEntry items from a separate endpoint.
        /// </summary>
        public async Task<List<ChargeLog>> GetChargeLog(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"getchargelog/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeLog>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same ChargeLog shape as GetChargeLog, but collected for every charge under one invoice.
        /// </summary>
        public async Task<List<ChargeLog>> GetChargeLogByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargelogbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeLog>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns ChargeIns rows for an invoice; the invoice ID goes in the path like the other
        /// by-invoice lookups.
        /// </summary>
        public async Task<List<ChargeIns>> GetChargeInsByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargeinsbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeIns>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ChargeTax rows for an invoice. Single tax rows are removed through DeleteChargeTax.
        /// </summary>
        public async Task<List<ChargeTax>> GetChargeTaxByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargetaxbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeTax>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ChargePayment rows for an invoice. The per-charge payment methods further down return
        /// ChargePaymentLess instead.
        /// </summary>
        public async Task<List<ChargePayment>> GetChargePaymentByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargepaymentbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePayment>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// LogEntry items for one charge, fetched from "getchargehistory", separate from
        /// GetChargeLog's ChargeLog list.
        /// </summary>
        public async Task<List<LogEntry>> GetChargeHistory(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"getchargehistory/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<LogEntry>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts to "insertcharge" with the PendingCharge in T and reads the body as an int. Only T
        /// is set, so T2 is left unset in the object sent.
        /// </summary>
        public async Task<int> InsertCharge(string User, int InvoiceID, DateTime ChargeDate, PendingCharge t)
        {
            var q = new InsertChargeQueryObj()
            {
                User = User,
                InvoiceID = InvoiceID,
                ChargeDate = ChargeDate,
                T = t
            };
            var uri = new Uri(ApiUrl + "insertcharge");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    // The int comes from the body; a non-numeric body fails in the parser and is
                    // rethrown as a plain Exception.
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Overload that takes a PendingCharge2 and puts it in T2 instead of T. It posts to the
        /// same "insertcharge" endpoint with the same query type, so which of T or T2 is filled is
        /// the only difference in what is sent.
        /// </summary>
        public async Task<int> InsertCharge(string User, int InvoiceID, DateTime ChargeDate, PendingCharge2 t)
        {
            var q = new InsertChargeQueryObj()
            {
                User = User,
                InvoiceID = InvoiceID,
                ChargeDate = ChargeDate,
                T2 = t
            };
            var uri = new Uri(ApiUrl + "insertcharge");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// One request covers the whole ChargeIDs list with one LogDesc and User. An empty list is
        /// still sent rather than skipped.
        /// </summary>
        public async Task<bool> InsertChargeLog(List<int> ChargeIDs, string LogDesc, string User)
        {
            var q = new InsertChargeLogQueryObj()
            {
                ChargeIDs = ChargeIDs,
                LogDesc = LogDesc,
                User = User
            };
            var uri = new Uri(ApiUrl + "insertchargelog");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends ChargeID, User and Value to "insertchargememo". Value is forwarded without length
        /// or null checks.
        /// </summary>
        public async Task<bool> InsertChargeMemo(int ChargeID, string User, string Value)
        {
            var q = new InsertChargeMemoQueryObj()
            {
                ChargeID = ChargeID,
                User = User,
                Value = Value
            };
            var uri = new Uri(ApiUrl + "insertchargememo");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the whole ChargeViewFull wrapped as Chg, so every field the object holds goes over
        /// the wire, not just the changed ones.
        /// </summary>
        public async Task<bool> UpdateCharge(ChargeViewFull chg)
        {
            var q = new UpdateChargeQueryObj()
            {
                Chg = chg
            };
            var uri = new Uri(ApiUrl + "updatecharge");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// All four modifier strings are sent as given, null or empty included, so a caller wanting
        /// to keep a modifier must pass its current value.
        /// </summary>
        public async Task<bool> UpdateChargeModifiers(int ID, string Mod1, string Mod2, string Mod3, string Mod4,
            string User)
        {
            var q = new UpdateChargeModifiersQueryObj()
            {
                ID = ID,
                Mod1 = Mod1,
                Mod2 = Mod2,
                Mod3 = Mod3,
                Mod4 = Mod4,
                User = User
            };
            var uri = new Uri(ApiUrl + "updatechargemodifiers");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts User, ChargeID and TaxID. The endpoint name keeps its capital letters as written,
        /// unlike the lowercase names elsewhere, and changing its case changes the path sent.
        /// </summary>
        public async Task<bool> DeleteChargeTax(string User, int ChargeID, int TaxID)
        {
            var q = new ChargeTaxQueryObj()
            {
                User = User,
                ChargeID = ChargeID,
                TaxID = TaxID
            };
            // Appended to ApiUrl exactly as typed, e.g. base path P gives "P/DeleteChargeTax".
            var uri = new Uri(ApiUrl + "DeleteChargeTax");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts ChargeID, BillToID and PatientInsID to "setchargeins". UpdateChargeIns sends the
        /// same three values through its own query type and endpoint.
        /// </summary>
        public async Task<bool> SetChargeIns(int ChargeID, int BillToID, int PatientInsID)
        {
            var q = new SetChargeInsQueryObj()
            {
                ChargeID = ChargeID,
                BillToID = BillToID,
                PatientInsID = PatientInsID
            };
            var uri = new Uri(ApiUrl + "setchargeins");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts a case and a patient fin-cat ID to "insertclminv" and returns the int found in the
        /// body.
        /// </summary>
        public async Task<int> InsertClmInv(int PatientCaseID, int PatientFinCatID)
        {
            var q = new InsertClmInvQueryObj()
            {
                PatientCaseID = PatientCaseID,
                PatientFinCatID = PatientFinCatID
            };
            var uri = new Uri(ApiUrl + "insertclminv");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the case on an existing ClmInv row identified by ID; the fin-cat ID is not
        /// sent.
        /// </summary>
        public async Task<bool> UpdateClmInvCase(int ID, int PatientCaseID)
        {
            var q = new UpdateClmInvCaseQueryObj()
            {
                ID = ID,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + "updateclminvcase");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the ID and the Icd10 flag to "updateclminvicd10"; the flag is forwarded unchanged.
        /// </summary>
        public async Task<bool> UpdateClmInvIcd10(int ID, bool Icd10)
        {
            var q = new UpdateClmInvIcd10QueryObj()
            {
                ID = ID,
                Icd10 = Icd10
            };
            var uri = new Uri(ApiUrl + "updateclminvicd10");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends both the case and the fin-cat ID for one ClmInv, unlike UpdateClmInvCase, which
        /// sends the case alone.
        /// </summary>
        public async Task<bool> UpdateClmInv(int ID, int PatientCaseID, int PatientFinCatID)
        {
            var q = new UpdateClmInvQueryObj()
            {
                ID = ID,
                PatientCaseID = PatientCaseID,
                PatientFinCatID = PatientFinCatID
            };
            var uri = new Uri(ApiUrl + "updateclminv");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Links one charge to a ClmInv ID; the pairing is sent as two ints with no check that
        /// either exists.
        /// </summary>
        public async Task<bool> UpdateChargeClmInvID(int ChargeID, int ClmInvID)
        {
            var q = new UpdateChargeClmInvIDQueryObj()
            {
                ChargeID = ChargeID,
                ClmInvID = ClmInvID
            };
            var uri = new Uri(ApiUrl + "updatechargeclminvid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same pattern as UpdateChargeClmInvID, but it sets ClmID through "updatechargeclmid".
        /// </summary>
        public async Task<bool> UpdateChargeClmID(int ChargeID, int ClmID)
        {
            var q = new UpdateChargeClmIDQueryObj()
            {
                ChargeID = ChargeID,
                ClmID = ClmID
            };
            var uri = new Uri(ApiUrl + "updatechargeclmid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single-charge hold change. LogDesc and User travel with it in the same request, so a
        /// separate InsertChargeLog call is not made here.
        /// </summary>
        public async Task<bool> UpdateChargeHold(int ChargeID, bool Hold, string User, string LogDesc)
        {
            var q = new UpdateChargeHoldQueryObj()
            {
                ChargeID = ChargeID,
                Hold = Hold,
                User = User,
                LogDesc = LogDesc
            };
            var uri = new Uri(ApiUrl + "updatechargehold");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// List form of UpdateChargeHold: one Hold value, User and LogDesc applied to every ID in
        /// one request.
        /// </summary>
        public async Task<bool> UpdateChargeListHold(List<int> ChargeIDs, bool Hold, string User, string LogDesc)
        {
            var q = new UpdateChargeListHoldQueryObj()
            {
                ChargeIDs = ChargeIDs,
                Hold = Hold,
                User = User,
                LogDesc = LogDesc
            };
            var uri = new Uri(ApiUrl + "updatechargelisthold");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses UpdateChargeListHoldQueryObj, adding StatusID and Billed, and posts to a
        /// different endpoint. UpdateChargeListHold leaves those two fields unset in the same type.
        /// </summary>
        public async Task<bool> UpdateChargeListHoldAndStatus(List<int> ChargeIDs, bool Hold, int StatusID, string User,
            int Billed,
            string LogDesc)
        {
            // Billed is an int here, not a bool, and is forwarded as given.
            var q = new UpdateChargeListHoldQueryObj()
            {
                ChargeIDs = ChargeIDs,
                Hold = Hold,
                StatusID = StatusID,
                User = User,
                Billed = Billed,
                LogDesc = LogDesc
            };
            var uri = new Uri(ApiUrl + "updatechargelistholdandstatus");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets BillToID for one charge; UpdateChargeListBillToID does the same for many IDs in one
        /// request.
        /// </summary>
        public async Task<bool> UpdateChargeBillToID(int ChargeID, int BillToID)
        {
            var q = new UpdateChargeBillToIDQueryObj()
            {
                ChargeID = ChargeID,
                BillToID = BillToID
            };
            var uri = new Uri(ApiUrl + "updatechargebilltoid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// One BillToID applied to the whole ChargeIDs list; an empty list is still posted.
        /// </summary>
        public async Task<bool> UpdateChargeListBillToID(List<int> ChargeIDs, int BillToID)
        {
            var q = new UpdateChargeListBillToIDQueryObj()
            {
                ChargeIDs = ChargeIDs,
                BillToID = BillToID
            };
            var uri = new Uri(ApiUrl + "updatechargelistbilltoid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a raw StatusID with no check against any list of known values.
        /// </summary>
        public async Task<bool> UpdateChargeStatusID(int ChargeID, int StatusID)
        {
            var q = new UpdateChargeStatusIDQueryObj()
            {
                ChargeID = ChargeID,
                StatusID = StatusID
            };
            var uri = new Uri(ApiUrl + "updatechargestatusid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the Forwarded flag for one charge to "updatechargeforwarded".
        /// </summary>
        public async Task<bool> UpdateChargeForwarded(int ChargeID, bool Forwarded)
        {
            var q = new UpdateChargeForwardedQueryObj()
            {
                ChargeID = ChargeID,
                Forwarded = Forwarded
            };
            var uri = new Uri(ApiUrl + "updatechargeforwarded");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends BillTypeID for one charge to "updatechargebilltype".
        /// </summary>
        public async Task<bool> UpdateChargeBillType(int ChargeID, int BillTypeID)
        {
            var q = new UpdateChargeBillTypeQueryObj()
            {
                ChargeID = ChargeID,
                BillTypeID = BillTypeID
            };
            var uri = new Uri(ApiUrl + "updatechargebilltype");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts a CheckID and ChargeID pair to "insertchargeadjreasons" and returns the boolean
        /// found in the body.
        /// </summary>
        public async Task<bool> InsertChargeAdjReasons(int CheckID, int ChargeID)
        {
            var q = new InsertChargeAdjReasonsQueryObj()
            {
                CheckID = CheckID,
                ChargeID = ChargeID
            };
            var uri = new Uri(ApiUrl + "insertchargeadjreasons");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Order is a free string forwarded unchanged inside the query object; nothing here
        /// restricts its values.
        /// </summary>
        public async Task<List<BulkBillingCharge>> GetChargesForBulkBilling(string Order)
        {
            var q = new GetChargesForBulkBillingQueryObj()
            {
                Order = Order
            };

            var uri = new Uri(ApiUrl + "getchargesforbulkbilling");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<BulkBillingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same BulkBillingCharge result as GetChargesForBulkBilling, narrowed by InvoiceID and
        /// ClmID.
        /// </summary>
        public async Task<List<BulkBillingCharge>> GetChargesForBulkBillingByInvoice(int InvoiceID, int ClmID)
        {
            var q = new GetChargesForBulkBillingByInvoiceQueryObj()
            {
                InvoiceID = InvoiceID,
                ClmID = ClmID
            };
            var uri = new Uri(ApiUrl + "getchargesforbulkbillingbyinvoice");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<BulkBillingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET "checkcharge/{ChargeID}" returning a list of strings. An empty list and a non-empty
        /// one both come back as a normal return; only HTTP or parse failures throw.
        /// </summary>
        public async Task<List<string>> CheckCharge(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"checkcharge/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<string>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts ChargeID, User and Reason. Reason is sent without validation, null included.
        /// </summary>
        public async Task<bool> VoidCharge(int ChargeID, string User, string Reason)
        {
            var q = new VoidChargeQueryObj()
            {
                ChargeID = ChargeID,
                User = User,
                Reason = Reason
            };
            var uri = new Uri(ApiUrl + "voidcharge");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike VoidCharge, this sends a GET with the ID in the path and carries no User or
        /// reason.
        /// </summary>
        public async Task<bool> UnvoidCharge(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"unvoidcharge/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Wraps PatientID and one ChargeDate in PatientChargeDateQueryObj; a single date is sent
        /// rather than a range.
        /// </summary>
        public async Task<List<ChargeBal>> GetChargeBalByDate(int PatientID, DateTime ChargeDate)
        {
            var q = new PatientChargeDateQueryObj()
            {
                PatientID = PatientID,
                ChargeDate = ChargeDate
            };
            var uri = new Uri(ApiUrl + "getchargebalbydate");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET "getchargestmt/{ID}" returning one ChargeStmt, the single-item form of
        /// GetChargeStmts.
        /// </summary>
        public async Task<ChargeStmt> GetChargeStmt(int ID)
        {
            var uri = new Uri(ApiUrl + $"getchargestmt/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargeStmt>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Copies all 25 filter values into one query object unchanged. Many are adjacent ints
        /// (IDs, Hold, HasPriPmt, Billed and others), so swapping two arguments still compiles and
        /// silently changes the filter. BalanceOperator and CptCode are free strings, and the lists
        /// may be null or empty as given.
        /// </summary>
        public async Task<List<ChargeReviewResult>> GetChargesForChargeReview(DateTime? DateFrom, DateTime? DateTo,
            int PatientID,
            int CaseTypeID, int FinCatID, int RendProvID, int ReferProvID, int TreatProvID, string CptCode,
            List<int> BillTo, List<int> Status, int Hold, List<int> BillType, int HasPriPmt, int HasSecPmt,
            int HasPatPmt, int Billed, DateTime? LastBilledFrom, DateTime? LastBilledTo, string BalanceOperator,
            int CarrierTypeID, int PriCarrID, int SecCarrID, int PriCarrierGroupID, int SecCarrierGroupID)
        {
            // Hold, HasPriPmt, HasSecPmt, HasPatPmt and Billed are ints rather than bools, so
            // whatever values they use are passed straight through.
            var q = new GetChargesForChargeReviewQueryObj()
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                PatientID = PatientID,
                CaseTypeID = CaseTypeID,
                FinCatID = FinCatID,
                RendProvID = RendProvID,
                ReferProvID = ReferProvID,
                TreatProvID = TreatProvID,
                CptCode = CptCode,
                BillTo = BillTo,
                Status = Status,
                Hold = Hold,
                BillType = BillType,
                HasPriPmt = HasPriPmt,
                HasSecPmt = HasSecPmt,
                HasPatPmt = HasPatPmt,
                Billed = Billed,
                LastBilledFrom = LastBilledFrom,
                LastBilledTo = LastBilledTo,
                BalanceOperator = BalanceOperator,
                CarrierTypeID = CarrierTypeID,
                PriCarrID = PriCarrID,
                SecCarrID = SecCarrID,
                PriCarrierGroupID = PriCarrierGroupID,
                SecCarrierGroupID = SecCarrierGroupID
            };
            // Endpoint for the filter form; the ID-list overload below uses
            // "getchargesforchargereviewbyid".
            var uri = new Uri(ApiUrl + "getchargesforchargereview");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeReviewResult>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Overload that sends the same query type with only IDs set, so every filter field from
        /// the other overload is left unset.
        /// </summary>
        public async Task<List<ChargeReviewResult>> GetChargesForChargeReview(List<int> IDs)
        {
            var q = new GetChargesForChargeReviewQueryObj()
            {
                IDs = IDs
            };
            var uri = new Uri(ApiUrl + "getchargesforchargereviewbyid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeReviewResult>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a ChargeRaw, as read by GetChargeRaw, with a nullable ChargeDate, an int Hold and
        /// an Onset string. Onset is a string, so no date parsing happens here.
        /// </summary>
        public async Task<bool> UpdateChargeForChargeReview(ChargeRaw chg, DateTime? ChargeDate, int Hold, string Onset)
        {
            var q = new UpdateChargeForChargeReviewQueryObj()
            {
                Chg = chg,
                ChargeDate = ChargeDate,
                Hold = Hold,
                Onset = Onset
            };
            var uri = new Uri(ApiUrl + "updatechargeforchargereview");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same ChargeID, BillToID and PatientInsID triple as SetChargeIns, posted through
        /// UpdateChargeInsQueryObj to "updatechargeins".
        /// </summary>
        public async Task<bool> UpdateChargeIns(int ChargeID, int BillToID, int PatientInsID)
        {
            var q = new UpdateChargeInsQueryObj()
            {
                ChargeID = ChargeID,
                BillToID = BillToID,
                PatientInsID = PatientInsID
            };
            var uri = new Uri(ApiUrl + "updatechargeins");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a new patient fin-cat ID for one charge together with User.
        /// </summary>
        public async Task<bool> UpdateChargePatientFinCat(int ChargeID, int PatFinCatID, string User)
        {
            var q = new UpdateChargePatientFinCatQueryObj()
            {
                ChargeID = ChargeID,
                PatFinCatID = PatFinCatID,
                User = User
            };
            var uri = new Uri(ApiUrl + "updatechargepatientfincat");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Identifies the row to remove by ChargeID plus BillToID, sent as a POST body rather than
        /// in the path.
        /// </summary>
        public async Task<bool> DeleteChargeIns(int ChargeID, int BillToID)
        {
            var q = new DeleteChargeInsQueryObj()
            {
                ChargeID = ChargeID,
                BillToID = BillToID
            };
            var uri = new Uri(ApiUrl + "deletechargeins");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET returning ChargePaymentLess items for one charge from "getnonpatientpmtsforcharge";
        /// GetChargePayments uses the same ID and shape against a different endpoint.
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetNonPatientPmtsForCharge(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"getnonpatientpmtsforcharge/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Payments for one charge, ID in the path, e.g. 31 gives "getchargepayments/31".
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetChargePayments(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"getchargepayments/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses GetChargesQueryObj with only IDs set, as GetChargesById does, but posts to
        /// "getchargepaymentsbyid" for payment rows.
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetChargePaymentsByID(List<int> IDs)
        {
            var q = new GetChargesQueryObj()
            {
                IDs = IDs
            };
            var uri = new Uri(ApiUrl + "getchargepaymentsbyid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a single ChargePaymentLess for a ChargeID and PmtID pair, not a list.
        /// </summary>
        public async Task<ChargePaymentLess> GetChargePaymentForPmtID(int ChargeID, int PmtID)
        {
            var q = new GetChargePaymentForPmtIDQueryObj()
            {
                ChargeID = ChargeID,
                PmtID = PmtID
            };
            var uri = new Uri(ApiUrl + "getchargepaymentforpmtid");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargePaymentLess>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reverse lookup: the ChargeBal rows for one payment ID placed in the path.
        /// </summary>
        public async Task<List<ChargeBal>> GetChargesForPmtID(int PmtID)
        {
            var uri = new Uri(ApiUrl + $"getchargesforpmtid/{PmtID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeBal>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient-and-dates filter returning payment rows; null bounds are forwarded unchanged.
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetChargePaymentsForPatient(int PatientID, DateTime? DateFrom,
            DateTime? DateTo)
        {
            var q = new GetChargePaymentsForPatientQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getchargepaymentsforpatient");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-level payment list, with the same five-value filter shape as GetChargesForCase.
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetChargePaymentsForCase(int PatientID, int PatientCaseID, int FinCatID,
            DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetChargePaymentsForCaseQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                FinCatID = FinCatID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getchargepaymentsforcase");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Carrier-and-dates filter returning ChargePaymentLess rows.
        /// </summary>
        public async Task<List<ChargePaymentLess>> GetCarrierChargePaymentLess(int CarrierID, DateTime? DateFrom,
            DateTime? DateTo)
        {
            var q = new GetCarrierChargePaymentLessQueryObj()
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getcarrierchargepaymentless");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargePaymentLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses DateRange itself as the request body. GetLastOutstandingChargeDate returns the same
        /// type.
        /// </summary>
        public async Task<List<LedgerChargeSummary>> GetLedgerChargeSummary(DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new DateRange()
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getledgerchargesummary");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<LedgerChargeSummary>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a GetOutstandingChargesQueryObj even though the endpoint is "getopencharges"; the
        /// query type name and the endpoint name differ.
        /// </summary>
        public async Task<List<OpenCharge>> GetOpenCharges(int PatientID, int PatientCaseID)
        {
            var q = new GetOutstandingChargesQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + "getopencharges");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OpenCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns one ChargeDiagnosis for a charge, ID in the path.
        /// </summary>
        public async Task<ChargeDiagnosis> GetChargeDiagnosis(int ChargeID)
        {
            var uri = new Uri(ApiUrl + $"getchargediagnosis/{ChargeID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargeDiagnosis>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Invoice-level list of ChargeDiag rows, the item type UpdateChargeDiags accepts.
        /// </summary>
        public async Task<List<ChargeDiag>> GetChargeDiagListByInvoiceID(int InvoiceID)
        {
            var uri = new Uri(ApiUrl + $"getchargediaglistbyinvoiceid/{InvoiceID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeDiag>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds one diagnosis row and returns the int found in the body. Rank is sent as given,
        /// with no check for clashes with existing ranks.
        /// </summary>
        public async Task<int> InsertChargeDiag(int ChargeID, int Rank, string Code, bool Point)
        {
            var q = new InsertChargeDiagQueryObj()
            {
                ChargeID = ChargeID,
                Rank = Rank,
                Code = Code,
                Point = Point
            };

            var uri = new Uri(ApiUrl + "insertchargediag");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates one ChargeDiag row by its own ID, not by ChargeID, with the same Rank, Code and
        /// Point fields used on insert.
        /// </summary>
        public async Task<bool> UpdateChargeDiag(int ID, int Rank, string Code, bool Point)
        {
            var q = new UpdateChargeDiagQueryObj()
            {
                ID = ID,
                Rank = Rank,
                Code = Code,
                Point = Point
            };
            var uri = new Uri(ApiUrl + "updatechargediag");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the whole Diags list for one charge in one request. An empty list is still posted,
        /// and what happens to rows missing from it is decided by the receiver.
        /// </summary>
        public async Task<bool> UpdateChargeDiags(int ChargeID, List<ChargeDiag> Diags)
        {
            var q = new UpdateChargeDiagsQueryObj()
            {
                ChargeID = ChargeID,
                Diags = Diags
            };
            var uri = new Uri(ApiUrl + "updatechargediags");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A delete requested by GET with the row ID in the path, e.g. 12 gives
        /// "deletechargediag/12".
        /// </summary>
        public async Task<bool> DeleteChargeDiag(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletechargediag/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient-and-dates filter returning InvoiceSummary rows.
        /// </summary>
        public async Task<List<InvoiceSummary>> GetInvoices(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetInvoicesQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getinvoices");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<InvoiceSummary>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-level invoice list, with the same five-value filter shape as the other ForCase
        /// methods.
        /// </summary>
        public async Task<List<InvoiceSummary>> GetInvoicesForCase(int PatientID, int PatientCaseID, int FinCatID,
            DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetInvoicesForCaseQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                FinCatID = FinCatID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getinvoicesforcase");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<InvoiceSummary>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET "deleteinvoice/{ID}" returning the boolean found in the body; a false result is
        /// returned, not thrown.
        /// </summary>
        public async Task<bool> DeleteInvoice(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteinvoice/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns IdAndDate pairs, the same type ExcludeAppointments and UnexcludeAppointments
        /// take, so results can be passed on to them directly.
        /// </summary>
        public async Task<List<IdAndDate>> GetPatientVisits(int PatientID, int PatientCaseID, int FinCatID,
            DateTime? DateFrom,
            DateTime? DateTo)
        {
            var q = new GetPatientVisitsQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                FinCatID = FinCatID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getpatientvisits");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDate>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Cpt is a free string forwarded unchanged with the PatientID.
        /// </summary>
        public async Task<List<ChargeLess>> GetPatientChargesByCpt(int PatientID, string Cpt)
        {
            var q = new GetPatientChargesByCptQueryObj()
            {
                PatientID = PatientID,
                Cpt = Cpt
            };
            var uri = new Uri(ApiUrl + "getpatientchargesbycpt");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeLess>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient and fin-cat filter returning ChargeSummaryForAR rows.
        /// </summary>
        public async Task<List<ChargeSummaryForAR>> GetChargeSummaryByPatient(int PatientID, int FinCatID)
        {
            var q = new GetChargeSummaryByPatientQueryObj()
            {
                PatientID = PatientID,
                FinCatID = FinCatID
            };
            var uri = new Uri(ApiUrl + "getchargesummarybypatient");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeSummaryForAR>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case form of GetChargeSummaryByPatient, with the case ID in the path and no fin-cat
        /// filter.
        /// </summary>
        public async Task<List<ChargeSummaryForAR>> GetChargeSummaryByPatientCase(int PatientCaseID)
        {
            var uri = new Uri(ApiUrl + $"getchargesummarybypatientcase/{PatientCaseID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeSummaryForAR>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// uDate is sent as UDate together with the patient and fin-cat IDs; the result is a PatAR
        /// list.
        /// </summary>
        public async Task<List<PatAR>> GetPatAR(DateTime uDate, int PatientID, int FinCatID)
        {
            var q = new GetPatARQueryObj()
            {
                UDate = uDate,
                PatientID = PatientID,
                FinCatID = FinCatID
            };
            var uri = new Uri(ApiUrl + "getpatar");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatAR>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case form of GetPatAR, with the same PatAR result.
        /// </summary>
        public async Task<List<PatAR>> GetPatCaseAR(DateTime uDate, int PatientCaseID)
        {
            var q = new GetPatCaseARQueryObj()
            {
                UDate = uDate,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + "getpatcasear");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatAR>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Three count endpoints share this shape: the PatientInsID goes in the path and an int is
        /// read from the body. The Pri and Sec variants below differ only by endpoint name.
        /// </summary>
        public async Task<int> GetCaseInsChargeCount(int PatientInsID)
        {
            var uri = new Uri(ApiUrl + $"getcaseinschargecount/{PatientInsID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same call as GetCaseInsChargeCount against "getcaseinschargecountpri".
        /// </summary>
        public async Task<int> GetCaseInsChargeCountPri(int PatientInsID)
        {
            var uri = new Uri(ApiUrl + $"getcaseinschargecountpri/{PatientInsID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same call as GetCaseInsChargeCount against "getcaseinschargecountsec".
        /// </summary>
        public async Task<int> GetCaseInsChargeCountSec(int PatientInsID)
        {
            var uri = new Uri(ApiUrl + $"getcaseinschargecountsec/{PatientInsID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// POST form of the count, adding InsBillToID and ChargeBillToID, which do not fit in the
        /// single path segment the other counts use.
        /// </summary>
        public async Task<int> GetCaseInsChargeCountWithBillTo(int PatientInsID, int InsBillToID, int ChargeBillToID)
        {
            var q = new GetCaseInsChargeCountWithBillToQueryObj()
            {
                PatientInsID = PatientInsID,
                InsBillToID = InsBillToID,
                ChargeBillToID = ChargeBillToID
            };
            var uri = new Uri(ApiUrl + "getcaseinschargecountwithbillto");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Nine analysis options copied unchanged into the query. Threshold is an int with no range
        /// check here, and Criteria is a free string.
        /// </summary>
        public async Task<List<CptAnalysis>> GetChargeCptAnalysis(bool IncludePayerID, bool IncludeMasterCarrier,
            bool IncludeCarrier,
            DateTime? DateFrom, DateTime? DateTo, string Criteria, bool NonZeroUnitPrice, bool NonZeroPriPayment,
            int Threshold)
        {
            var q = new GetChargeCptAnalysisQueryObj()
            {
                IncludePayerID = IncludePayerID,
                IncludeMasterCarrier = IncludeMasterCarrier,
                IncludeCarrier = IncludeCarrier,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Criteria = Criteria,
                NonZeroUnitPrice = NonZeroUnitPrice,
                NonZeroPriPayment = NonZeroPriPayment,
                Threshold = Threshold
            };
            var uri = new Uri(ApiUrl + "getchargecptanalysis");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CptAnalysis>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET returning a decimal. Calculate3MonthAvi also returns a decimal from its own
        /// endpoint; this class adds no caching, so every call reaches the server.
        /// </summary>
        public async Task<decimal> Get3MonthAvi()
        {
            var uri = new Uri(ApiUrl + "get3monthavi");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<decimal>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Decimal total read from the body. CalculateOutstandingCharges is a separate call that
        /// returns only a bool.
        /// </summary>
        public async Task<decimal> GetOutstandingCharges()
        {
            var uri = new Uri(ApiUrl + "getoutstandingcharges");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<decimal>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns only the boolean found in the body; any figures have to be fetched separately,
        /// for example with GetOutstandingCharges.
        /// </summary>
        public async Task<bool> CalculateOutstandingCharges()
        {
            var uri = new Uri(ApiUrl + "calculateoutstandingcharges");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a decimal directly, unlike CalculateOutstandingCharges, which returns a bool.
        /// </summary>
        public async Task<decimal> Calculate3MonthAvi()
        {
            var uri = new Uri(ApiUrl + "calculate3monthavi");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<decimal>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Date-window filter returning OutstandingCharge rows; both bounds may be null and are
        /// forwarded as null.
        /// </summary>
        public async Task<List<OutstandingCharge>> GetOutstandingChargesByDate(DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetOutstandingChargesByDateQueryObj()
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getoutstandingchargesbydate");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OutstandingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a DateRange rather than a single date, the same type GetLedgerChargeSummary
        /// sends as its body.
        /// </summary>
        public async Task<DateRange> GetLastOutstandingChargeDate()
        {
            var uri = new Uri(ApiUrl + "getlastoutstandingchargedate");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<DateRange>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns OutstandingCharge rows for the window, the same item type as
        /// GetOutstandingChargesByDate.
        /// </summary>
        public async Task<List<OutstandingCharge>> GetExcludedPatientVisits(DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetExcludedPatientVisitsQueryObj()
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getexcludedpatientvisits");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OutstandingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses GetExcludedPatientVisitsQueryObj for its date window, but posts to
        /// "getoverduevisitcount" and reads back an int.
        /// </summary>
        public async Task<int> GetOverdueVisitCount(DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetExcludedPatientVisitsQueryObj()
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getoverduevisitcount");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes no filter and returns a ValueAndTotal read from the body.
        /// </summary>
        public async Task<ValueAndTotal> GetOverdueVisitCalc()
        {
            var uri = new Uri(ApiUrl + "getoverduevisitcalc");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ValueAndTotal>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Also reuses GetExcludedPatientVisitsQueryObj, so the same date pair drives both the
        /// count above and this list.
        /// </summary>
        public async Task<List<OutstandingCharge>> GetOverdueVisits(DateTime? DateFrom, DateTime? DateTo)
        {
            var q = new GetExcludedPatientVisitsQueryObj()
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getoverduevisits");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OutstandingCharge>>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes IdAndDate pairs, such as those from GetPatientVisits, and posts them all in one
        /// request. An empty list is still sent.
        /// </summary>
        public async Task<bool> ExcludeAppointments(List<IdAndDate> IDs)
        {
            var q = new ExcludeAppointmentsQueryObj()
            {
                IDs = IDs
            };
            var uri = new Uri(ApiUrl + "excludeappointments");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of ExcludeAppointments: the same IdAndDate list, posted through its own
        /// query type to "unexcludeappointments".
        /// </summary>
        public async Task<bool> UnexcludeAppointments(List<IdAndDate> IDs)
        {
            var q = new UnexcludeAppointmentsQueryObj()
            {
                IDs = IDs
            };
            var uri = new Uri(ApiUrl + "unexcludeappointments");
            try
            {
                using (var response =
                       await Client.PostAsync(uri,
                           new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Standard dispose pattern. GC.SuppressFinalize runs after Dispose(true), so a subclass
        /// that adds a finalizer will not have it run once Dispose has been called.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty, so disposing releases nothing: Client belongs to the UserAuth it came from and
        /// stays open. Subclasses can override this to release resources of their own.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
