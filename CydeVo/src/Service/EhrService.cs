/*
 * Client-side wrapper for a remote EHR HTTP API: each public method turns its arguments into one
 * request, sends it and turns the response body into a typed result. Two values are read-only
 * after the constructor runs and shared by every call: the base address and the HTTP client, both
 * taken from a UserAuth object. Methods with only nothing or a single int use GET with the int
 * appended to the path; the rest serialize a query object or model to JSON and POST it. No state
 * is kept between calls, so there is no required order beyond needing an ID from an earlier call
 * before passing it to a later one. Every request sits inside a try block whose catch rethrows a
 * plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Every endpoint method follows the same template: build a query object, append an endpoint
    /// name to ApiUrl, send, call EnsureSuccessStatusCode, then deserialize the body with
    /// JsonHelpers. Adding an endpoint means copying that shape; the verb is chosen by input, and
    /// all GET calls here take either nothing or a single int placed in the path.
    /// </summary>
    public class EhrService : IDisposable
    {
        /// <summary>
        /// Set once in the constructor from the auth object and never replaced, so all requests
        /// made by one instance share this client and whatever headers or handlers it carries. The
        /// Dispose methods do not dispose it, so its lifetime stays with whoever supplied the auth
        /// object.
        /// </summary>
        private IHttpClient Client { get; }
        /// <summary>
        /// Always ends with a slash, because endpoint names are joined to it with plain string
        /// concatenation. Removing the trailing slash would fuse the database name and endpoint
        /// into one path segment, for example "D" and "getregions" becoming "Dgetregions".
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// The auth argument is dereferenced without a null check, so a null auth throws
        /// NullReferenceException here. A null auth.Client is not caught now; it surfaces on the
        /// first call, inside the try block, and reaches the caller as a plain Exception.
        /// </summary>
        public EhrService(Model.UserAuth auth)
        {
            // Worked example: ApiUrl "B" with DbName "D" gives "B/ehr/D/", and GetRegions then
            // requests "B/ehr/D/getregions". If auth.ApiUrl already ends in a slash, the result
            // holds a double slash, since nothing trims it.
            ApiUrl = $"{auth.ApiUrl}/ehr/{auth.DbName}/";
            // The reference is copied, not the client, so configuration done on auth.Client later,
            // such as adding default headers, is seen by this service too.
            Client = auth.Client;
        }

        /// <summary>
        /// Sends Description, Ordinal and Locked as a JSON object and returns the int the server
        /// writes as the whole response body. No argument is checked locally; a null Description is
        /// passed to the serializer unchanged and any rejection comes back as a failed status.
        /// </summary>
        public async Task<int> InsertRegion(string Description, int Ordinal, bool Locked)
        {
            var qry = new QueryObj.InsertRegionQueryObj
            {
                Description = Description,
                Ordinal = Ordinal,
                Locked = Locked
            };

            // The Uri is built outside the try block, so a malformed base address throws
            // UriFormatException straight to the caller instead of being rewrapped. The same holds
            // for building the query object above.
            var uri = new Uri(ApiUrl + "insertregion");

            try
            {
                // StringContent with UTF-8 and "application/json" sets the Content-Type header
                // that the server needs to parse the body. The using block ties the response's
                // lifetime to this scope.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    // Any non-success status throws here before the body is read, so an error body
                    // from the server never reaches the deserializer; the caller only learns the
                    // status through the exception message.
                    response.EnsureSuccessStatusCode();
                    // The body is read and parsed while still inside the using block. Moving the
                    // read after the block would try to read content from an already disposed
                    // response.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Rethrowing as a new Exception keeps only the message: the original type, stack
                // trace and inner exception are not carried. Callers therefore cannot catch
                // HttpRequestException or a JSON exception type from this class; they always get
                // System.Exception.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts ID, Description and Ordinal; Locked is not part of this request, so the flag
        /// chosen in InsertRegion cannot be changed through this method. A false result means the
        /// server answered with success status and a false body, while HTTP-level failures throw
        /// instead.
        /// </summary>
        public async Task<bool> UpdateRegion(int ID, string Description, int Ordinal)
        {
            var qry = new QueryObj.UpdateRegionQueryObj
            {
                ID = ID,
                Description = Description,
                Ordinal = Ordinal
            };

            // Same concatenation as every endpoint: ApiUrl ending in "/" plus the lowercase name,
            // for example "B/ehr/D/updateregion".
            var uri = new Uri(ApiUrl + "updateregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Plain GET with no parameters; the entire body is parsed as a list of Region models. An
        /// empty JSON array yields an empty list rather than an exception.
        /// </summary>
        public async Task<List<Model.Region>> GetRegions()
        {
            var uri = new Uri(ApiUrl + "getregions");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Region>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns region types as IdAndDesc pairs, read from a parameterless GET. The IDs returned
        /// here are the values that CopyRegionType, UpdateRegionTypeDescription and
        /// DeleteRegionType take as their ID argument.
        /// </summary>
        public async Task<List<IdAndDesc>> GetRegionTypeList()
        {
            var uri = new Uri(ApiUrl + "getregiontypelist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning BodyRegionItem models; a list of this same type is what
        /// UpdateBodyRegionOrdinals sends back after reordering.
        /// </summary>
        public async Task<List<Model.BodyRegionItem>> GetBodyRegions()
        {
            var uri = new Uri(ApiUrl + "getbodyregions");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.BodyRegionItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A read that still uses POST because it needs two inputs; the pair RegionTypeID and
        /// RegionAreaID travels in the JSON body and the server answers with plain strings, not
        /// models with IDs.
        /// </summary>
        public async Task<List<string>> GetBodyRegionList(int RegionTypeID, int RegionAreaID)
        {
            var qry = new QueryObj.GetBodyRegionListQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID
            };

            var uri = new Uri(ApiUrl + "getbodyregionlist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike InsertRegion, which returns a new ID, this insert returns only a bool, so a
        /// caller wanting the new row must read it back with GetBodyRegionList or GetBodyRegions.
        /// </summary>
        public async Task<bool> InsertBodyRegion(int RegionTypeID, int RegionAreaID, int Ordinal, string Description)
        {
            var qry = new QueryObj.InsertBodyRegionQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID,
                Ordinal = Ordinal,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "insertbodyregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// No row ID is sent; the row is picked by RegionTypeID, RegionAreaID and the current
        /// Description, and NewDescription replaces it. Passing a Description that does not match
        /// the stored text exactly changes nothing the client can see except what the returned bool
        /// reports.
        /// </summary>
        public async Task<bool> UpdateBodyRegionListDescription(int RegionTypeID, int RegionAreaID, string Description, string NewDescription)
        {
            var qry = new QueryObj.UpdateBodyRegionListDescriptionQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID,
                Description = Description,
                NewDescription = NewDescription
            };

            var uri = new Uri(ApiUrl + "updatebodyregionlistdescription");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Identifies the body region by its old type, area and description and sends the target
        /// type and area in the same object. Example: (1, 2, "Knee", 3, 4) asks the server to move
        /// "Knee" from pair 1,2 to pair 3,4.
        /// </summary>
        public async Task<bool> MoveBodyRegion(int RegionTypeID, int RegionAreaID, string Description, int NewRegionTypeID, int NewRegionAreaID)
        {
            var qry = new QueryObj.MoveBodyRegionQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID,
                Description = Description,
                NewRegionTypeID = NewRegionTypeID,
                NewRegionAreaID = NewRegionAreaID
            };

            var uri = new Uri(ApiUrl + "movebodyregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The whole reordered list goes out in one request, wrapped in a List property of the
        /// query object rather than sent as a bare JSON array; the server sees one object, not many
        /// calls.
        /// </summary>
        public async Task<bool> UpdateBodyRegionOrdinals(List<Model.BodyRegionItem> list)
        {
            var qry = new QueryObj.UpdateBodyRegionOrdinalsQueryObj
            {
                List = list
            };

            var uri = new Uri(ApiUrl + "updatebodyregionordinals");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletion by the same three-part key as the rename and move calls, and over POST rather
        /// than the GET-with-ID form used by most deletes here, since a string key does not fit the
        /// path pattern.
        /// </summary>
        public async Task<bool> DeleteBodyRegion(int RegionTypeID, int RegionAreaID, string Description)
        {
            var qry = new QueryObj.DeleteBodyRegionQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "deletebodyregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same inputs and result type as GetBodyRegionList but a different endpoint and query
        /// class, so the two cannot be swapped just because their signatures match.
        /// </summary>
        public async Task<List<string>> GetRegionList(int RegionTypeID, int RegionAreaID)
        {
            var qry = new QueryObj.GetRegionListQueryObj
            {
                RegionTypeID = RegionTypeID,
                RegionAreaID = RegionAreaID
            };

            var uri = new Uri(ApiUrl + "getregionlist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up a value within a region type and returns an int chosen by the server. Both
        /// inputs go in the JSON body; nothing is escaped into the URL, so any characters in Value
        /// are carried as JSON text.
        /// </summary>
        public async Task<int> FindRegionValue(int RegionTypeID, string Value)
        {
            var qry = new QueryObj.FindRegionValueQueryObj
            {
                RegionTypeID = RegionTypeID,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "findregionvalue");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes only a description and returns the new type's int ID from the body.
        /// </summary>
        public async Task<int> InsertRegionType(string Description)
        {
            var qry = new QueryObj.InsertRegionTypeQueryObj
            {
                Description = Description
            };

            var uri = new Uri(ApiUrl + "insertregiontype");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the source type's ID plus the description for the copy; the returned int is read
        /// from the body and is the value later type calls take as ID.
        /// </summary>
        public async Task<int> CopyRegionType(int ID, string Description)
        {
            var qry = new QueryObj.CopyRegionTypeQueryObj
            {
                ID = ID,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "copyregiontype");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Renames a region type identified by ID; the bool mirrors the server's answer.
        /// </summary>
        public async Task<bool> UpdateRegionTypeDescription(int ID, string Description)
        {
            var qry = new QueryObj.UpdateRegionTypeDescriptionQueryObj
            {
                ID = ID,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "updateregiontypedescription");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Delete by GET with the ID in the path: DeleteRegionType(7) requests
        /// "B/ehr/D/deleteregiontype/7". A negative ID is formatted as is, for example
        /// "deleteregiontype/-1", with no local check.
        /// </summary>
        public async Task<bool> DeleteRegionType(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteregiontype/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET, parsed as BodyRegionArea models; these supply the RegionAreaID values
        /// used by the body-region calls above.
        /// </summary>
        public async Task<List<Model.BodyRegionArea>> GetRegionAreaList()
        {
            var uri = new Uri(ApiUrl + "getregionarealist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.BodyRegionArea>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns IdAndName pairs from a parameterless GET.
        /// </summary>
        public async Task<List<IdAndName>> GetObvetroRegions()
        {
            var uri = new Uri(ApiUrl + "getobvetroregions");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndName>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameter order is Ordinal first, then Name; the returned int is read from the response
        /// body.
        /// </summary>
        public async Task<int> InsertObvetroRegion(int Ordinal, string Name)
        {
            var qry = new QueryObj.InsertObvetroRegionQueryObj
            {
                Ordinal = Ordinal,
                Name = Name
            };

            var uri = new Uri(ApiUrl + "insertobvetroregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends ID together with the new Ordinal and Name in one object; the bool comes straight
        /// from the body.
        /// </summary>
        public async Task<bool> UpdateObvetroRegion(int ID, int Ordinal, string Name)
        {
            var qry = new QueryObj.UpdateObvetroRegionQueryObj
            {
                ID = ID,
                Ordinal = Ordinal,
                Name = Name
            };

            var uri = new Uri(ApiUrl + "updateobvetroregion");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A single bool filter still goes through POST in a JSON body rather than a query string.
        /// DisplayOnly true or false both produce a request; the filtering itself happens on the
        /// server.
        /// </summary>
        public async Task<List<Model.Obvetro>> GetObvetroList(bool DisplayOnly)
        {
            var qry = new QueryObj.GetObvetroListQueryObj
            {
                DisplayOnly = DisplayOnly
            };

            var uri = new Uri(ApiUrl + "getobvetrolist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Obvetro>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Five inputs packed into one JSON object; three are strings next to each other (ModType,
        /// CPTCode, Description), so swapped positional arguments compile silently and are stored
        /// in the wrong fields.
        /// </summary>
        public async Task<int> InsertObveTro(string Name, bool Display, string ModType, string CPTCode, string Description)
        {
            var qry = new QueryObj.InsertObveTroQueryObj
            {
                Name = Name,
                Display = Display,
                ModType = ModType,
                CPTCode = CPTCode,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "insertobvetro");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same fields as InsertObveTro plus the leading ID; the server's bool is returned
        /// unchanged.
        /// </summary>
        public async Task<bool> UpdateObveTro(int ID, string Name, bool Display, string ModType, string CPTCode, string Description)
        {
            var qry = new QueryObj.UpdateObveTroQueryObj
            {
                ID = ID,
                Name = Name,
                Display = Display,
                ModType = ModType,
                CPTCode = CPTCode,
                Description = Description
            };

            var uri = new Uri(ApiUrl + "updateobvetro");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET with the ID in the path, for example "deleteobvetro/12"; note the lowercase
        /// "obvetro" path while some method names use "ObveTro".
        /// </summary>
        public async Task<bool> DeleteObvetro(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteobvetro/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning Modality models.
        /// </summary>
        public async Task<List<Model.Modality>> GetModalityList()
        {
            var uri = new Uri(ApiUrl + "getmodalitylist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Modality>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Units is an int and UnitType a separate string, so a unit count and its label are sent
        /// as two fields, for example 2 and "units".
        /// </summary>
        public async Task<int> InsertModality(string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            var qry = new QueryObj.InsertModalityQueryObj
            {
                Name = Name,
                CptCode = CptCode,
                Units = Units,
                UnitType = UnitType,
                ModType = ModType
            };

            var uri = new Uri(ApiUrl + "insertmodality");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Covers every field sent by InsertModality, keyed by ID; display state is handled only by
        /// UpdateModalityDisplay.
        /// </summary>
        public async Task<bool> UpdateModality(int ID, string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            var qry = new QueryObj.UpdateModalityQueryObj
            {
                ID = ID,
                Name = Name,
                CptCode = CptCode,
                Units = Units,
                UnitType = UnitType,
                ModType = ModType
            };

            var uri = new Uri(ApiUrl + "updatemodality");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the Display flag for one ID, so it can be called without resending the
        /// other modality fields.
        /// </summary>
        public async Task<bool> UpdateModalityDisplay(int ID, bool Display)
        {
            var qry = new QueryObj.UpdateModalityDisplayQueryObj
            {
                ID = ID,
                Display = Display
            };

            var uri = new Uri(ApiUrl + "updatemodalitydisplay");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning Obs models.
        /// </summary>
        public async Task<List<Model.Obs>> GetObsList()
        {
            var uri = new Uri(ApiUrl + "getobslist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Obs>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// RegionID is the first parameter here but the last in UpdateObs; both neighbours of that
        /// position are ints, so a call written from one signature against the other compiles and
        /// sends the IDs into the wrong fields.
        /// </summary>
        public async Task<int> InsertObs(int RegionID, string Name, bool Display, int Ordinal, string ModType)
        {
            var qry = new QueryObj.InsertObsQueryObj
            {
                RegionID = RegionID,
                Name = Name,
                Display = Display,
                Ordinal = Ordinal,
                ModType = ModType
            };

            var uri = new Uri(ApiUrl + "insertobs");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Argument order is ID, Name, Display, Ordinal, RegionID. Example: UpdateObs(5, "Gait",
        /// true, 2, 9) sets ordinal 2 in region 9; swapping the last two ints would still compile.
        /// </summary>
        public async Task<bool> UpdateObs(int ID, string Name, bool Display, int Ordinal, int RegionID)
        {
            var qry = new QueryObj.UpdateObsQueryObj
            {
                ID = ID,
                Name = Name,
                Display = Display,
                Ordinal = Ordinal,
                RegionID = RegionID
            };

            var uri = new Uri(ApiUrl + "updateobs");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The list itself is the JSON body, a bare array of IdAndInt, while UpdatePlanOrdinals
        /// wraps its list in an object; the two bodies have different shapes even though the
        /// element type is the same.
        /// </summary>
        public async Task<bool> UpdateObsOrdinals(List<IdAndInt> m)
        {
            // The path segment keeps its mixed case exactly as written; whether the server treats
            // it the same as a lowercase path is decided on the server side.
            var uri = new Uri(ApiUrl + "UpdateObsOrdinals");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete with the ID in the path; the bool result comes from the body.
        /// </summary>
        public async Task<bool> DeleteObs(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteobs/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning RomJoint models.
        /// </summary>
        public async Task<List<Model.RomJoint>> GetRomJointList()
        {
            var uri = new Uri(ApiUrl + "getromjointlist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.RomJoint>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns all ROM tests; GetRomTestList narrows the same model type to one region.
        /// </summary>
        public async Task<List<Model.RomTest>> GetRomTests()
        {
            var uri = new Uri(ApiUrl + "getromtests");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.RomTest>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The region ID is placed in the path rather than a body, so GetRomTestList(4) requests
        /// "getromtestlist/4".
        /// </summary>
        public async Task<List<Model.RomTest>> GetRomTestList(int RegionID)
        {
            var uri = new Uri(ApiUrl + $"getromtestlist/{RegionID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.RomTest>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the RomTest model itself with no query wrapper, and the int result is read from
        /// the body; the same endpoint receives both new and existing tests, so what decides insert
        /// versus update lies in the model contents and the server.
        /// </summary>
        public async Task<int> InsertUpdateRomTest(Model.RomTest m)
        {
            // Mixed-case path segment, sent exactly as written and without the "insert" or
            // "update" prefix used elsewhere.
            var uri = new Uri(ApiUrl + "RomTest");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by ID in the path, returning the server's bool.
        /// </summary>
        public async Task<bool> DeleteRomTest(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteromtest/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The user name goes in a JSON body, keeping arbitrary characters out of the URL; plans
        /// come back as Plan models.
        /// </summary>
        public async Task<List<Model.Plan>> GetPlanList(string User)
        {
            var qry = new QueryObj.GetPlanListQueryObj
            {
                User = User
            };

            var uri = new Uri(ApiUrl + "getplanlist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Plan>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends ID, Description and Ordinal; the owning user is not part of the update, so it
        /// stays as set by InsertPlan.
        /// </summary>
        public async Task<bool> UpdatePlan(int ID, string Description, int Ordinal)
        {
            var qry = new QueryObj.UpdatePlanQueryObj
            {
                ID = ID,
                Description = Description,
                Ordinal = Ordinal
            };

            var uri = new Uri(ApiUrl + "updateplan");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Description, Ordinal and User go in one JSON object; the new plan's int ID is read from
        /// the response body.
        /// </summary>
        public async Task<int> InsertPlan(string Description, int Ordinal, string User)
        {
            var qry = new QueryObj.InsertPlanQueryObj
            {
                Description = Description,
                Ordinal = Ordinal,
                User = User
            };

            var uri = new Uri(ApiUrl + "insertplan");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete, for example "deleteplan/3".
        /// </summary>
        public async Task<bool> DeletePlan(int ID)
        {
            var uri = new Uri(ApiUrl + $"deleteplan/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Wraps the list in IdAndIntQueryObj's List property, so the body is an object containing
        /// an array; compare UpdateObsOrdinals, which sends the array alone.
        /// </summary>
        public async Task<bool> UpdatePlanOrdinals(List<IdAndInt> PlanList)
        {
            var qry = new QueryObj.IdAndIntQueryObj
            {
                List = PlanList
            };

            var uri = new Uri(ApiUrl + "updateplanordinals");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Patient-scoped GET with the patient ID in the path, returning a list that may be empty
        /// for a patient with no history.
        /// </summary>
        public async Task<List<Model.FamilyHealthHistory>> GetFamilyHealthHistory(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getfamilyhealthhistory/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.FamilyHealthHistory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The whole history record is nested in the query object next to PatientID, so the patient
        /// is taken from the separate argument rather than from inside h.
        /// </summary>
        public async Task<int> InsertFamilyHealthHistory(int PatientID, Model.FamilyHealthHistory h)
        {
            var qry = new QueryObj.FamilyHealthHistoryQueryObj
            {
                PatientID = PatientID,
                H = h
            };

            var uri = new Uri(ApiUrl + "insertfamilyhealthhistory");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same query class as the insert but never sets PatientID, so that field goes out
        /// with its type's default value; the record in h is what identifies the row.
        /// </summary>
        public async Task<bool> UpdateFamilyHealthHistory(Model.FamilyHealthHistory h)
        {
            var qry = new QueryObj.FamilyHealthHistoryQueryObj
            {
                H = h
            };

            var uri = new Uri(ApiUrl + "updatefamilyhealthhistory");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeleteFamilyHealthHistory(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletefamilyhealthhistory/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a patient ID and a portal ID together and returns only a bool, so the reconciled
        /// rows must be fetched afterwards with GetFamilyHealthHistory.
        /// </summary>
        public async Task<bool> ReconcileFamilyHealthHistory(int PatientID, int PortalID)
        {
            var qry = new QueryObj.ReconcileFamilyHealthHistoryQueryObj
            {
                PatientID = PatientID,
                PortalID = PortalID
            };

            var uri = new Uri(ApiUrl + "reconcilefamilyhealthhistory");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Patient ID in the path, list of surgeries back.
        /// </summary>
        public async Task<List<Model.PatientSurgery>> GetPatientSurgery(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpatientsurgery/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientSurgery>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Trauma and Other are two independent bools; both can be true, and neither is checked
        /// against the other here.
        /// </summary>
        public async Task<int> InsertPatientSurgery(int PatientID, string Name, string Value, bool Trauma, bool Other)
        {
            var qry = new QueryObj.InsertPatientSurgeryQueryObj
            {
                PatientID = PatientID,
                Name = Name,
                Value = Value,
                Trauma = Trauma,
                Other = Other
            };

            var uri = new Uri(ApiUrl + "insertpatientsurgery");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only Name and Value can be changed through this call; the Trauma and Other flags set at
        /// insert are not part of the request.
        /// </summary>
        public async Task<bool> UpdatePatientSurgery(int ID, string Name, string Value)
        {
            var qry = new QueryObj.UpdatePatientSurgeryQueryObj
            {
                ID = ID,
                Name = Name,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "updatepatientsurgery");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by ID in the path; the bool comes from the response body.
        /// </summary>
        public async Task<bool> DeletePatientSurgery(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientsurgery/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Takes no patient argument, so the list is whatever the server considers recent for the
        /// database in ApiUrl.
        /// </summary>
        public async Task<List<Model.RecentPatientMed>> GetRecentPatientMeds()
        {
            var uri = new Uri(ApiUrl + "getrecentpatientmeds");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.RecentPatientMed>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Two flags shape the query: ActiveOnly and IncludeNone are sent as given and applied by
        /// the server.
        /// </summary>
        public async Task<List<Model.PatientMed>> GetPatientMedList(int PatientID, bool ActiveOnly, bool IncludeNone)
        {
            var qry = new QueryObj.GetPatientMedListQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly,
                IncludeNone = IncludeNone
            };

            var uri = new Uri(ApiUrl + "getpatientmedlist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientMed>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// RefDate passes through GregorianDate() before being serialized, which keeps date
        /// arguments in the same form as the other dated calls in this class.
        /// </summary>
        public async Task<List<Model.PatientMed>> GetPatientMedListByDate(int PatientID, bool ActiveOnly, bool IncludeNone, DateTime RefDate)
        {
            var qry = new QueryObj.GetPatientMedListByDateQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly,
                IncludeNone = IncludeNone,
                RefDate = RefDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getpatientmedlistbydate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientMed>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns one PatientMed for a row ID given in the path; the model is parsed from the
        /// whole body.
        /// </summary>
        public async Task<Model.PatientMed> GetPatientMed(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientmed/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientMed>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Same flag pair as GetPatientMedList, applied to allergies instead of medications.
        /// </summary>
        public async Task<List<Model.PatientMedAllergy>> GetPatientMedAllergyList(int PatientID, bool ActiveOnly, bool IncludeNone)
        {
            var qry = new QueryObj.GetPatientMedAllergyListQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly,
                IncludeNone = IncludeNone
            };

            var uri = new Uri(ApiUrl + "getpatientmedallergylist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientMedAllergy>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single allergy record by row ID in the path.
        /// </summary>
        public async Task<Model.PatientMedAllergy> GetPatientMedAllergy(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientmedallergy/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientMedAllergy>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a single record, not a list, for a patient and report date; ReportDate is
        /// converted with GregorianDate() before sending.
        /// </summary>
        public async Task<Model.PatientMedAllergy> GetPatientMedAllergyByDate(int PatientID, DateTime ReportDate)
        {
            var qry = new QueryObj.GetPatientMedAllergyByDateQueryObj
            {
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getpatientmedallergybydate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientMedAllergy>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// List form of the by-date allergy query with both flags; the reference date is converted
        /// before sending.
        /// </summary>
        public async Task<List<Model.PatientMedAllergy>> GetPatientMedAllergyListByDate(int PatientID, bool ActiveOnly, bool IncludeNone, DateTime RefDate)
        {
            var qry = new QueryObj.GetPatientMedAllergyListByDateQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly,
                IncludeNone = IncludeNone,
                RefDate = RefDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getpatientmedallergylistbydate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientMedAllergy>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Seventeen arguments are copied into one query object. ReportDate goes through
        /// GregorianDate(), while the nullable RxDate and RxDateEnd are sent exactly as passed, so
        /// a null end date reaches the server as null. Several string parameters sit next to each
        /// other, so positional mistakes compile.
        /// </summary>
        public async Task<int> InsertPatientMed(string User, int PatientID, DateTime ReportDate, bool None, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, bool Active, string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions)
        {
            var qry = new QueryObj.InsertPatientMedQueryObj
            {
                User = User,
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate(),
                None = None,
                RXCUI = RXCUI,
                CVXcode = CVXcode,
                Name = Name,
                RxDate = RxDate,
                RxDateEnd = RxDateEnd,
                Active = Active,
                Form = Form,
                Quantity = Quantity,
                Dosage = Dosage,
                Frequency = Frequency,
                Route = Route,
                Refills = Refills,
                Instructions = Instructions
            };

            var uri = new Uri(ApiUrl + "insertpatientmed");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by ID instead of PatientID, and the None and Active flags are not part of this
        /// request; changing active state goes through DeactivatePatientMed. The nullable dates are
        /// again sent unconverted.
        /// </summary>
        public async Task<bool> UpdatePatientMed(string User, int ID, DateTime ReportDate, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions)
        {
            var qry = new QueryObj.UpdatePatientMedQueryObj
            {
                User = User,
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                RXCUI = RXCUI,
                CVXcode = CVXcode,
                Name = Name,
                RxDate = RxDate,
                RxDateEnd = RxDateEnd,
                Form = Form,
                Quantity = Quantity,
                Dosage = Dosage,
                Frequency = Frequency,
                Route = Route,
                Refills = Refills,
                Instructions = Instructions
            };

            var uri = new Uri(ApiUrl + "updatepatientmed");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the acting user with the row ID; the bool reflects the server's answer.
        /// </summary>
        public async Task<bool> DeactivatePatientMed(string User, int ID)
        {
            var qry = new QueryObj.DeactivatePatientMedQueryObj
            {
                User = User,
                ID = ID
            };

            var uri = new Uri(ApiUrl + "deactivatepatientmed");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by ID; unlike DeactivatePatientMed, no user name is sent.
        /// </summary>
        public async Task<bool> DeletePatientMed(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientmed/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Eight arguments including the None flag; the report date is converted, and the new row's
        /// ID is the returned int.
        /// </summary>
        public async Task<int> InsertPatientMedAllergy(string User, int PatientID, DateTime ReportDate, bool None, string RXCUI, string UNII, string Name, string Symptoms)
        {
            var qry = new QueryObj.InsertPatientMedAllergyQueryObj
            {
                User = User,
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate(),
                None = None,
                RXCUI = RXCUI,
                UNII = UNII,
                Name = Name,
                Symptoms = Symptoms
            };

            var uri = new Uri(ApiUrl + "insertpatientmedallergy");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same content fields as the insert minus PatientID and None, keyed by ID, with the user
        /// name sent along.
        /// </summary>
        public async Task<bool> UpdatePatientMedAllergy(string User, int ID, DateTime ReportDate, string RXCUI, string UNII, string Name, string Symptoms)
        {
            var qry = new QueryObj.UpdatePatientMedAllergyQueryObj
            {
                User = User,
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                RXCUI = RXCUI,
                UNII = UNII,
                Name = Name,
                Symptoms = Symptoms
            };

            var uri = new Uri(ApiUrl + "updatepatientmedallergy");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientMedAllergy(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientmedallergy/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Pairs the user name with the row ID, matching the medication form.
        /// </summary>
        public async Task<bool> DeactivatePatientMedAllergy(string User, int ID)
        {
            var qry = new QueryObj.DeactivatePatientMedAllergyQueryObj
            {
                User = User,
                ID = ID
            };

            var uri = new Uri(ApiUrl + "deactivatepatientmedallergy");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends user, row ID, converted report date and the confirming provider's ID in one
        /// object.
        /// </summary>
        public async Task<bool> PatientMedConfirmed(string User, int ID, DateTime ReportDate, int ProviderID)
        {
            var qry = new QueryObj.PatientMedConfirmedQueryObj
            {
                User = User,
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                ProviderID = ProviderID
            };

            var uri = new Uri(ApiUrl + "patientmedconfirmed");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Mirrors PatientMedConfirmed with the allergy endpoint; the body shape is the same four
        /// fields.
        /// </summary>
        public async Task<bool> PatientMedAllergyConfirmed(string User, int ID, DateTime ReportDate, int ProviderID)
        {
            var qry = new QueryObj.PatientMedAllergyConfirmedQueryObj
            {
                User = User,
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                ProviderID = ProviderID
            };

            var uri = new Uri(ApiUrl + "patientmedallergyconfirmed");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Parameterless GET; like GetRecentPatientMeds, no patient is specified.
        /// </summary>
        public async Task<List<Model.RecentPatientSupplement>> GetRecentPatientSupplements()
        {
            var uri = new Uri(ApiUrl + "getrecentpatientsupplements");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.RecentPatientSupplement>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns supplements as IdAndName pairs; the IDs feed DeleteSupplement(int).
        /// </summary>
        public async Task<List<IdAndName>> GetSupplementList()
        {
            var uri = new Uri(ApiUrl + "getsupplementlist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndName>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts an IdAndDescription with the given ID and an empty Description to the shared
        /// deletesupplement endpoint.
        /// </summary>
        public async Task<bool> DeleteSupplement(int ID)
        {
            var qry = new IdAndDescription
            {
                ID = ID,
                Description = ""
            };

            var uri = new Uri(ApiUrl + "deletesupplement");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same endpoint and body type as the int overload, but ID is 0 and the name goes in
        /// Description. Overload resolution picks by argument type: DeleteSupplement(5) calls the
        /// int form, DeleteSupplement("x") this one, and a null literal also binds here because int
        /// cannot be null.
        /// </summary>
        public async Task<bool> DeleteSupplement(string Name)
        {
            var qry = new IdAndDescription
            {
                ID = 0,
                Description = Name
            };

            var uri = new Uri(ApiUrl + "deletesupplement");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning plain strings.
        /// </summary>
        public async Task<List<string>> GetSupplementForms()
        {
            var uri = new Uri(ApiUrl + "getsupplementforms");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape as GetSupplementForms, different endpoint.
        /// </summary>
        public async Task<List<string>> GetSupplementDosages()
        {
            var uri = new Uri(ApiUrl + "getsupplementdosages");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape again; each of these three lists is a separate request.
        /// </summary>
        public async Task<List<string>> GetSupplementFrequencies()
        {
            var uri = new Uri(ApiUrl + "getsupplementfrequencies");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient ID and ActiveOnly go in a JSON body; a list of PatientSupplement models comes
        /// back.
        /// </summary>
        public async Task<List<Model.PatientSupplement>> GetPatientSupplements(int PatientID, bool ActiveOnly)
        {
            var qry = new QueryObj.GetPatientSupplementsQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };

            var uri = new Uri(ApiUrl + "getpatientsupplements");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientSupplement>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single supplement by row ID in the path.
        /// </summary>
        public async Task<Model.PatientSupplement> GetPatientSupplement(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientsupplement/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientSupplement>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// No user name is sent, unlike the medication inserts; ReportDate is converted and the new
        /// ID is returned.
        /// </summary>
        public async Task<int> InsertPatientSupplement(int PatientID, DateTime ReportDate, string Name, string Notes, bool Active, string Form, string Dosage, string Frequency)
        {
            var qry = new QueryObj.InsertPatientSupplementQueryObj
            {
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate(),
                Name = Name,
                Notes = Notes,
                Active = Active,
                Form = Form,
                Dosage = Dosage,
                Frequency = Frequency
            };

            var uri = new Uri(ApiUrl + "insertpatientsupplement");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// InactiveDate is nullable and sent unconverted, while ReportDate goes through
        /// GregorianDate(); Active and InactiveDate are separate fields, so they are passed through
        /// independently.
        /// </summary>
        public async Task<bool> UpdatePatientSupplement(int ID, DateTime ReportDate, string Name, string Notes, bool Active, DateTime? InactiveDate, string Form, string Dosage, string Frequency)
        {
            var qry = new QueryObj.UpdatePatientSupplementQueryObj
            {
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                Name = Name,
                Notes = Notes,
                Active = Active,
                InactiveDate = InactiveDate,
                Form = Form,
                Dosage = Dosage,
                Frequency = Frequency
            };

            var uri = new Uri(ApiUrl + "updatepatientsupplement");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only ID and Active, leaving the other supplement fields untouched.
        /// </summary>
        public async Task<bool> UpdatePatientSupplementActive(int ID, bool Active)
        {
            var qry = new QueryObj.UpdatePatientSupplementActiveQueryObj
            {
                ID = ID,
                Active = Active
            };

            var uri = new Uri(ApiUrl + "updatepatientsupplementactive");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientSupplement(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientsupplement/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Height is sent as two ints without normalizing, so 5 ft 10 in goes as Height_ft 5 and
        /// Height_in 10, while 0 and 70 would be sent as given. BMI is taken from the caller, not
        /// computed from Weight and height here, and Temperature travels with CorF as a separate
        /// unit string.
        /// </summary>
        public async Task<int> InsertVital(int PatientID, string User, DateTime MeasureDate, int Weight, int Height_ft, int Height_in, decimal BMI, string BMIFollowUp, string BP, int Pulse, decimal Temperature, string CorF, int Respirations)
        {
            var qry = new QueryObj.InsertVitalQueryObj
            {
                PatientID = PatientID,
                User = User,
                MeasureDate = MeasureDate.GregorianDate(),
                Weight = Weight,
                Height_ft = Height_ft,
                Height_in = Height_in,
                BMI = BMI,
                BMIFollowUp = BMIFollowUp,
                BP = BP,
                Pulse = Pulse,
                Temperature = Temperature,
                CorF = CorF,
                Respirations = Respirations
            };

            var uri = new Uri(ApiUrl + "insertvital");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Argument order starts with User then ID, whereas InsertVital starts with PatientID then
        /// User; the query class also spells the follow-up field BmiFollowUp instead of
        /// BMIFollowUp, so the two bodies name that field differently.
        /// </summary>
        public async Task<bool> UpdateVital(string User, int ID, DateTime MeasureDate, int Weight, int Height_ft, int Height_in, decimal BMI, string BmiFollowUp, string BP, int Pulse, decimal Temperature, string CorF, int Respirations)
        {
            var qry = new QueryObj.UpdateVitalQueryObj
            {
                User = User,
                ID = ID,
                MeasureDate = MeasureDate.GregorianDate(),
                Weight = Weight,
                Height_ft = Height_ft,
                Height_in = Height_in,
                BMI = BMI,
                BmiFollowUp = BmiFollowUp,
                BP = BP,
                Pulse = Pulse,
                Temperature = Temperature,
                CorF = CorF,
                Respirations = Respirations
            };

            var uri = new Uri(ApiUrl + "updatevital");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the BMI follow-up text for one row ID.
        /// </summary>
        public async Task<bool> UpdateVitalBmiFollowup(int ID, string BmiFollowUp)
        {
            var qry = new QueryObj.UpdateVitalBmiFollowupQueryObj
            {
                ID = ID,
                BmiFollowUp = BmiFollowUp
            };

            var uri = new Uri(ApiUrl + "updatevitalbmifollowup");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeleteVital(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletevital/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// All vitals for a patient, patient ID in the path.
        /// </summary>
        public async Task<List<Model.Vital>> GetVitals(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getvitals/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Vital>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// List of vitals for a patient on a converted date; compare GetVitalByDate, which returns
        /// one record.
        /// </summary>
        public async Task<List<Model.Vital>> GetVitalsByDate(int PatientID, DateTime MeasureDate)
        {
            var qry = new QueryObj.GetVitalsByDateQueryObj
            {
                PatientID = PatientID,
                MeasureDate = MeasureDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getvitalsbydate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Vital>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// DescOrder is passed to the server, which applies the ordering; the client does not sort
        /// the list.
        /// </summary>
        public async Task<List<Model.Vital>> GetVitalList(int PatientID, bool DescOrder)
        {
            var qry = new QueryObj.GetVitalListQueryObj
            {
                PatientID = PatientID,
                DescOrder = DescOrder
            };

            var uri = new Uri(ApiUrl + "getvitallist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Vital>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single vital by row ID in the path.
        /// </summary>
        public async Task<Model.Vital> GetVital(int ID)
        {
            var uri = new Uri(ApiUrl + $"getvital/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.Vital>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same inputs as GetVitalsByDate but parsed into a single Vital; if the server sends JSON
        /// null, what the deserializer returns for it decides the result.
        /// </summary>
        public async Task<Model.Vital> GetVitalByDate(int PatientID, DateTime MeasureDate)
        {
            var qry = new QueryObj.GetVitalByDateQueryObj
            {
                PatientID = PatientID,
                MeasureDate = MeasureDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getvitalbydate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.Vital>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient ID in the path; the server chooses which vital counts as last.
        /// </summary>
        public async Task<Model.Vital> GetLastVital(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getlastvital/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.Vital>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a VitalCheck for a patient and converted date, so the check logic runs on the
        /// server, not here.
        /// </summary>
        public async Task<Model.VitalCheck> CheckVitals(int PatientID, DateTime MeasureDate)
        {
            var qry = new QueryObj.CheckVitalsQueryObj
            {
                PatientID = PatientID,
                MeasureDate = MeasureDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "checkvitals");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.VitalCheck>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// All procedures for a patient, patient ID in the path.
        /// </summary>
        public async Task<List<Model.PatientProcedure>> GetPatientProcedures(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpatientprocedures/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientProcedure>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filters by patient, a converted start date and both a CPT and a SNOMED code in one
        /// request.
        /// </summary>
        public async Task<List<Model.PatientProcedure>> GetPatientProceduresByCode(int PatientID, DateTime DateFrom, string CptCode, string SnomedCode)
        {
            var qry = new QueryObj.GetPatientProceduresByCodeQueryObj
            {
                PatientID = PatientID,
                DateFrom = DateFrom.GregorianDate(),
                CptCode = CptCode,
                SnomedCode = SnomedCode
            };

            var uri = new Uri(ApiUrl + "getpatientproceduresbycode");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientProcedure>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The model is wrapped in the query object's Pp property; the server's int reply is
        /// returned.
        /// </summary>
        public async Task<int> InsertPatientProcedure(Model.PatientProcedure pp)
        {
            var qry = new QueryObj.InsertPatientProcedureQueryObj
            {
                Pp = pp
            };

            var uri = new Uri(ApiUrl + "insertpatientprocedure");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Field names a single field by string and Value is typed object, so the JSON written
        /// depends on the runtime type passed in: 3, "3" and a DateTime each serialize differently.
        /// No local check ties Field to a valid name.
        /// </summary>
        public async Task<bool> UpdatePatientProcedureField(int ID, string Field, object Value)
        {
            var qry = new QueryObj.UpdatePatientProcedureFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "updatepatientprocedurefield");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Both DateFrom and DateTo are non-nullable and converted, so an open-ended procedure
        /// cannot be expressed with a null end date here.
        /// </summary>
        public async Task<bool> UpdatePatientProcedure(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status, int VisitID, int ContactID, bool NegationInd, string NegationReason)
        {
            var qry = new QueryObj.UpdatePatientProcedureQueryObj
            {
                ID = ID,
                DateFrom = DateFrom.GregorianDate(),
                DateTo = DateTo.GregorianDate(),
                ProviderID = ProviderID,
                CPTCode = CPTCode,
                SNOMED_CID = SNOMED_CID,
                Description = Description,
                Status = Status,
                VisitID = VisitID,
                ContactID = ContactID,
                NegationInd = NegationInd,
                NegationReason = NegationReason
            };

            var uri = new Uri(ApiUrl + "updatepatientprocedure");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientProcedure(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientprocedure/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a list of concept codes with the patient ID and gets back one PatientProcedure
        /// rather than a list.
        /// </summary>
        public async Task<Model.PatientProcedure> GetFluDenied(List<string> Concepts, int PatientID)
        {
            var qry = new QueryObj.GetFluDeniedQueryObj
            {
                Concepts = Concepts,
                PatientID = PatientID
            };

            var uri = new Uri(ApiUrl + "getfludenied");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientProcedure>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Care Plans
        public async Task<List<Model.PatientCarePlan>> GetCarePlans(int PatientID, bool ActiveOnly)
        {
            // Patient ID and ActiveOnly travel in a JSON body; a list of care plans comes back.
            var qry = new QueryObj.GetCarePlansQueryObj
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };

            var uri = new Uri(ApiUrl + "getcareplans");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientCarePlan>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient ID in the path; a list of Encounter models comes back.
        /// </summary>
        public async Task<List<Model.Encounter>> GetEncounterList(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getencounterlist/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Encounter>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Encounters for one visit date; the date is converted before serialization.
        /// </summary>
        public async Task<List<Model.Encounter>> GetEncounterListForVisit(int PatientID, DateTime VisitDate)
        {
            var qry = new QueryObj.GetEncounterListForVisitQueryObj
            {
                PatientID = PatientID,
                VisitDate = VisitDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getencounterlistforvisit");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Encounter>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Ten arguments; both dates are converted and VisitID links the encounter to a visit; the
        /// new ID is the returned int.
        /// </summary>
        public async Task<int> InsertPatientEncounter(string User, int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status, int VisitID)
        {
            var qry = new QueryObj.InsertPatientEncounterQueryObj
            {
                User = User,
                PatientID = PatientID,
                DateFrom = DateFrom.GregorianDate(),
                DateTo = DateTo.GregorianDate(),
                ProviderID = ProviderID,
                CPTCode = CPTCode,
                SNOMED_CID = SNOMED_CID,
                Description = Description,
                Status = Status,
                VisitID = VisitID
            };

            var uri = new Uri(ApiUrl + "insertpatientencounter");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by ID; User and VisitID are not part of the update, so those links set at insert
        /// stay as they were.
        /// </summary>
        public async Task<bool> UpdatePatientEncounter(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status)
        {
            var qry = new QueryObj.UpdatePatientEncounterQueryObj
            {
                ID = ID,
                DateFrom = DateFrom.GregorianDate(),
                DateTo = DateTo.GregorianDate(),
                ProviderID = ProviderID,
                CPTCode = CPTCode,
                SNOMED_CID = SNOMED_CID,
                Description = Description,
                Status = Status
            };

            var uri = new Uri(ApiUrl + "updatepatientencounter");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientEncounter(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientencounter/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Encounters
        public async Task<List<Model.Diagnosis>> GetEncounterDiagnosis(int ID)
        {
            // The ID in the path selects whose diagnoses are returned; the result is a list of
            // Diagnosis models.
            var uri = new Uri(ApiUrl + $"getencounterdiagnosis/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Diagnosis>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning unit names as strings.
        /// </summary>
        public async Task<List<string>> GetUnits()
        {
            var uri = new Uri(ApiUrl + "getunits");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Patient Lab
        public async Task<List<Model.PatientLab>> GetPatientLabList(int PatientID, int Active)
        {
            // Active is an int here, not a bool, so the server can read more than two values; the
            // int is sent unchanged.
            var qry = new QueryObj.GetPatientLabListQueryObj
            {
                PatientID = PatientID,
                Active = Active
            };

            var uri = new Uri(ApiUrl + "getpatientlablist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientLab>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single lab order by row ID in the path.
        /// </summary>
        public async Task<Model.PatientLab> GetPatientLab(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientlab/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientLab>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Results for a whole patient; compare GetPatientLabResultList, which takes a lab order ID
        /// instead.
        /// </summary>
        public async Task<List<Model.PatientLabResult>> GetPatientLabResults(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpatientlabresults/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientLabResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single lab result by its own row ID.
        /// </summary>
        public async Task<Model.PatientLabResult> GetPatientLabResult(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientlabresult/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientLabResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Results belonging to one lab order, keyed by PatientLabID in the path.
        /// </summary>
        public async Task<List<Model.PatientLabResult>> GetPatientLabResultList(int PatientLabID)
        {
            var uri = new Uri(ApiUrl + $"getpatientlabresultlist/{PatientLabID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientLabResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning Concept models.
        /// </summary>
        public async Task<List<Model.Concept>> GetPatientLabConceptList()
        {
            var uri = new Uri(ApiUrl + "getpatientlabconceptlist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.Concept>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an int for a patient, converted order date and the LOINC and SNOMED codes; the
        /// number comes from the server and is returned unchanged.
        /// </summary>
        public async Task<int> QueryPatientLab(int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID)
        {
            var qry = new QueryObj.QueryPatientLabQueryObj
            {
                PatientID = PatientID,
                OrderDate = OrderDate.GregorianDate(),
                LOINC_num = LOINC_num,
                SNOMED_CID = SNOMED_CID
            };

            var uri = new Uri(ApiUrl + "querypatientlab");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Thirteen arguments; OrderDate is converted, and the returned int is the new lab order's
        /// ID, which GetPatientLabResultList and InsertPatientLabResult later take as PatientLabID.
        /// </summary>
        public async Task<int> InsertPatientLab(string User, int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string Name, string Instructions, string Status, int LabID, bool CPOE, int ProviderID, bool NegationInd, string NegationReason)
        {
            var qry = new QueryObj.InsertPatientLabQueryObj
            {
                User = User,
                PatientID = PatientID,
                OrderDate = OrderDate.GregorianDate(),
                LOINC_num = LOINC_num,
                SNOMED_CID = SNOMED_CID,
                Name = Name,
                Instructions = Instructions,
                Status = Status,
                LabID = LabID,
                CPOE = CPOE,
                ProviderID = ProviderID,
                NegationInd = NegationInd,
                NegationReason = NegationReason
            };

            var uri = new Uri(ApiUrl + "insertpatientlab");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by ID; User, PatientID and LabID are not sent, so they remain as set at insert.
        /// </summary>
        public async Task<bool> UpdatePatientLab(int ID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string Name, string Instructions, string Status, bool CPOE, int ProviderID, bool NegationInd, string NegationReason)
        {
            var qry = new QueryObj.UpdatePatientLabQueryObj
            {
                ID = ID,
                OrderDate = OrderDate.GregorianDate(),
                LOINC_num = LOINC_num,
                SNOMED_CID = SNOMED_CID,
                Name = Name,
                Instructions = Instructions,
                Status = Status,
                CPOE = CPOE,
                ProviderID = ProviderID,
                NegationInd = NegationInd,
                NegationReason = NegationReason
            };

            var uri = new Uri(ApiUrl + "updatepatientlab");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the sign text with the row ID; PatientLabResetSigned is the matching call for the
        /// opposite change.
        /// </summary>
        public async Task<bool> SignPatientLab(int ID, string SignText)
        {
            var qry = new QueryObj.SignPatientLabQueryObj
            {
                ID = ID,
                SignText = SignText
            };

            var uri = new Uri(ApiUrl + "signpatientlab");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET with the ID in the path even though it changes data, so repeating the request
        /// repeats the change.
        /// </summary>
        public async Task<bool> PatientLabResetSigned(int ID)
        {
            var uri = new Uri(ApiUrl + $"patientlabresetsigned/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientLab(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientlab/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up results under one lab order by converted date, LOINC code and name, returning a
        /// list.
        /// </summary>
        public async Task<List<Model.PatientLabResult>> QueryPatientLabResult(int PatientLabID, DateTime ResultDate, string LOINC_num, string Name)
        {
            var qry = new QueryObj.QueryPatientLabResultQueryObj
            {
                PatientLabID = PatientLabID,
                ResultDate = ResultDate.GregorianDate(),
                LOINC_num = LOINC_num,
                Name = Name
            };

            var uri = new Uri(ApiUrl + "querypatientlabresult");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientLabResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// RangeLow, RangeHigh and Value are strings, so non-numeric results such as "negative"
        /// pass through; nothing is parsed or compared here.
        /// </summary>
        public async Task<int> InsertPatientLabResult(int PatientLabID, string User, DateTime ResultDate, string LOINC_num, string Name, string Value, string ResultUnits, string RangeLow, string RangeHigh, string Interpretation, string Notes)
        {
            var qry = new QueryObj.InsertPatientLabResultQueryObj
            {
                PatientLabID = PatientLabID,
                User = User,
                ResultDate = ResultDate.GregorianDate(),
                LOINC_num = LOINC_num,
                Name = Name,
                Value = Value,
                ResultUnits = ResultUnits,
                RangeLow = RangeLow,
                RangeHigh = RangeHigh,
                Interpretation = Interpretation,
                Notes = Notes
            };

            var uri = new Uri(ApiUrl + "insertpatientlabresult");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same fields as the insert minus PatientLabID and User, keyed by the result's ID.
        /// </summary>
        public async Task<bool> UpdatePatientLabResult(int ID, DateTime ResultDate, string LOINC_num, string Name, string Value, string ResultUnits, string RangeLow, string RangeHigh, string Interpretation, string Notes)
        {
            var qry = new QueryObj.UpdatePatientLabResultQueryObj
            {
                ID = ID,
                ResultDate = ResultDate.GregorianDate(),
                LOINC_num = LOINC_num,
                Name = Name,
                Value = Value,
                ResultUnits = ResultUnits,
                RangeLow = RangeLow,
                RangeHigh = RangeHigh,
                Interpretation = Interpretation,
                Notes = Notes
            };

            var uri = new Uri(ApiUrl + "updatepatientlabresult");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientLabResult(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientlabresult/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // CDA
        public async Task<List<Model.CDA>> GetCDAList(int PatientID, DateTime ReportDate, string Purpose)
        {
            // Patient, converted report date and purpose go in one body; the server filters and
            // returns CDA models.
            var qry = new QueryObj.GetCDAListQueryObj
            {
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate(),
                Purpose = Purpose
            };

            var uri = new Uri(ApiUrl + "getcdalist");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.CDA>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// All documents for a patient, patient ID in the path.
        /// </summary>
        public async Task<List<Model.CDA>> GetCDAAll(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getcdaall/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.CDA>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Log entries for a patient's documents; the rows are written by InsertCDALog.
        /// </summary>
        public async Task<List<Model.CDALog>> GetCDALogs(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getcdalogs/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.CDALog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches a document's stored text by CDAID in the path.
        /// </summary>
        public async Task<string> GetCDAValue(int CDAID)
        {
            var uri = new Uri(ApiUrl + $"getcdavalue/{CDAID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The body is returned as raw text with no JSON parsing, unlike every other
                    // method here, so whatever the server writes comes back verbatim.
                    return await response.Content.ReadAsStringAsync(); ;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by ID in the path.
        /// </summary>
        public async Task<bool> DeleteCDA(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletecda/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Links a document to a procedure by sending both IDs; CheckSummaryOfCareReceived later
        /// looks documents up by that procedure ID.
        /// </summary>
        public async Task<bool> UpdateCDAProcedureID(int CDAID, int ProcedureID)
        {
            var qry = new QueryObj.UpdateCDAProcedureIDQueryObj
            {
                CDAID = CDAID,
                ProcedureID = ProcedureID
            };

            var uri = new Uri(ApiUrl + "updatecdaprocedureid");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the purpose string for one document.
        /// </summary>
        public async Task<bool> UpdateCDAPurpose(int CDAID, string Purpose)
        {
            var qry = new QueryObj.UpdateCDAPurposeQueryObj
            {
                CDAID = CDAID,
                Purpose = Purpose
            };

            var uri = new Uri(ApiUrl + "updatecdapurpose");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the report date, converted before sending.
        /// </summary>
        public async Task<bool> UpdateCDAReportDate(int CDAID, DateTime ReportDate)
        {
            var qry = new QueryObj.UpdateCDAReportDateQueryObj
            {
                CDAID = CDAID,
                ReportDate = ReportDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "updatecdareportdate");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ProviderID is a string here while InsertCDA takes an int, so callers convert before
        /// calling; the string is sent as given.
        /// </summary>
        public async Task<bool> UpdateCDAProviderID(int CDAID, string ProviderID)
        {
            var qry = new QueryObj.UpdateCDAProviderIDQueryObj
            {
                CDAID = CDAID,
                ProviderID = ProviderID
            };

            var uri = new Uri(ApiUrl + "updatecdaproviderid");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates the document record and returns its int ID; the document text is not part of
        /// this request and is stored afterwards through InsertCDAValue with that ID.
        /// </summary>
        public async Task<int> InsertCDA(string User, int PatientID, int ProviderID, DateTime ReportDate, string Type, string Purpose, int DirectInboxID, int ProcedureID, int ContactID)
        {
            var qry = new QueryObj.InsertCDAQueryObj
            {
                User = User,
                PatientID = PatientID,
                ProviderID = ProviderID,
                ReportDate = ReportDate.GregorianDate(),
                Type = Type,
                Purpose = Purpose,
                DirectInboxID = DirectInboxID,
                ProcedureID = ProcedureID,
                ContactID = ContactID
            };

            var uri = new Uri(ApiUrl + "insertcda");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Stores the text for an existing CDAID; the CDA record must already exist, so InsertCDA
        /// has to run first to supply the ID.
        /// </summary>
        public async Task<bool> InsertCDAValue(int CDAID, string Value)
        {
            var qry = new QueryObj.InsertCDAValueQueryObj
            {
                CDAID = CDAID,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "insertcdavalue");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Records access to a document by user or web flags and rep name, returning a new log ID.
        /// </summary>
        public async Task<int> InsertCDALog(string User, bool PatientFromWeb, bool AuthRepFromWeb, string AuthRepName, int CDAID, string Value)
        {
            var qry = new QueryObj.InsertCDALogQueryObj
            {
                User = User,
                PatientFromWeb = PatientFromWeb,
                AuthRepFromWeb = AuthRepFromWeb,
                AuthRepName = AuthRepName,
                CDAID = CDAID,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "insertcdalog");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a single CDA for a procedure ID; if none exists, what comes back depends on what
        /// the server writes and how the deserializer reads it.
        /// </summary>
        public async Task<Model.CDA> CheckSummaryOfCareReceived(int ProcedureID)
        {
            var uri = new Uri(ApiUrl + $"checksummaryofcarereceived/{ProcedureID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.CDA>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Patient Functional Status
        public async Task<List<Model.PatientFuncStatus>> GetFuncStatusList(int PatientID)
        {
            // Patient ID in the path; a list of functional status records comes back.
            var uri = new Uri(ApiUrl + $"getfuncstatuslist/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientFuncStatus>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends codes from two systems (SNOMED and LOINC) side by side with a converted report
        /// date; the new ID is returned.
        /// </summary>
        public async Task<int> InsertPatientFuncStatus(string User, int PatientID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            var qry = new QueryObj.InsertPatientFuncStatusQueryObj
            {
                User = User,
                PatientID = PatientID,
                ReportDate = ReportDate.GregorianDate(),
                FuncStatusTypeID = FuncStatusTypeID,
                SNOMED_CID = SNOMED_CID,
                SNOMED_FSN = SNOMED_FSN,
                LOINC_num = LOINC_num,
                Name = Name,
                Status = Status
            };

            var uri = new Uri(ApiUrl + "insertpatientfuncstatus");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same fields as the insert minus User and PatientID, keyed by row ID.
        /// </summary>
        public async Task<bool> UpdatePatientFuncStatus(int ID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            var qry = new QueryObj.UpdatePatientFuncStatusQueryObj
            {
                ID = ID,
                ReportDate = ReportDate.GregorianDate(),
                FuncStatusTypeID = FuncStatusTypeID,
                SNOMED_CID = SNOMED_CID,
                SNOMED_FSN = SNOMED_FSN,
                LOINC_num = LOINC_num,
                Name = Name,
                Status = Status
            };

            var uri = new Uri(ApiUrl + "updatepatientfuncstatus");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientFuncStatus(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientfuncstatus/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Parameterless GET returning plain strings.
        /// </summary>
        public async Task<List<string>> QualitiesList()
        {
            var uri = new Uri(ApiUrl + "qualitieslist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape as QualitiesList, different endpoint.
        /// </summary>
        public async Task<List<string>> AggravatorsList()
        {
            var uri = new Uri(ApiUrl + "aggravatorslist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape again, relievers endpoint.
        /// </summary>
        public async Task<List<string>> RelieversList()
        {
            var uri = new Uri(ApiUrl + "relieverslist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Logs one patient-education entry; URL and StoredFile are plain strings in the JSON body,
        /// not fetched or checked here.
        /// </summary>
        public async Task<bool> LogPted(int PatientID, string Description, string SearchTerm, string URL, string StoredFile)
        {
            var qry = new QueryObj.LogPtedQueryObj
            {
                PatientID = PatientID,
                Description = Description,
                SearchTerm = SearchTerm,
                URL = URL,
                StoredFile = StoredFile
            };

            var uri = new Uri(ApiUrl + "logpted");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient ID in the path; returns the entries written by LogPted.
        /// </summary>
        public async Task<List<Model.PtedLog>> GetPtedLog(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getptedlog/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PtedLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Patient Comm
        public async Task<Model.PatientCommPref> GetCommPref(int PatientID)
        {
            // Returns a single preference record for a patient ID in the path.
            var uri = new Uri(ApiUrl + $"getcommpref/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientCommPref>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// CommPref names which preference and Value supplies its content, both as strings; the
        /// user name goes with them.
        /// </summary>
        public async Task<bool> UpdateCommPref(string User, int PatientID, string CommPref, string Value)
        {
            var qry = new QueryObj.UpdateCommPrefQueryObj
            {
                User = User,
                PatientID = PatientID,
                CommPref = CommPref,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "updatecommpref");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        //  Patient Smoking
        public async Task<bool> UpdatePatientSmokingStatus(int PatientID, DateTime StatusDate, int SmokingOptionID, int SmokingCessationID, string Sentence)
        {
            // Takes PatientID, not a row ID, and no separate insert call for smoking status exists
            // in this class; whether this adds or replaces a row is decided by the server.
            // StatusDate is converted.
            var qry = new QueryObj.UpdatePatientSmokingStatusQueryObj
            {
                PatientID = PatientID,
                StatusDate = StatusDate.GregorianDate(),
                SmokingOptionID = SmokingOptionID,
                SmokingCessationID = SmokingCessationID,
                Sentence = Sentence
            };

            var uri = new Uri(ApiUrl + "updatepatientsmokingstatus");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a list, so a patient can have several dated entries.
        /// </summary>
        public async Task<List<Model.PatientSmokingStatus>> GetPatientSmokingStatus(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpatientsmokingstatus/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientSmokingStatus>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one entry by its row ID, not by patient.
        /// </summary>
        public async Task<bool> DeletePatientSmokingStatus(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientsmokingstatus/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Patient Immunization
        public async Task<List<Model.PatientImmunization>> GetPatientImmunizations(int PatientID)
        {
            // Patient ID in the path; a list of immunizations comes back.
            var uri = new Uri(ApiUrl + $"getpatientimmunizations/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.PatientImmunization>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single immunization by row ID.
        /// </summary>
        public async Task<Model.PatientImmunization> GetPatientImmunization(int ID)
        {
            var uri = new Uri(ApiUrl + $"getpatientimmunization/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientImmunization>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reminder can be set only at insert; UpdatePatientImmunization does not send it.
        /// </summary>
        public async Task<int> InsertPatientImmunization(int PatientID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered, bool Reminder)
        {
            var qry = new QueryObj.InsertPatientImmunizationQueryObj
            {
                PatientID = PatientID,
                OrderDate = OrderDate.GregorianDate(),
                CVXcode = CVXcode,
                ImmunizationName = ImmunizationName,
                DosageAmount = DosageAmount,
                DosageUnits = DosageUnits,
                VaccineLot = VaccineLot,
                ManufacturerName = ManufacturerName,
                ManufacturerCode = ManufacturerCode,
                Administered = Administered,
                Reminder = Reminder
            };

            var uri = new Uri(ApiUrl + "insertpatientimmunization");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same fields as the insert without PatientID and Reminder, keyed by ID.
        /// </summary>
        public async Task<bool> UpdatePatientImmunization(int ID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered)
        {
            var qry = new QueryObj.UpdatePatientImmunizationQueryObj
            {
                ID = ID,
                OrderDate = OrderDate.GregorianDate(),
                CVXcode = CVXcode,
                ImmunizationName = ImmunizationName,
                DosageAmount = DosageAmount,
                DosageUnits = DosageUnits,
                VaccineLot = VaccineLot,
                ManufacturerName = ManufacturerName,
                ManufacturerCode = ManufacturerCode,
                Administered = Administered
            };

            var uri = new Uri(ApiUrl + "updatepatientimmunization");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete by row ID in the path.
        /// </summary>
        public async Task<bool> DeletePatientImmunization(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletepatientimmunization/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning code and description pairs.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetLanguageList()
        {
            var uri = new Uri(ApiUrl + "getlanguagelist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape as GetLanguageList.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetEthnicityList()
        {
            var uri = new Uri(ApiUrl + "getethnicitylist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape again, race codes.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetRaceList()
        {
            var uri = new Uri(ApiUrl + "getracelist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single demographic record for a patient ID in the path.
        /// </summary>
        public async Task<Model.PatientDemographic> GetPatientDemographic(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getpatientdemographic/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.PatientDemographic>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Languages and Races are single strings each, so any multi-value encoding is done by the
        /// caller; the three decline flags are independent and sent as given.
        /// </summary>
        public async Task<bool> UpdatePatientDemographic(string User, int PatientID, string Languages, string Races, string Ethnicity, bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
        {
            var qry = new QueryObj.UpdatePatientDemographicQueryObj
            {
                User = User,
                PatientID = PatientID,
                Languages = Languages,
                Races = Races,
                Ethnicity = Ethnicity,
                DeclineEthnicity = DeclineEthnicity,
                DeclineRace = DeclineRace,
                DeclineLanguage = DeclineLanguage
            };

            var uri = new Uri(ApiUrl + "updatepatientdemographic");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Informed Consent
        public async Task<int> InsertInformedConsent(int PatientID, DateTime VisitDate, string Answer, string Value)
        {
            // Returns the new consent ID; VisitDate is converted before sending.
            var qry = new QueryObj.InsertInformedConsentQueryObj
            {
                PatientID = PatientID,
                VisitDate = VisitDate.GregorianDate(),
                Answer = Answer,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "insertinformedconsent");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// All consent records for a patient, patient ID in the path.
        /// </summary>
        public async Task<List<Model.InformedConsent>> GetInformedConsent(int PatientID)
        {
            var uri = new Uri(ApiUrl + $"getinformedconsent/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Model.InformedConsent>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single record for a patient and converted visit date.
        /// </summary>
        public async Task<Model.InformedConsent> GetInformedConsentForVisit(int PatientID, DateTime VisitDate)
        {
            var qry = new QueryObj.GetInformedConsentForVisitQueryObj
            {
                PatientID = PatientID,
                VisitDate = VisitDate.GregorianDate()
            };

            var uri = new Uri(ApiUrl + "getinformedconsentforvisit");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.InformedConsent>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by row ID; only Answer and Value change.
        /// </summary>
        public async Task<bool> UpdateInformedConsent(int ID, string Answer, string Value)
        {
            var qry = new QueryObj.UpdateInformedConsentQueryObj
            {
                ID = ID,
                Answer = Answer,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "updateinformedconsent");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        // Direct
        public async Task<Model.DirectCredentials> GetDirectCredentials(int DoctorID)
        {
            // Credentials are looked up by DoctorID in the path and parsed into one model.
            var uri = new Uri(ApiUrl + $"getdirectcredentials/{DoctorID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Model.DirectCredentials>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The lowercase parameters map to the PascalCase query fields, host to Host through pass
        /// to Pass; the password travels in the JSON body, not the URL.
        /// </summary>
        public async Task<bool> UpdateDirectCredentials(int DoctorID, string Vendor, string host, int port, string user, string pass)
        {
            var qry = new QueryObj.UpdateDirectCredentialsQueryObj
            {
                DoctorID = DoctorID,
                Vendor = Vendor,
                Host = host,
                Port = port,
                User = user,
                Pass = pass
            };

            var uri = new Uri(ApiUrl + "updatedirectcredentials");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Attachments is a single string and the returned int is the new sent-message row ID.
        /// </summary>
        public async Task<int> InsertDirectSent(int DoctorID, string Sender, string Recipient, string Subject, string Body, string MessageId, string Attachments)
        {
            var qry = new QueryObj.InsertDirectSentQueryObj
            {
                DoctorID = DoctorID,
                Sender = Sender,
                Recipient = Recipient,
                Subject = Subject,
                Body = Body,
                MessageId = MessageId,
                Attachments = Attachments
            };

            var uri = new Uri(ApiUrl + "insertdirectsent");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// MsgDate is a string and is not passed through GregorianDate(), so it reaches the server
        /// in whatever format the caller built.
        /// </summary>
        public async Task<int> InsertDirectInbox(int DoctorID, string MessageType, string Recipient, string Sender, string MessageId, int NumAttachments, string MsgDate, string Subject, string Msg)
        {
            var qry = new QueryObj.InsertDirectInboxQueryObj
            {
                DoctorID = DoctorID,
                MessageType = MessageType,
                Recipient = Recipient,
                Sender = Sender,
                MessageId = MessageId,
                NumAttachments = NumAttachments,
                MsgDate = MsgDate,
                Subject = Subject,
                Msg = Msg
            };

            var uri = new Uri(ApiUrl + "insertdirectinbox");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Length is an int, so attachment sizes above int.MaxValue (2,147,483,647) cannot be
        /// expressed; the returned int is the new attachment row ID.
        /// </summary>
        public async Task<int> InsertDirectInboxAttach(int DirectInboxID, int AttachmentID, string MimeType, int Length, string Description, string Value)
        {
            var qry = new QueryObj.InsertDirectInboxAttachQueryObj
            {
                DirectInboxID = DirectInboxID,
                AttachmentID = AttachmentID,
                MimeType = MimeType,
                Length = Length,
                Description = Description,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "insertdirectinboxattach");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qry), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        #region IDisposeable
        /// <summary>
        /// Standard dispose pattern: runs the virtual overload with true, then tells the runtime no
        /// finalizer call is needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class defines no finalizer, so this only matters for subclasses that add one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing here, so the Client taken from auth stays usable after Dispose;
        /// subclasses can override this to clean up their own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
