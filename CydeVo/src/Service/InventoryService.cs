/*
 * Gives a client for a remote inventory, tax, category, modifier and fee schedule HTTP API, with
 * one async method per endpoint. The constructor builds a base path from UserAuth and borrows its
 * client, and every method reads only that shared pair. Each method builds a URI from the base
 * path, sends either a GET with any ID in the path or a POST whose body is a JSON-serialized query
 * object, and hands the response body to JsonHelpers.CreateFromJsonString for the declared return
 * type. Nothing here caches results or enforces an order between calls; construction is the only
 * required first step.
 */
using Newtonsoft.Json;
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
    /// Apart from ApiUrl and Client, which are set in the constructor and never changed, the class
    /// holds no state, so separate calls keep nothing between them. Every public method uses the
    /// same sequence: build the URI, send the request, check the status, read the body as a string,
    /// deserialize it, and turn any failure inside the try into a new plain Exception. A change to
    /// error handling or serialization therefore has to be repeated in each method.
    /// </summary>
    public class InventoryService : IDisposable
    {
        /// <summary>
        /// Holds the base path, ending in a slash, that every endpoint name is appended to. The
        /// empty initializer is always replaced in the constructor, which readonly still allows.
        /// </summary>
        private readonly string ApiUrl = "";
        /// <summary>
        /// A get-only property, so it can only be assigned in the constructor. All requests go
        /// through this one instance.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// The argument must not be null, because both of its members are read at once. The service
        /// takes no copy of the client's settings, so later changes made through auth.Client show
        /// up in this service's requests.
        /// </summary>
        public InventoryService(UserAuth auth)
        {
            // For an auth.ApiUrl of B and a DbName of D, this gives "B/inventory/D/", and
            // GetItem(5) then requests "B/inventory/D/getitem/5". If auth.ApiUrl already ends in a
            // slash, the result holds a double slash, because nothing trims it.
            ApiUrl = string.Format("{0}/inventory/{1}/", auth.ApiUrl, auth.DbName);
            // The client is borrowed from auth, not created here, and this class's Dispose never
            // releases it, so the UserAuth side keeps ownership of it.
            Client = auth.Client;
        }

        /// <summary>
        /// Fetches one item by its ID with a GET, the ID going into the path as a decimal integer.
        /// The body is deserialized into an Item. This method shows the pattern every other method
        /// in the class repeats, so the notes below hold for all of them.
        /// </summary>
        public async Task<Item> GetItem(int ID)
        {
            // The URI is built outside the try, so a malformed ApiUrl throws UriFormatException
            // straight to the caller and is not wrapped like the failures below.
            Uri uri = new Uri(ApiUrl + string.Format("getitem/{0}", ID));
            try
            {
                // The using disposes the response, and with it the content stream, once the body
                // has been read or an exception leaves the block.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // Throws HttpRequestException for any status outside 2xx, so an error body is
                    // never deserialized. Without this check, an error page would reach the JSON
                    // parser and fail there, or parse into a wrong value.
                    response.EnsureSuccessStatusCode();
                    // The whole body is buffered as a string before deserialization, so memory use
                    // grows with the size of the response. This matters most for the list
                    // endpoints.
                    return JsonHelpers.CreateFromJsonString<Item>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Transport errors, non-success statuses and deserialization errors all end here.
                // The caller receives a bare System.Exception that carries only the message text,
                // without the original exception type, stack or inner exception, so callers can't
                // catch HttpRequestException by type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with the item ID in the path. The body is deserialized as an int, so the endpoint
        /// must return a bare JSON number.
        /// </summary>
        public async Task<int> GetItemChargeCount(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getitemchargecount/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // A body that isn't an integer, such as a decimal or null, fails here and
                    // comes out as the generic Exception from the catch, not as a default of zero.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters that returns the full item list. The endpoint name is appended
        /// directly after the trailing slash of ApiUrl.
        /// </summary>
        public async Task<List<Item>> GetItemList()
        {
            Uri uri = new Uri(ApiUrl + "getitemlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Item>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike GetItem, this filter is sent as a POST with a JSON body, not in the URL. Both IDs
        /// are always included, with no check on their values.
        /// </summary>
        public async Task<List<Item>> GetItems(int ItemTypeID, int CategoryID)
        {
            // The query object is the only thing that reaches the server. Its JSON member names
            // come from GetItemsQueryObj as ToJson serializes it.
            GetItemsQueryObj query = new GetItemsQueryObj { ItemTypeID = ItemTypeID, CategoryID = CategoryID };
            Uri uri = new Uri(ApiUrl + "getitems");
            try
            {
                // The body is UTF-8 text with a media type of application/json. Each POST method
                // in the class builds its content in the same way, and that content is not shared
                // or reused between calls.
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Item>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up an item ID from a code with a GET, but the code goes into the path by plain
        /// concatenation, not through string.Format. A null CPTCode gives a URL ending in
        /// "GetItemIdFromCptCode/".
        /// </summary>
        public async Task<int> GetItemIdFromCptCode(string CPTCode)
        {
            // Characters in CPTCode are not escaped here, so whatever it contains becomes part of
            // the path that Uri then parses. The mixed-case endpoint name is sent exactly as
            // written.
            Uri uri = new Uri(ApiUrl + "GetItemIdFromCptCode/" + CPTCode);
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters. The body is deserialized into a list of Tax.
        /// </summary>
        public async Task<List<Tax>> GetTaxes()
        {
            Uri uri = new Uri(ApiUrl + "gettaxes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Tax>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The Tax is not sent on its own; it is placed in member R of InsertTaxQueryObj, so the
        /// JSON has one more level of nesting. The result is read as an int.
        /// </summary>
        public async Task<int> InsertTax(Tax r)
        {
            InsertTaxQueryObj query = new InsertTaxQueryObj { R = r, };
            Uri uri = new Uri(ApiUrl + "inserttax");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A generic single-field update in which Field names the column as a string and Value is
        /// an untyped object. How Value appears in the body depends on how ToJson serializes its
        /// runtime type, for example a decimal and a string of the same digits produce different
        /// JSON.
        /// </summary>
        public async Task<bool> UpdateTaxField(int ID, string Field, object Value)
        {
            UpdateTaxFieldQueryObj query = new UpdateTaxFieldQueryObj { ID = ID, Field = Field, Value = Value, };
            Uri uri = new Uri(ApiUrl + "updatetaxfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete goes out as a GET with the ID in the path. The body is deserialized into
        /// Success, not bool as in most other deletes here.
        /// </summary>
        public async Task<Success> DeleteTax(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deletetax/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Links one tax to one item. Only ItemID and TaxID are set, so TaxIDs in the shared query
        /// class keeps whatever default that class gives it.
        /// </summary>
        public async Task<bool> InsertItemTax(int ItemID, int TaxID)
        {
            InsertItemTaxQueryObj query = new InsertItemTaxQueryObj { ItemID = ItemID, TaxID = TaxID, };
            Uri uri = new Uri(ApiUrl + "insertitemtax");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses InsertItemTaxQueryObj but sets TaxIDs instead of TaxID, and posts to a different
        /// endpoint. The list is passed by reference into the query and serialized at send time, so
        /// changing it from another thread during the call affects what is sent.
        /// </summary>
        public async Task<bool> InsertItemTaxes(int ItemID, List<int> TaxIDs)
        {
            InsertItemTaxQueryObj query = new InsertItemTaxQueryObj { ItemID = ItemID, TaxIDs = TaxIDs, };
            Uri uri = new Uri(ApiUrl + "insertitemtaxes");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a category and a tax, not an item, to its own endpoint. Which items are affected
        /// is decided by the server, not here.
        /// </summary>
        public async Task<bool> InsertItemTaxByCategory(int CategoryID, int TaxID)
        {
            InsertItemTaxByCategoryQueryObj query = new InsertItemTaxByCategoryQueryObj { CategoryID = CategoryID, TaxID = TaxID, };
            Uri uri = new Uri(ApiUrl + "insertitemtaxbycategory");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike DeleteTax, this removal is a POST, because the link is keyed by two IDs that
        /// travel in the JSON body, not the path.
        /// </summary>
        public async Task<bool> DeleteItemTax(int ItemID, int TaxID)
        {
            DeleteItemTaxQueryObj query = new DeleteItemTaxQueryObj { ItemID = ItemID, TaxID = TaxID, };
            Uri uri = new Uri(ApiUrl + "deleteitemtax");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A POST whose body carries the active flag and two optional dates. A null DateFrom or
        /// DateTo is put into the query unchanged, and no check is made that DateFrom is not after
        /// DateTo.
        /// </summary>
        public async Task<List<ItemInventory>> GetItemInventory(bool ActiveOnly, DateTime? DateFrom, DateTime? DateTo)
        {
            GetItemInventoryQueryObj query = new GetItemInventoryQueryObj { ActiveOnly = ActiveOnly, DateFrom = DateFrom, DateTo = DateTo, };
            Uri uri = new Uri(ApiUrl + "getiteminventory");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ItemInventory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends all twelve item attributes as one POST. Cost and DefUnitPrice stay decimal until
        /// serialization, so no floating-point rounding happens in this class.
        /// </summary>
        public async Task<Success> InsertItem(string Code, string Description, int CategoryID, bool EncPrint, decimal Cost, decimal DefUnitPrice, int DefUnits,
            int ItemTypeID, bool Active, bool CanEditPrice, bool CanEditDesc, string Email)
        {
            // Every parameter is copied into the query as it is, with no validation or trimming.
            // An empty Code or Description, or a negative DefUnits, is left for the server to
            // accept or reject.
            InsertItemQueryObj query = new InsertItemQueryObj
            {
                Code = Code,
                Description = Description,
                CategoryID = CategoryID,
                EncPrint = EncPrint,
                Cost = Cost,
                DefUnitPrice = DefUnitPrice,
                DefUnits = DefUnits,
                ItemTypeID = ItemTypeID,
                Active = Active,
                CanEditPrice = CanEditPrice,
                CanEditDesc = CanEditDesc,
                Email = Email,
            };
            // The endpoint is named CreateItem even though the method is InsertItem. Renaming
            // either one means changing this string to match the server route.
            Uri uri = new Uri(ApiUrl + "CreateItem");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts three strings to InsertProductRequest and deserializes the reply into Success. No
        /// value is checked before sending.
        /// </summary>
        public async Task<Success> InsertProductRequest(string Code, string Description, string Email)
        {
            InsertProductRequestQueryObj query = new InsertProductRequestQueryObj { Code = Code, Description = Description, Email = Email };
            Uri uri = new Uri(ApiUrl + "InsertProductRequest");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The same Field and Value pattern as UpdateTaxField, sent to the item endpoint. The bool
        /// result is whatever the server returns; an HTTP failure still ends in the catch, not in
        /// false.
        /// </summary>
        public async Task<bool> UpdateItemField(int ID, string Field, object Value)
        {
            UpdateItemFieldQueryObj query = new UpdateItemFieldQueryObj { ID = ID, Field = Field, Value = Value, };
            Uri uri = new Uri(ApiUrl + "updateitemfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, deserialized as a list of ItemData. UpdateItemData below
        /// writes the same kind of entries one at a time.
        /// </summary>
        public async Task<List<ItemData>> GetItemData()
        {
            Uri uri = new Uri(ApiUrl + "GetItemData");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ItemData>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends an item ID with a Code and a string Value. Unlike the Field and Value updates,
        /// Value is typed as string here, so it is always serialized as a JSON string.
        /// </summary>
        public async Task<bool> UpdateItemData(int ItemID, string Code, string Value)
        {
            UpdateItemDataQueryObj query = new UpdateItemDataQueryObj { ItemID = ItemID, Code = Code, Value = Value, };
            Uri uri = new Uri(ApiUrl + "UpdateItemData");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete goes out as a GET with the ID in the path. The server's answer is
        /// deserialized as bool.
        /// </summary>
        public async Task<bool> DeleteItem(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deleteitem/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, deserialized as a list of FeeSched.
        /// </summary>
        public async Task<List<FeeSched>> GetFeeScheds()
        {
            Uri uri = new Uri(ApiUrl + "getfeescheds");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeeSched>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes server state through a GET with only the ID in the path. The body is read as
        /// bool.
        /// </summary>
        public async Task<bool> UpdateDmpoFeeSched(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("updatedmpofeesched/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Built like UpdateDmpoFeeSched: a GET carrying only the ID, to a different endpoint.
        /// Repeated calls send identical requests, and nothing here guards against calling it
        /// twice.
        /// </summary>
        public async Task<bool> UpdateStdCarePlanFeeSched(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("updatestdcareplanfeesched/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The Field and Value update aimed at fee schedules, with its own query class. Value goes
        /// through the same runtime-type serialization as the other field updates.
        /// </summary>
        public async Task<bool> UpdateFeeSchedField(int ID, string Field, object Value)
        {
            UpdateFeeSchedFieldQueryObj query = new UpdateFeeSchedFieldQueryObj { ID = ID, Field = Field, Value = Value, };
            Uri uri = new Uri(ApiUrl + "updatefeeschedfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets only IncludeDefaults. PatientFinCatID and FeeSchedID in the shared query class keep
        /// their defaults, which the server receives unchanged.
        /// </summary>
        public async Task<List<FeeSchedItem>> GetFeeSchedItemList(bool IncludeDefaults)
        {
            GetFeeSchedItemListQueryObj query = new GetFeeSchedItemListQueryObj { IncludeDefaults = IncludeDefaults };
            Uri uri = new Uri(ApiUrl + "getfeescheditemlist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeeSchedItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same query class and list type as GetFeeSchedItemList, with all three members
        /// set, and posts to a separate endpoint.
        /// </summary>
        public async Task<List<FeeSchedItem>> GetFeeSchedItemListForPatient(int PatientFinCatID, int FeeSchedID, bool IncludeDefaults)
        {
            GetFeeSchedItemListQueryObj query = new GetFeeSchedItemListQueryObj { PatientFinCatID = PatientFinCatID, FeeSchedID = FeeSchedID, IncludeDefaults = IncludeDefaults };
            Uri uri = new Uri(ApiUrl + "getfeescheditemlistforpatient");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeeSchedItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets the items of one schedule with a GET, the schedule ID in the path. The body is
        /// deserialized as a list of FeeSchedItem.
        /// </summary>
        public async Task<List<FeeSchedItem>> GetFeeSchedItems(int FeeSchedID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getfeescheditems/{0}", FeeSchedID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeeSchedItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The code is sent in a POST body rather than the path, unlike GetItemIdFromCptCode, so
        /// any characters in Code arrive as JSON string content.
        /// </summary>
        public async Task<List<FeeSchedItem>> GetFeeSchedItemsByCode(string Code)
        {
            GetFeeSchedItemsByCodeQueryObj query = new GetFeeSchedItemsByCodeQueryObj { Code = Code };
            Uri uri = new Uri(ApiUrl + "getfeescheditemsbycode");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeeSchedItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a single FeeSchedItem by its ID. The value the server sends for a missing ID is
        /// whatever CreateFromJsonString makes of that body.
        /// </summary>
        public async Task<FeeSchedItem> GetFeeSchedItem(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getfeescheditem/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<FeeSchedItem>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The Field and Value update for a single fee schedule item, with its own query class.
        /// </summary>
        public async Task<bool> UpdateFeeSchedItemField(int ID, string Field, object Value)
        {
            UpdateFeeSchedItemFieldQueryObj query = new UpdateFeeSchedItemFieldQueryObj { ID = ID, Field = Field, Value = Value, };
            Uri uri = new Uri(ApiUrl + "updatefeescheditemfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other field updates, this one uses the general UpdateFieldQueryObj, not a
        /// category-specific class. Changing that class therefore affects this call only within
        /// this file.
        /// </summary>
        public async Task<bool> UpdateCategoryField(int ID, string Field, object Value)
        {
            UpdateFieldQueryObj query = new UpdateFieldQueryObj { ID = ID, Field = Field, Value = Value, };
            Uri uri = new Uri(ApiUrl + "updatecategoryfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, deserialized as a list of Category.
        /// </summary>
        public async Task<List<Category>> GetCategoryList()
        {
            Uri uri = new Uri(ApiUrl + "getcategorylist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Category>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts a code and a description, and reads the reply as an int. Nothing on this side
        /// checks for a duplicate Code.
        /// </summary>
        public async Task<int> InsertCategory(string Code, string Description)
        {
            InsertCategoryQueryObj query = new InsertCategoryQueryObj { Code = Code, Description = Description };
            Uri uri = new Uri(ApiUrl + "insertcategory");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Modifiers come back as IdAndDesc pairs, the same shape used for product categories and
        /// types of service below.
        /// </summary>
        public async Task<List<IdAndDesc>> GetModifiers()
        {
            Uri uri = new Uri(ApiUrl + "getmodifiers");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Built like InsertCategory, with its own query class and endpoint. The reply is read as
        /// an int.
        /// </summary>
        public async Task<int> InsertModifier(string Code, string Description)
        {
            InsertModifierQueryObj query = new InsertModifierQueryObj { Code = Code, Description = Description };
            Uri uri = new Uri(ApiUrl + "insertmodifier");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Replaces both the code and the description of the modifier with the given ID. Both are
        /// always sent, so a caller changing only one must still pass the current value of the
        /// other.
        /// </summary>
        public async Task<bool> UpdateModifier(int ID, string Code, string Description)
        {
            UpdateModifierQueryObj query = new UpdateModifierQueryObj { ID = ID, Code = Code, Description = Description, };
            Uri uri = new Uri(ApiUrl + "updatemodifier");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET delete with the ID in the path, like DeleteItem. The bool reply is passed straight
        /// through.
        /// </summary>
        public async Task<bool> DeleteModifier(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deletemodifier/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, deserialized as a list of CategoryItem.
        /// </summary>
        public async Task<List<CategoryItem>> GetCategoryItems()
        {
            Uri uri = new Uri(ApiUrl + "getcategoryitems");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CategoryItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters. The reply is deserialized into IdAndDesc pairs.
        /// </summary>
        public async Task<List<IdAndDesc>> GetProductCategoryList()
        {
            Uri uri = new Uri(ApiUrl + "getproductcategorylist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, returning IdAndDesc pairs. The TypeOfServiceID passed to the
        /// fee schedule item methods is a separate int parameter, and nothing here checks it
        /// against this list.
        /// </summary>
        public async Task<List<IdAndDesc>> GetTypeOfServices()
        {
            Uri uri = new Uri(ApiUrl + "gettypeofservices");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates a fee schedule from a code and a description, with the same request shape as
        /// InsertCategory and InsertModifier. The reply is read as an int.
        /// </summary>
        public async Task<int> InsertFeeSched(string Code, string Description)
        {
            InsertFeeSchedQueryObj query = new InsertFeeSchedQueryObj { Code = Code, Description = Description };
            Uri uri = new Uri(ApiUrl + "insertfeesched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like UpdateModifier, this sends ID, Code and Description together. Both text fields
        /// overwrite what the server holds.
        /// </summary>
        public async Task<bool> UpdateFeeSched(int ID, string Code, string Description)
        {
            UpdateFeeSchedQueryObj query = new UpdateFeeSchedQueryObj { ID = ID, Code = Code, Description = Description, };
            Uri uri = new Uri(ApiUrl + "updatefeesched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A modifier link on a fee schedule item is addressed by the item ID and a Rank, not by a
        /// modifier ID. Both go in the POST body.
        /// </summary>
        public async Task<bool> DeleteFeeSchedItemModifier(int FeeSchedItemID, int Rank)
        {
            DeleteFeeSchedItemModifierQueryObj query = new DeleteFeeSchedItemModifierQueryObj { FeeSchedItemID = FeeSchedItemID, Rank = Rank, };
            Uri uri = new Uri(ApiUrl + "deletefeescheditemmodifier");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends FeeSchedItemID, ModifierID and Rank together, so the item and the rank pick the
        /// slot and ModifierID gives its value.
        /// </summary>
        public async Task<bool> UpdateFeeSchedItemModifier(int FeeSchedItemID, int ModifierID, int Rank)
        {
            UpdateFeeSchedItemModifierQueryObj query = new UpdateFeeSchedItemModifierQueryObj { FeeSchedItemID = FeeSchedItemID, ModifierID = ModifierID, Rank = Rank, };
            Uri uri = new Uri(ApiUrl + "updatefeescheditemmodifier");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole list in one POST, wrapped in member List of the query. An empty list is
        /// still sent, and the server decides what an empty batch means.
        /// </summary>
        public async Task<bool> InsertFeeSchedItems(List<FeeSchedItem> list)
        {
            InsertFeeSchedItemsQueryObj query = new InsertFeeSchedItemsQueryObj { List = list, };
            Uri uri = new Uri(ApiUrl + "insertfeescheditems");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts one fee schedule item built from seven values, with the prices kept as decimal.
        /// The reply is read as an int.
        /// </summary>
        public async Task<int> InsertFeeSchedItem(int FeeSchedID, int ItemID, decimal UnitPrice, decimal ExpPrice, string CPTCode, int TypeOfServiceID, bool Ins)
        {
            // The same members as UpdateFeeSchedItem except ID. Keep the two initializers in step
            // when adding a field.
            InsertFeeSchedItemQueryObj query = new InsertFeeSchedItemQueryObj
            {
                FeeSchedID = FeeSchedID,
                ItemID = ItemID,
                UnitPrice = UnitPrice,
                ExpPrice = ExpPrice,
                CPTCode = CPTCode,
                TypeOfServiceID = TypeOfServiceID,
                Ins = Ins,
            };
            Uri uri = new Uri(ApiUrl + "insertfeescheditem");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts SourceID and DestinationID. No check is made here that the two differ, so equal
        /// IDs are sent as they are.
        /// </summary>
        public async Task<bool> CopyFeeSched(int SourceID, int DestinationID)
        {
            CopyFeeSchedQueryObj query = new CopyFeeSchedQueryObj { SourceID = SourceID, DestinationID = DestinationID, };
            Uri uri = new Uri(ApiUrl + "copyfeesched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses DeleteQueryObj, which carries a ReplacementID beside the ID being deleted.
        /// DeleteFeeSched uses the same object.
        /// </summary>
        public async Task<bool> DeleteCategory(int ID, int ReplacementID)
        {
            DeleteQueryObj query = new DeleteQueryObj { ID = ID, ReplacementID = ReplacementID, };
            Uri uri = new Uri(ApiUrl + "deletecategory");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shares DeleteQueryObj with DeleteCategory, so both send identical bodies to different
        /// endpoints. A change to that class changes both requests.
        /// </summary>
        public async Task<bool> DeleteFeeSched(int ID, int ReplacementID)
        {
            DeleteQueryObj query = new DeleteQueryObj { ID = ID, ReplacementID = ReplacementID, };
            Uri uri = new Uri(ApiUrl + "deletefeesched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends every field of the item together with its ID, so all stored values are overwritten
        /// and there is no partial update. Use UpdateFeeSchedItemField to change a single column.
        /// </summary>
        public async Task<bool> UpdateFeeSchedItem(int ID, int FeeSchedID, int ItemID, decimal UnitPrice, decimal ExpPrice, string CPTCode, int TypeOfServiceID, bool Ins)
        {
            UpdateFeeSchedItemQueryObj query = new UpdateFeeSchedItemQueryObj
            {
                ID = ID,
                FeeSchedID = FeeSchedID,
                ItemID = ItemID,
                UnitPrice = UnitPrice,
                ExpPrice = ExpPrice,
                CPTCode = CPTCode,
                TypeOfServiceID = TypeOfServiceID,
                Ins = Ins,
            };
            Uri uri = new Uri(ApiUrl + "updatefeescheditem");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET delete with the ID in the path. Modifier links are removed separately through
        /// DeleteFeeSchedItemModifier.
        /// </summary>
        public async Task<bool> DeleteFeeSchedItem(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deletefeescheditem/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with the item ID in the path, returning the ItemTax rows for that one item.
        /// </summary>
        public async Task<List<ItemTax>> GetItemTaxes(int ItemID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getitemtaxes/{0}", ItemID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ItemTax>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The same result type as GetItemTaxes, but with no parameter, so the server returns its
        /// full list.
        /// </summary>
        public async Task<List<ItemTax>> GetItemTaxList()
        {
            Uri uri = new Uri(ApiUrl + "getitemtaxlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ItemTax>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters. The body is deserialized as a list of CodeAndDesc.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetPqrsCodes()
        {
            Uri uri = new Uri(ApiUrl + "getpqrscodes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no parameters, returning CptListItem entries.
        /// </summary>
        public async Task<List<CptListItem>> GetCptList()
        {
            Uri uri = new Uri(ApiUrl + "getcptlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CptListItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the pending "temp" inventory entries that InsertItemInventoryTemp,
        /// DeleteItemInventoryTemp and ClearItemInventoryTemp act on. Nothing in this class fixes
        /// an order among these calls.
        /// </summary>
        public async Task<List<ItemInventoryTemp>> GetItemInventoryTemp()
        {
            Uri uri = new Uri(ApiUrl + "getiteminventorytemp");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ItemInventoryTemp>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes server state through a GET with no parameters. It sends no key, so any
        /// restriction to a user or session has to come from the server or the shared client.
        /// </summary>
        public async Task<bool> ClearItemInventoryTemp()
        {
            Uri uri = new Uri(ApiUrl + "cleariteminventorytemp");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the item ID in the path, so the key here is the item, not a separate row ID.
        /// </summary>
        public async Task<bool> DeleteItemInventoryTemp(int ItemID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deleteiteminventorytemp/{0}", ItemID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses InsertItemInventoryQueryObj, whose name has no Temp, and posts it to the temp
        /// endpoint. Qty is an int, and negative or zero values are sent without any check.
        /// </summary>
        public async Task<bool> InsertItemInventoryTemp(int ItemID, int Qty, string Notes)
        {
            InsertItemInventoryQueryObj query = new InsertItemInventoryQueryObj { ItemID = ItemID, Qty = Qty, Notes = Notes, };
            Uri uri = new Uri(ApiUrl + "insertiteminventorytemp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts only the user string, and no item list, so the server works on whatever it already
        /// holds. The reply is read as bool, and an HTTP failure still raises the generic
        /// Exception.
        /// </summary>
        public async Task<bool> ProcessInventory(string User)
        {
            ProcessInventoryQueryObj query = new ProcessInventoryQueryObj { User = User, };
            Uri uri = new Uri(ApiUrl + "processinventory");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The standard dispose pattern: call the virtual overload with true, then skip
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class declares no finalizer, so this has an effect only for a subclass that adds
            // one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty, so disposing the service releases nothing and leaves the shared Client open. A
        /// subclass can override it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }
}
