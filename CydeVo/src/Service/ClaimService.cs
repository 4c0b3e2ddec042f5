/*
 * Wraps the server's claim endpoints. Each request method builds a URL from the base path fixed in
 * the constructor, then sends either a GET with any ID in the path or a POST with a query object
 * serialized to JSON. It checks the status and turns the response body into a typed result through
 * JsonHelpers; three file methods instead return the raw body text. The constructor reads the base
 * URL, database name and client from a UserAuth, and these stay fixed for the instance's life.
 * Methods keep nothing between calls, so none needs another to run first, and each rethrows any
 * failure inside its try block as a plain Exception that keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Claim Service provides access to Claim API calls 
    /// </summary>
    public class ClaimService : IDisposable
    {
        /// <summary>
        /// Base address for every request. It ends in a slash so endpoint names can be appended
        /// directly: auth.ApiUrl "A" and DbName "B" give "A/claim/B/", so GetClaim(7) requests
        /// "A/claim/B/getclaim/7". A trailing slash on auth.ApiUrl is not trimmed, so "A/" would
        /// give "A//claim/B/". It is assigned once in the constructor and read-only after.
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// Taken from the UserAuth rather than created here, so it is shared with anything else
        /// holding the same UserAuth. This class's Dispose does not release it, so its lifetime
        /// belongs to whoever built the UserAuth.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// instantiate Claim Service
        /// </summary>
        /// <param name="auth"></param>
        public ClaimService(UserAuth auth)
        {
            // Save base url
            ApiUrl = $"{auth.ApiUrl}/claim/{auth.DbName}/";

            // Save  HTTp client
            Client = auth.Client ;
        }

        /// <summary>
        /// fetch list of Claim ADJ Group Codes
        /// </summary>
        /// <returns></returns>
        public async Task<List<IdAndDesc>> GetClaimAdjGroupCodes()
        {
            // setup the request
            var uri = new Uri(ApiUrl + "getclaimadjgroupcodes");

            // The Uri is built before this try, so a malformed base address escapes as the
            // original UriFormatException. Failures in sending, the status check or parsing are
            // rewrapped by the catch below.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws here, before the body is read, so an error
                        // response never reaches the JSON parser; the using block still disposes
                        // the response on that path.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // Every caught failure becomes a plain Exception with the same message. The
                // original type, inner exception and stack trace are not carried over, so callers
                // cannot tell an HTTP error from a parse error by catching a specific type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of Claim ADJ Reason Codes
        /// </summary>
        /// <returns></returns>
        public async Task<List<ClaimAdjReasonCode>> GetClaimAdjReasonCodes()
        {
            // setup the request
            var uri = new Uri(ApiUrl + "getclaimadjreasoncodes");

            // Same GET-and-parse shape as the group codes, but the body is read as a list of
            // ClaimAdjReasonCode rather than IdAndDesc. The request carries no filter or argument
            // of any kind.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Reached only after the awaited GET completes; the status must be a
                        // success before the list is deserialized from the body.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimAdjReasonCode>>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // Rewraps into a plain Exception, so a caller that needs the status code or JSON
                // error detail only has the message text to go on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of PLB Adj Reason Codes
        /// </summary>
        /// <returns></returns>
        public async Task<List<IdAndDesc>> GetPlbAdjReasons()
        {
            // setup the request
            var uri = new Uri(ApiUrl + "getplbadjreasons");

            // Parses the body as IdAndDesc, the same element type GetClaimAdjGroupCodes returns,
            // so both lists can feed the same consumer code. No argument is sent.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Fails fast on a non-success status; an empty list and a failed request
                        // are therefore distinguishable, since the latter throws instead of
                        // returning.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // Same rewrap as every other method here: only ex.Message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert Claim Adj Reason Code
        /// </summary>
        /// <returns></returns>
        public async Task<int> InsertClaimAdjReasonCode(string Code, string Description, bool ToAdj, bool ToDeductible, bool DeductFromPaid, bool DeductForAllowed)
        {
            // setup the request
            var req = new InsertClaimAdjReasonCodeQueryObj
                {
                    Code = Code,
                    Description = Description,
                    ToAdj = ToAdj,
                    ToDeductible = ToDeductible,
                    DeductFromPaid = DeductFromPaid,
                    DeductForAllowed = DeductForAllowed,
                };

            // The six arguments travel only in the JSON body built above; the URL is the bare
            // endpoint name with no ID or query string.
            var uri = new Uri(ApiUrl + "insertclaimadjreasoncode");

            // The StringContent and the JsonHelpers.ToJson call sit inside the using expression,
            // so a serialization failure is also caught and rewrapped below. This differs from a
            // Uri failure, which happens before the try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // StringContent with UTF8 and "application/json" sends a content type of
                        // application/json with a utf-8 charset; the reply must still carry a
                        // success status before it is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // The int result is never produced on failure; the caller gets this rewrapped
                // Exception instead.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Update single field on Claim Adj Reason Code
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateClaimAdjReasonCodeField(int ID, string Field, object Value)
        {
            // setup the request
            var req = new UpdateClaimAdjReasonCodeQueryObj
                {
                    ID = ID,
                    Field = Field,
                    Value = Value
                };

            // Field and Value are sent exactly as given. Value is typed object, so its JSON form
            // depends on its runtime type and on JsonHelpers.ToJson; nothing here checks that
            // Value suits the named Field.
            var uri = new Uri(ApiUrl + "updateclaimadjreasoncodefield");

            // One POST changes one field; updating several fields of the same record takes one
            // call per field, each with its own round trip.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The body is read as a bool whose meaning is set by the server. A
                        // transport or status failure throws rather than returning false, so false
                        // always means the server answered successfully.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure; the ID, Field and Value are not added to the message, so
                // the caller must log them if needed.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delete Claim Adj Reason Codes
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DeleteClaimAdjReasonCode(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"deleteclaimadjreasoncode/{ID}");

            // The ID goes in the path of a GET with no body: ID 42 gives
            // ".../deleteclaimadjreasoncode/42". A negative ID keeps its minus sign in the path.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // The status check runs before the bool is parsed, so a failed delete
                        // surfaces as an exception rather than as false.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Callers see only the message text of whatever went wrong during the delete
                // request.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Create Bill Master
        /// </summary>
        /// <param name="User"></param>
        /// <param name="EntityID"></param>
        /// <param name="BillTypeID"></param>
        /// <param name="EDISetupID"></param>
        /// <returns></returns>
        public async Task<int> CreateBillMaster(string User, int EntityID, int BillTypeID, int EDISetupID)
        {
            // setup the request
            var req = new CreateBillMasterQueryObj
                {
                    EntityID = EntityID,
                    BillTypeID = BillTypeID,
                    User = User,
                    EDISetupID = EDISetupID,
                };

            // The four values travel in the JSON body, with User included alongside the three
            // numeric IDs; the URL holds only the endpoint name.
            var uri = new Uri(ApiUrl + "createbillmaster");

            // Serialization of the CreateBillMasterQueryObj happens inside this try, so a ToJson
            // failure is rewrapped like a network failure.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Requires a success status before the body is parsed as an int; what that
                        // int identifies is defined by the server.
                        response.EnsureSuccessStatusCode();

                    // get the resonse
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // On failure no int is returned and the caller gets only the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copy BillMaster
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="User"></param>
        /// <param name="FileName"></param>
        /// <param name="FileNumber"></param>
        /// <returns></returns>
        public async Task<int> CopyBillMaster(int ID, string User, string FileName, string FileNumber)
        {
            // setup the request
            var req = new CopyBillMasterQueryObj
                {
                    ID = ID,
                    User = User,
                    FileName = FileName,
                    FileNumber = FileNumber
                };

            // ID, User, FileName and FileNumber go in the body; FileNumber is a string here, not
            // an int, so any formatting is the caller's.
            var uri = new Uri(ApiUrl + "copybillmaster");

            // Same POST-and-parse sequence as CreateBillMaster, differing only in the query object
            // and endpoint name.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status stops the copy result from being parsed, even if
                        // the server sent a number in an error body.
                        response.EnsureSuccessStatusCode();

                    // get the resonse
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // Rewrapped failure; the int result is produced only on the success path.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Update BillMaster Billed flag & Date
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public async Task<bool> UpdateBillMasterBilled(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"updatebillmasterbilled/{ID}");

            // Only the ID is sent, in the path of a GET; no flag value or date travels from this
            // side.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Success status is required before the bool is read; a transport failure
                        // throws instead of returning false.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message of the failure reaches the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Create new Ins Check and ClaimTrans,Claim, & Bill for selected invoice
        /// </summary>
        /// <param name="InvoiceID"></param>
        /// <param name="ClmID"></param>
        /// <param name="BillToID"></param>
        /// <param name="BillTypeID"></param>
        /// <returns></returns>
        public async Task<int> CreateClaim(int InvoiceID, int ClmID, int BillToID, int BillTypeID, int BillMasterID, string User)
        {
            // setup the request
            var req = new CreateClaimQueryObj
                {
                    InvoiceID = InvoiceID,
                    ClmID = ClmID,
                    BillToID = BillToID,
                    BillTypeID = BillTypeID,
                    BillMasterID = BillMasterID,
                    User = User
                };

            // All six values, including BillMasterID and User, travel in the JSON body of a single
            // POST; the URL is the bare endpoint name.
            var uri = new Uri(ApiUrl + "createclaim");

            // Serializing the CreateClaimQueryObj, sending it and reading the int reply all happen
            // inside this try, so any of them failing lands in the catch below.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing, so an error body is never turned into an int.
                        response.EnsureSuccessStatusCode();

                    // get the resonse
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // The caller cannot tell a network failure from a parse failure except by message
                // text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Create new Ins Check and ClaimTrans,Claim, & Bill for selected charges
        /// </summary>
        /// <param name="InvoiceID"></param>
        /// <param name="ClmID"></param>
        /// <param name="BillToID"></param>
        /// <param name="BillTypeID"></param>
        /// <returns></returns>
        public async Task<int> CreateClaimForCharges(int InvoiceID, int ClmID, int BillToID, int BillTypeID, int BillMasterID, string User, List<int> ChgIds)
        {
            // setup the request
            var req = new CreateClaimForChargesQueryObj
                {
                    InvoiceID = InvoiceID,
                    ClmID = ClmID,
                    BillToID = BillToID,
                    BillTypeID = BillTypeID,
                    BillMasterID = BillMasterID,
                    User = User,
                    ChgIds = ChgIds,
                };

            // Same fields as CreateClaim plus ChgIds; the whole list is serialized into the body,
            // so its length decides the request size.
            var uri = new Uri(ApiUrl + "createclaimforcharges");

            // One POST carries every charge ID at once; there is no batching or splitting of a
            // long ChgIds list here.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A success status is required before the int reply is parsed.
                        response.EnsureSuccessStatusCode();

                    // get the resonse
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                    
                }
            }
            catch (Exception ex)
            {
                // Rewraps; the charge IDs that were sent are not included in the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delete Claims and Related records
        /// </summary>
        /// <returns></returns>
        public async Task<bool> RollbackClaims(string User, List<int> ClaimIds)
        {
            // setup the request
            var req = new RollbackClaimsQueryObj
                {
                    User = User,
                    ClaimIds = ClaimIds
                };

            // User and the full ClaimIds list go in one JSON body, so every claim in the list is
            // sent in the same request.
            var uri = new Uri(ApiUrl + "rollbackclaims");

            // Serialization of the list happens inside this try, so a failure there is rewrapped
            // like any other.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool comes from the server only after a success status; a failed
                        // request throws instead of yielding false.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives the rewrap.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delete Claims
        /// </summary>
        /// <param name="ClaimIds"></param>
        /// <returns></returns>
        public async Task<bool> DeleteClaims(List<int> ClaimIds)
        {
            // setup the request
            var req = new DeleteClaimsQueryObj
                {
                    ClaimIds = ClaimIds,
                };

            // Unlike RollbackClaims, only the ID list is sent and no User value goes with it.
            var uri = new Uri(ApiUrl + "deleteclaims");

            // The whole ClaimIds list is sent in a single POST body.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Status is checked before the bool reply is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped as a plain Exception with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delete Claim
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public async Task<bool> DeleteClaim(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"deleteclaim/{ID}");

            // A GET with the claim ID in the path, e.g. ID 9 gives ".../deleteclaim/9"; it is the
            // single-ID form of DeleteClaims.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws here, so false only ever comes from a
                        // successful reply.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // The caller receives only the message of the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Get Claim Status History by Claim ID
        /// </summary>
        /// <returns></returns>
        public async Task<List<LogEntry>> GetClaimHistory(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimhistory/{ClaimID}");

            // The claim ID is placed in the path; the reply is parsed as a list of LogEntry.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before the history list is deserialized.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<LogEntry>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps; no partial history is ever returned.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim by ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public async Task<Claim> GetClaim(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaim/{ID}");

            // A GET with the ID in the path: ID 15 requests ".../getclaim/15". The body is parsed
            // as a single Claim.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Status is checked before parsing; what an unknown ID yields depends on
                        // the server's reply and JsonHelpers.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<Claim>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message of the failure reaches the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Get claim carrier id
        /// </summary>
        /// <param name="ClaimID"></param>
        /// <returns></returns>
        public async Task<int> GetClaimCarrierID(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimcarrierid/{ClaimID}");

            // The claim ID goes in the path, and the reply is parsed as a bare int rather than an
            // object.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws before the int is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped; no default int is returned on failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch patient's claims
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<Claim>> GetPatientClaims(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetPatientClaimsQueryObj
                {
                    PatientID = PatientID,
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                };

            // DateFrom and DateTo are nullable and copied into the query object as-is, so a null
            // bound is sent as null rather than replaced by a default date.
            var uri = new Uri(ApiUrl + "getpatientclaims");

            // The dates are serialized by JsonHelpers.ToJson, so their wire format is decided
            // there, not in this method.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Status is checked before the Claim list is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<Claim>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps; the filter values are not included in the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch patient's claims by carrier group ID
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="CarrierGroupID"></param>
        /// <returns></returns>
        public async Task<List<Claim>> GetPatientClaimsByCarrierGroup(int PatientID, int CarrierGroupID)
        {
            // setup the request
            var req = new GetPatientClaimsByCarrierGroupQueryObj
                {
                    PatientID = PatientID,
                    CarrierGroupID = CarrierGroupID,
                };

            // Only PatientID and CarrierGroupID are sent; there is no date range, unlike
            // GetPatientClaims.
            var uri = new Uri(ApiUrl + "getpatientclaimsbycarriergroup");

            // Same POST-and-parse shape as the other patient claim queries.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before the list is deserialized into Claim objects.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<Claim>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch patient's claims by case ID
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="PatientCaseID"></param>
        /// <param name="FinCatID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<Claim>> GetPatientClaimsByCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetPatientClaimsByCaseQueryObj
                {
                    PatientID = PatientID,
                    PatientCaseID = PatientCaseID,
                    FinCatID = FinCatID,
                    DateFrom = DateFrom,
                    DateTo = DateTo
                };

            // Adds PatientCaseID and FinCatID to the patient and nullable date filters; all five
            // go in the body.
            var uri = new Uri(ApiUrl + "getpatientclaimsbycase");

            // Serialization of the five filter values happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The list is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<Claim>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch carrier claims
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<Claim>> GetCarrierClaims(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetCarrierClaimsQueryObj
                {
                    CarrierID = CarrierID,
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                };

            // Filters by CarrierID with the same nullable date range as the patient queries; a
            // null bound is sent as null.
            var uri = new Uri(ApiUrl + "getcarrierclaims");

            // Same POST-and-parse sequence as GetPatientClaims, but with a carrier query object.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before the Claim list is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<Claim>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps any failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert Claim Memo record for new log entry
        /// </summary>
        /// <param name="ClaimID"></param>
        /// <returns></returns>
        public async Task<bool> InsertClaimMemo(string User, int ClaimID, string Value)
        {
            // setup the request
            var req = new InsertClaimMemoQueryObj
                {
                    User = User,
                    ClaimID = ClaimID,
                    Value = Value,
                };

            // User, ClaimID and the memo text Value all go in the JSON body, so the text needs no
            // URL escaping.
            var uri = new Uri(ApiUrl + "insertclaimmemo");

            // The memo text is serialized inside this try, so a ToJson failure is rewrapped too.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool reply is read only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim Trans for a Claim
        /// </summary>
        /// <param name="ClaimID"></param>
        /// <returns></returns>
        public async Task<List<ClaimTran>> GetClaimTrans(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimtrans/{ClaimID}");

            // The claim ID goes in the path; the reply is parsed as a list of ClaimTran.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Status is checked before the transactions are parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimTran>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps; no partial list is returned.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Patient's Claim Tran
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<ClaimTran>> GetPatientClaimTrans(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetPatientClaimTransQueryObj
                {
                    PatientID = PatientID,
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                };

            // The transaction-level counterpart of GetPatientClaims, with the same three filters;
            // null dates are sent unchanged.
            var uri = new Uri(ApiUrl + "getpatientclaimtrans");

            // Sends the filters as JSON and parses a ClaimTran list.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before deserializing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimTran>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Patient's Claim Tran filter by patient id, case id, and fin cat id
        /// </summary>
        /// <param name="PatientID"></param>
        /// <param name="PatientCaseID"></param>
        /// <param name="FinCatID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<ClaimTran>> GetPatientClaimTransByCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetPatientClaimTransByCaseQueryObj
                {
                    PatientID = PatientID,
                    PatientCaseID = PatientCaseID,
                    FinCatID = FinCatID,
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                };

            // The same five filters as GetPatientClaimsByCase, but the reply is parsed as
            // transactions rather than claims.
            var uri = new Uri(ApiUrl + "getpatientclaimtransbycase");

            // Serialization and sending both happen inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The list is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimTran>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Carrier's Claim Tran
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <param name="DateFrom"></param>
        /// <param name="DateTo"></param>
        /// <returns></returns>
        public async Task<List<ClaimTran>> GetCarrierClaimTrans(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            // setup the request
            var req = new GetCarrierClaimTransQueryObj
                {
                    CarrierID = CarrierID,
                    DateFrom = DateFrom,
                    DateTo = DateTo,
                };

            // The carrier filter with a nullable date range, returning ClaimTran rows rather than
            // Claim rows.
            var uri = new Uri(ApiUrl + "getcarrierclaimtrans");

            // Same POST shape as GetCarrierClaims.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimTran>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim IDs by Charge ID
        /// </summary>
        /// <param name="ChargeID"></param>
        /// <returns></returns>
        public async Task<List<int>> GetChargeClaimIDs(int ChargeID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getchargeclaimids/{ChargeID}");

            // The charge ID goes in the path, and the reply is parsed as a plain list of ints.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws before the ID list is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<int>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Fetch Claims for Billing
        /// </summary>
        /// <param name="BillMasterID"></param>
        /// <returns></returns>
        public async Task<List<BillingClaim>> GetClaimsForBilling(int BillMasterID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimsforbilling/{BillMasterID}");

            // The bill master ID goes in the path; the reply is parsed as a list of BillingClaim.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before deserializing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<BillingClaim>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Fetch Bill Detail IDs for Claims
        /// </summary>
        /// <param name="BillMasterID"></param>
        /// <returns></returns>
        public async Task<List<int>> GetBillDetailList(int BillMasterID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getbilldetaillist/{BillMasterID}");

            // Takes a bill master ID in the path and parses the reply as a list of ints.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Status is checked before the ints are parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<int>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Delete billmaster and billdetails
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DeleteBillMaster(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"deletebillmaster/{ID}");

            // A GET with the bill master ID in the path, e.g. ID 3 gives ".../deletebillmaster/3".
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A failed request throws, so false only comes from a successful reply.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped as a plain Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim Report for Claims
        /// </summary>
        /// <returns></returns>
        public async Task<List<ClaimReport>> GetClaimReport(int BillMasterID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimreport/{BillMasterID}");

            // Keyed by bill master ID in the path; the reply is parsed as a list of ClaimReport.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before deserializing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimReport>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim Report Details for Claims
        /// </summary>
        /// <returns></returns>
        public async Task<List<ClaimReportDetail>> GetClaimReportDetail(int BillMasterID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimreportdetail/{BillMasterID}");

            // Same bill master key as GetClaimReport, but the reply is parsed as ClaimReportDetail
            // rows.
            try 
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Status is checked before the rows are parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ClaimReportDetail>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim Box22 values
        /// </summary>
        /// <param name="ClaimID"></param>
        /// <returns></returns>
        public async Task<CodeAndValue> GetClaimBox22(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimbox22/{ClaimID}");

            // The claim ID goes in the path; the reply is parsed as a single CodeAndValue.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before the object is parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<CodeAndValue>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The write counterpart of GetClaimBox22: it sends ClaimID, Code and RefNo in one JSON
        /// body and reads back a bool.
        /// </summary>
        public async Task<bool> UpdateBox22(int ClaimID, string Code, string RefNo)
        {
            // setup the request
            var req = new UpdateBox22QueryObj
                {
                    ClaimID = ClaimID,
                    Code = Code,
                    RefNo = RefNo
                };

            // The endpoint name alone; all three values travel in the body.
            var uri = new Uri(ApiUrl + "updatebox22");

            // Serialization, send and parse all sit inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Get EdiSetup
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public async Task<EdiSetup> GetEdiSetup(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getedisetup/{ID}");

            // Fetches one EdiSetup by the ID in the path.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before deserializing the setup.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<EdiSetup>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the response body as text with no JSON parsing, unlike most methods here. If the
        /// server sends a JSON string literal, its quotes and escapes stay in the returned text.
        /// </summary>
        public async Task<string> GetEdiFileData(int BillMasterID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getedifiledata/{BillMasterID}");

            // Only the status check stands between the request and the raw body; there is no
            // deserialization step that could fail.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws here, so an error page is never returned as
                        // if it were file data.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                // Rewraps; the caller gets no partial text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of ERN Summary
        /// </summary>
        /// <returns></returns>
        public async Task<List<ErnSummary>> GetErnSummaryList()
        {
            // setup the request
            var uri = new Uri(ApiUrl + "geternsummarylist");

            // A GET with no arguments; the reply is parsed as a list of ErnSummary.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Status is checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnSummary>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// feth list of ERN Checks
        /// </summary>
        /// <param name="Month"></param>
        /// <param name="Year"></param>
        /// <returns></returns>
        public async Task<List<ErnCheck>> GetErnChecks(int Month, int Year)
        {
            // setup the request
            var req = new GetErnChecksQueryObj
                {
                    Month = Month,
                    Year = Year
                };

            // Month and Year are sent as plain ints with no range check here, so a Month of 13 is
            // passed through unchanged to the server.
            var uri = new Uri(ApiUrl + "geternchecks");

            // Serializing the month and year happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The list is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnCheck>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of ERN Check Adjs
        /// </summary>
        /// <param name="ErnCheckIDs"></param>
        /// <returns></returns>
        public async Task<List<ErnCheckAdj>> GetErnCheckAdjs(List<int> ErnCheckIDs)
        {
            // setup the request
            var req = new GetErnCheckAdjsQueryObj
                {
                    ErnCheckIDs = ErnCheckIDs
                };

            // Takes a list of ERN check IDs in the body, the same input shape as GetErnClaims,
            // GetErnTrans and GetErnTranAdjs; only the endpoint and the result type differ.
            var uri = new Uri(ApiUrl + "geterncheckadjs");

            // The whole ID list goes in one POST.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before the adjustments are parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnCheckAdj>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of ERN Claims
        /// </summary>
        /// <param name="ErnCheckIDs"></param>
        /// <returns></returns>
        public async Task<List<ErnClaim>> GetErnClaims(List<int> ErnCheckIDs)
        {
            // setup the request
            var req = new GetErnClaimsQueryObj
                {
                    ErnCheckIDs = ErnCheckIDs
                };

            // Same check-ID list as GetErnCheckAdjs, parsed here into ErnClaim rows.
            var uri = new Uri(ApiUrl + "geternclaims");

            // One POST carries every check ID.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The status is checked before deserializing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnClaim>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of ERN Claim Trans
        /// </summary>
        /// <param name="ErnCheckIDs"></param>
        /// <returns></returns>
        public async Task<List<ErnTran>> GetErnTrans(List<int> ErnCheckIDs)
        {
            // setup the request
            var req = new GetErnTransQueryObj
                {
                    ErnCheckIDs = ErnCheckIDs
                };

            // Same check-ID list again, with the reply parsed into ErnTran rows.
            var uri = new Uri(ApiUrl + "geterntrans");

            // Serialization of the list happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnTran>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// fetch list of ERN Tran Adjs
        /// </summary>
        /// <param name="ErnCheckIDs"></param>
        /// <returns></returns>
        public async Task<List<ErnTranAdj>> GetErnTranAdjs(List<int> ErnCheckIDs)
        {
            // setup the request
            var req = new GetErnTranAdjsQueryObj
                {
                    ErnCheckIDs = ErnCheckIDs
                };

            // Same check-ID list, with the reply parsed into ErnTranAdj rows.
            var uri = new Uri(ApiUrl + "geterntranadjs");

            // Sends the list in one POST.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status throws before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<ErnTranAdj>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delete ERN File
        /// </summary>
        /// <param name="ID">The erncheck id.</param>
        /// <returns></returns>
        public async Task<bool> DeleteErnFile(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"deleteernfile/{ID}");

            // A GET with the ERN check ID in the path, e.g. ID 5 gives ".../deleteernfile/5".
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A failed request throws, so false only comes from a successful reply.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Update ErnCheck Carrier Group ID
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateErnCheckCarrierGroupID(int ErnCheckID, int CarrierGroupID)
        {
            // setup the request
            var req = new ErnCheckQueryObj
                {
                    ErnCheckID = ErnCheckID,
                    CarrierGroupID = CarrierGroupID
                };

            // The path segment is sent with its capitals exactly as written, unlike the lower-case
            // endpoint names used elsewhere in this class; both IDs travel in the body.
            var uri = new Uri(ApiUrl + "UpdateErnCheckCarrierGroupID");

            // Serialization of the ErnCheckQueryObj happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool reply is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// Update ERN Tran
        /// </summary>
        /// <param name="ID">The tran id.</param>
        /// <param name="ChargeID">The charge identifier.</param>
        /// <param name="ClaimID">The claim identifier.</param>
        /// <returns></returns>
        public async Task<bool> UpdateErnTran(int ID, int ChargeID, int ClaimID)
        {
            // setup the request
            var req = new UpdateErnTranQueryObj
                {
                    ID = ID,
                    ChargeID = ChargeID,
                    ClaimID = ClaimID
                };

            // The tran ID, ChargeID and ClaimID are sent together, so both links are set by one
            // request.
            var uri = new Uri(ApiUrl + "updateerntran");

            // One POST with all three values.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing the bool.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reset ERN Tran ChargeID for a given ErnClaimID
        /// </summary>
        /// <returns></returns>
        public async Task<bool> ResetErnTranChargeID(int ErnClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"reseterntranchargeid/{ErnClaimID}");

            // The path carries an ErnClaimID, not a tran ID, so a single call addresses every tran
            // the server ties to that claim.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws before the bool is read.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Update ERN Tran ChargeID
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateErnTranChargeID(int ID, int ChargeID)
        {
            // setup the request
            var req = new UpdateErnTranChargeIDQueryObj
                {
                    ID = ID,
                    ChargeID = ChargeID,
                };

            // Sets ChargeID alone on one tran by its ID; UpdateErnTran sets ChargeID and ClaimID
            // together.
            var uri = new Uri(ApiUrl + "updateerntranchargeid");

            // Serialization and sending both happen inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Update ERN Check Adj
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Notes"></param>
        /// <returns></returns>
        public async Task<bool> UpdateErnCheckAdjNotes(int ID, string Notes)
        {
            // setup the request
            var req = new UpdateErnCheckAdjNotesQueryObj
                {
                    ID = ID,
                    Notes = Notes
                };

            // Notes go in the JSON body, so free text needs no URL escaping.
            var uri = new Uri(ApiUrl + "updateerncheckadjnotes");

            // Serialization of the notes happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets the patient on one ERN check adjustment; ID and PatientID go in the JSON body and a
        /// bool comes back.
        /// </summary>
        public async Task<bool> UpdateErnCheckAdjPatientID(int ID, int PatientID)
        {
            // setup the request
            var req = new UpdateErnCheckAdjPatientIDQueryObj
                {
                    ID = ID,
                    PatientID = PatientID
                };

            // The bare endpoint name; both values travel in the body.
            var uri = new Uri(ApiUrl + "updateerncheckadjpatientid");

            // Serialization, send and parse all sit inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing the bool.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Marks one ERN claim with a Reason string sent in the body; UpdateErnClaimUnignore takes
        /// only an ID for the reverse call.
        /// </summary>
        public async Task<bool> UpdateErnClaimIgnored(int ID, string Reason)
        {
            // setup the request
            var req = new UpdateErnClaimIgnoredQueryObj
                {
                    ID = ID,
                    Reason = Reason
                };

            // ID and Reason both travel in the body.
            var uri = new Uri(ApiUrl + "updateernclaimignored");

            // One POST carries both values.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status throws before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the message only.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ERN check counterpart of UpdateErnClaimIgnored, with the same ID and Reason body
        /// shape but a different endpoint.
        /// </summary>
        public async Task<bool> UpdateErnCheckIgnored(int ID, string Reason)
        {
            // setup the request
            var req = new UpdateErnCheckIgnoredQueryObj
                {
                    ID = ID,
                    Reason = Reason
                };

            // The bare endpoint name; both values travel in the body.
            var uri = new Uri(ApiUrl + "updateerncheckignored");

            // Serialization happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before reading the bool.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with only the ERN claim ID in the path, e.g. ID 8 gives
        /// ".../updateernclaimunignore/8"; no reason text is sent.
        /// </summary>
        public async Task<bool> UpdateErnClaimUnignore(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"updateernclaimunignore/{ID}");

            // No body is sent; the whole request is the URL.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A failed request throws rather than returning false.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets CarrierID on one ERN claim; both values go in the JSON body.
        /// </summary>
        public async Task<bool> UpdateErnClaimCarrierID(int ID, int CarrierID)
        {
            // setup the request
            var req = new UpdateErnClaimCarrierIDQueryObj
                {
                    ID = ID,
                    CarrierID = CarrierID,
                };

            // The bare endpoint name; the IDs travel in the body.
            var uri = new Uri(ApiUrl + "updateernclaimcarrierid");

            // Serialization, send and parse all sit inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets ClaimID on one ERN claim, with the same body shape as UpdateErnClaimCarrierID.
        /// </summary>
        public async Task<bool> UpdateErnClaimClaimID(int ID, int ClaimID)
        {
            // setup the request
            var req = new UpdateErnClaimClaimIDQueryObj
                {
                    ID = ID,
                    ClaimID = ClaimID,
                };

            // The endpoint name alone; the IDs go in the body.
            var uri = new Uri(ApiUrl + "updateernclaimclaimid");

            // One POST with both IDs.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status throws before the bool is read.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Carrrier List for ERN Check
        /// </summary>
        /// <returns></returns>
        public async Task<List<GetErnCarrierResult>> GetErnCarrierList(int ErnCheckID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"geterncarrierlist/{ErnCheckID}");

            // The ERN check ID goes in the path; the reply is parsed as a list of
            // GetErnCarrierResult.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before deserializing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<GetErnCarrierResult>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Nywc for claims
        /// </summary>
        /// <returns></returns>
        public async Task<List<NYWC>> GetNYWCsForClaims(List<int> ClaimIDs)
        {
            // setup the request
            var req = new GetNYWCsForClaimsQueryObj
                {
                    ClaimIDs = ClaimIDs,
                };

            // The claim ID list goes in the body, the same input shape GetHCFAs uses; here the
            // reply is parsed as NYWC rows.
            var uri = new Uri(ApiUrl + "getnywcsforclaims");

            // One POST carries every claim ID.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWC>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET keyed by PatientFinCatID in the path, with the reply parsed as NYWCRaw rows;
        /// GetNYWC2s differs only in its endpoint.
        /// </summary>
        public async Task<List<NYWCRaw>> GetNYWCs(int PatientFinCatID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getnywcs/{PatientFinCatID}");

            // No body is sent; the ID in the path is the whole query.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A non-success status throws before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCRaw>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same key and result type as GetNYWCs, but it calls the getnywc2s endpoint.
        /// </summary>
        public async Task<List<NYWCRaw>> GetNYWC2s(int PatientFinCatID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getnywc2s/{PatientFinCatID}");

            // The ID in the path is the only input.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before the rows are parsed.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCRaw>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The claim ID goes in the path, and the reply is parsed as a bare int count.
        /// </summary>
        public async Task<int> GetClaimNYWCFileCount(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getclaimnywcfilecount/{ClaimID}");

            // A GET with no body.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // A failed request throws, so a returned 0 always comes from a successful
                        // reply.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Claim Charges for NYWC
        /// </summary>
        /// <returns></returns>
        public async Task<List<NYWCCharge>> GetNYWCCharges(int PatientFinCatID, int ClaimID)
        {
            // setup the request
            var req = new GetNYWCChargesQueryObj
                {
                    PatientFinCatID = PatientFinCatID,
                    ClaimID = ClaimID
                };

            // Both PatientFinCatID and ClaimID go in the body; the reply is parsed as NYWCCharge
            // rows.
            var uri = new Uri(ApiUrl + "getnywccharges");

            // Serialization and sending happen inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCCharge>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch NYWC Fields
        /// </summary>
        /// <returns></returns>
        public async Task<List<NYWCField>> GetNYWCFields(bool ExcludeHidden = true)
        {
            // setup the request
            var req = new GetNYWCFieldsQueryObj
                {
                    ExcludeHidden = ExcludeHidden
                };

            // ExcludeHidden defaults to true, so a call with no argument sends true in the body;
            // pass false to send false.
            var uri = new Uri(ApiUrl + "getnywcfields");

            // Sends the single flag as JSON.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The field list is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCField>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same default flag and NYWCField result as GetNYWCFields, but it calls the getnywcfield1s
        /// endpoint with its own query object.
        /// </summary>
        public async Task<List<NYWCField>> GetNYWCField1s(bool ExcludeHidden = true)
        {
            // setup the request
            var req = new GetNYWCField1sQueryObj
                {
                    ExcludeHidden = ExcludeHidden
                };

            // The flag travels in the body.
            var uri = new Uri(ApiUrl + "getnywcfield1s");

            // One POST with the flag.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCField>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The third variant of the field list call: the default flag is still true and the result
        /// is still NYWCField, with the getnywcfield2s endpoint.
        /// </summary>
        public async Task<List<NYWCField>> GetNYWCField2s(bool ExcludeHidden = true)
        {
            // setup the request
            var req = new GetNYWCField2sQueryObj
                {
                    ExcludeHidden = ExcludeHidden
                };

            // The endpoint name alone; the flag goes in the body.
            var uri = new Uri(ApiUrl + "getnywcfield2s");

            // Serialization happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status throws before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCField>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keyed by PatientFinCatID in the path like GetNYWCs, but the reply is parsed as NYPI
        /// rows.
        /// </summary>
        public async Task<List<NYPI>> GetNYPIs(int PatientFinCatID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getnypis/{PatientFinCatID}");

            // A GET with no body.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYPI>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns NYWCField rows even though it calls the NYPI field endpoint, so NYPI and NYWC
        /// fields share one element type; ExcludeHidden still defaults to true.
        /// </summary>
        public async Task<List<NYWCField>> GetNYPIFields(bool ExcludeHidden = true)
        {
            // setup the request
            var req = new GetNYPIFieldsQueryObj
                {
                    ExcludeHidden = ExcludeHidden
                };

            // The flag travels in the body.
            var uri = new Uri(ApiUrl + "getnypifields");

            // One POST with the flag.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The list is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<NYWCField>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the raw body text for one file ID, with no JSON parsing, the same as
        /// GetEdiFileData.
        /// </summary>
        public async Task<string> GetNYWCFile(int ID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getnywcfile/{ID}");

            // Only the status check stands between the request and the returned text.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // An error response throws here rather than being returned as file
                        // content.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same raw-text return as GetNYWCFile, but it looks the file up by claim ID through a
        /// different endpoint.
        /// </summary>
        public async Task<string> GetNYWCFileByClaimID(int ClaimID)
        {
            // setup the request
            var uri = new Uri(ApiUrl + $"getnywcfilebyclaimid/{ClaimID}");

            // A GET with the claim ID in the path.
            try
            {
                // invoke the request
                using (var response = await Client.GetAsync(uri))
                {
                        // Checked before the body is read as text.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert or Update NYWC
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateNYWC(int PatientFinCatID, int NYWCFieldID, string Data)
        {
            // setup the request
            var req = new UpdateNYWCQueryObj
                {
                    PatientFinCatID = PatientFinCatID,
                    NYWCFieldID = NYWCFieldID,
                    Data = Data
                };

            // Sends one field value keyed by PatientFinCatID and NYWCFieldID; Data is a string, so
            // any formatting of the value is up to the caller.
            var uri = new Uri(ApiUrl + "updatenywc");

            // Serialization and sending happen inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before reading the bool.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert or Update NYWC2
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateNYWC2(int PatientFinCatID, int NYWCFieldID, string Data)
        {
            // setup the request
            var req = new UpdateNYWC2QueryObj
                {
                    PatientFinCatID = PatientFinCatID,
                    NYWCFieldID = NYWCFieldID,
                    Data = Data
                };

            // Same three-value body shape as UpdateNYWC, sent to updatenywc2 with its own query
            // object.
            var uri = new Uri(ApiUrl + "updatenywc2");

            // One POST with all three values.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // A non-success status throws before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Only the message survives.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert or Update NYPI
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateNYPI(int PatientFinCatID, int NYPIFieldID, string Data)
        {
            // setup the request
            var req = new UpdateNYPIQueryObj
                {
                    PatientFinCatID = PatientFinCatID,
                    NYPIFieldID = NYPIFieldID,
                    Data = Data
                };

            // Same shape again, but the key is named NYPIFieldID rather than NYWCFieldID.
            var uri = new Uri(ApiUrl + "updatenypi");

            // Serialization happens inside this try.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before reading the bool.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert Claim NYWC File
        /// </summary>
        /// <param name="ClaimID"></param>
        /// <param name="NywcFile"></param>
        /// <param name="FileType"></param>
        /// <returns></returns>
        public async Task<bool> InsertClaimNywcFile(int ClaimID, string NywcFile, string FileType)
        {
            // setup the request
            var req = new InsertClaimNywcFileQueryObj
                {
                    ClaimID = ClaimID,
                    NywcFile = NywcFile,
                    FileType = FileType
                };

            // The file text in NywcFile goes as a string value inside the JSON body, together with
            // ClaimID and FileType, so large files make the whole request large.
            var uri = new Uri(ApiUrl + "insertclaimnywcfile");

            // Serializing the file text happens inside this try, so a failure there is rewrapped
            // too.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // The bool is parsed only after a success status.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetch Hcfa for claims
        /// </summary>
        /// <returns></returns>
        public async Task<List<HCFA>> GetHCFAs(List<int> ClaimIDs)
        {
            // setup the request
            var req = new GetHCFAsQueryObj
                {
                    ClaimIDs = ClaimIDs,
                };

            // Same claim ID list shape as GetNYWCsForClaims; the reply is parsed as HCFA rows.
            var uri = new Uri(ApiUrl + "gethcfas");

            // One POST carries every claim ID.
            try
            {
                // invoke the request
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                        // Checked before parsing.
                        response.EnsureSuccessStatusCode();

                        // get the resonse
                        return JsonHelpers.CreateFromJsonString<List<HCFA>>(await response.Content.ReadAsStringAsync());

                }
            }
            catch (Exception ex)
            {
                // Rewraps the failure.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Release Resources
        /// </summary>
        public void Dispose()
        {
            // Calls the overridable Dispose(bool) with true, marking an explicit Dispose call;
            // that method's body is empty, so nothing here, including the shared Client, gets
            // released.
            Dispose(true);
            // Tells the runtime not to run a finalizer for this instance; the class declares none,
            // so this only takes effect if a derived class adds one.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Hook for derived classes, where disposing is true when reached from Dispose(); the body
        /// is empty, so there is no base cleanup to chain to.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
