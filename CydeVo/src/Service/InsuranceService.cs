/*
 * Wraps the insurance endpoints of a remote HTTP API for PatientIns, PatientInsTemp,
 * PatientFinCatIns, PatientAuth and coverage records, plus a copay calculation. The constructor
 * builds two base addresses from the UserAuth it receives and keeps that object's client. Each
 * method appends a route segment to one of those bases and sends either a GET with ids in the path
 * or a POST with a UTF-8 JSON body. It then calls EnsureSuccessStatusCode and turns the response
 * text into the return type through JsonHelpers. Any failure inside the try is rethrown as a plain
 * Exception that keeps only the original message, and the methods hold no state between calls.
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
  /// Holds no resource of its own: the client comes from UserAuth and Dispose(bool) has an empty
  /// body, so disposing an instance leaves that client open.
  /// </summary>
  public class InsuranceService : IDisposable
  {
    #region PatientInsTemp

    /// <summary>
    /// Sends a GET to ApiUrl plus "GetPatientInsTempForPatient/{ID}"; with base B, database D and
    /// ID 42 the request goes to B/insurance/D/GetPatientInsTempForPatient/42, and the body is
    /// parsed as a JSON array of PatientInsTemp.
    /// </summary>
    public async Task<List<PatientInsTemp>> GetPatientInsTempForPatient(int ID)
    {
      // The Uri is built before the try, so a UriFormatException from a malformed base address
      // reaches the caller with its own type, unlike errors raised inside the try.
      Uri requestUri = new Uri(ApiUrl + $"GetPatientInsTempForPatient/{ID}");

      try
      {
        // The response is disposed when the using block ends, so the body has to be read inside
        // it, as the return statement does, before disposal.
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          // Throws HttpRequestException for any status outside 200-299, which the catch below
          // rewraps; without it an error body would be handed to the JSON parser instead.
          response.EnsureSuccessStatusCode();

          // CreateFromJsonString with a different type argument ends most methods here; the text
          // is read fully into a string before parsing.
          return JsonHelpers.CreateFromJsonString<List<PatientInsTemp>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        // Only e.Message survives: the new Exception has no inner exception and loses the original
        // type and stack trace, so callers can only catch Exception and inspect the text. The same
        // pattern ends every method in this class.
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Same GET shape as GetPatientInsTempForPatient but on the GetPatientInsTempForNewPatient
    /// route; the ID is placed in the path unchanged, so 0 or a negative number is sent as written,
    /// for example ".../GetPatientInsTempForNewPatient/-1".
    /// </summary>
    public async Task<List<PatientInsTemp>> GetPatientInsTempForNewPatient(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"GetPatientInsTempForNewPatient/{ID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientInsTemp>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Fetches one PatientInsTemp by its ID and parses a single object rather than a list.
    /// </summary>
    public async Task<PatientInsTemp> GetPatientInsTemp(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"GetPatientInsTemp/{ID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientInsTemp>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Posts the whole PatientInsTemp as the JSON root to the "PatientInsTemp" route and returns
    /// the object parsed from the reply; m itself is not updated by this method, so callers must
    /// take the returned instance.
    /// </summary>
    public async Task<PatientInsTemp> PatientInsTemp(PatientInsTemp m)
    {
      Uri requestUri = new Uri(ApiUrl + "PatientInsTemp");

      try
      {
        // StringContent is given UTF-8 and "application/json" explicitly so the body is labeled as
        // JSON with that charset; every POST in this class sets up its content the same way.
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientInsTemp>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Generic single-field update: ID, Field and Value are packed into UpdateFieldQueryObj and
    /// posted. Value is typed object, so its JSON form follows the runtime type JsonHelpers sees;
    /// an int 5 and a string "5" serialize differently.
    /// </summary>
    public async Task<bool> UpdatePatientInsTempField(int ID, string Field, object Value)
    {
      UpdateFieldQueryObj qo = new UpdateFieldQueryObj
      {
        ID = ID,
        Field = Field,
        Value = Value
      };

      Uri requestUri = new Uri(ApiUrl + "UpdatePatientInsTempField");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          // The body is parsed as a JSON boolean and returned, so a 2xx reply carrying false
          // returns false without throwing.
          return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Uses GET with both ids as path segments, ID first then PatientInsID: ID 3 and PatientInsID 9
    /// give "UpdatePatientInsTempPatientInsID/3/9", and swapping the arguments sends "/9/3".
    /// </summary>
    public async Task<bool> UpdatePatientInsTempPatientInsID(int ID, int PatientInsID)
    {
      Uri requestUri = new Uri(ApiUrl + $"UpdatePatientInsTempPatientInsID/{ID}/{PatientInsID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Deletion is requested through GET with the ID in the path; a non-success status throws,
    /// while a 2xx reply returns whatever boolean the server sent.
    /// </summary>
    public async Task<bool> DeletePatientInsTemp(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"DeletePatientInsTemp/{ID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    #endregion

    #region PatientIns

    /// <summary>
    /// Route segments from here on are lowercase, as in "getpatientins/{ID}", while the region
    /// above uses mixed case; each string is sent exactly as written.
    /// </summary>
    public async Task<PatientIns> GetPatientIns(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientins/{ID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Keyed by PatientID rather than by a PatientIns ID, unlike GetPatientIns above, and parsed as
    /// a list.
    /// </summary>
    public async Task<List<PatientIns>> GetPatientInsList(int PatientID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientinslist/{PatientID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientIns>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Same route pattern as GetPatientInsList but parsed into PatientInsListItem, a separate type
    /// from PatientIns.
    /// </summary>
    public async Task<List<PatientInsListItem>> GetPatientInsListItems(int PatientID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientinslistitems/{PatientID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientInsListItem>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Parses the reply as a JSON integer for the given CarrierID; GetPatientInsCarrierCount
    /// further down sends the same kind of id to a different route, "getpatientinscarriercount".
    /// </summary>
    public async Task<int> GetPatientInsCount(int CarrierID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientinscount/{CarrierID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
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
    #endregion

    #region PatientFinCatIns

    /// <summary>
    /// Keyed by PatientFinCatID, while GetPatientFinCatIns below takes a PatientID; both return
    /// List&lt;PatientFinCatIns&gt; from different routes.
    /// </summary>
    public async Task<List<PatientFinCatIns>> GetPatientFinCatInsList(int PatientFinCatID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientfincatinslist/{PatientFinCatID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientFinCatIns>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    public async Task<List<PatientFinCatIns>> GetPatientFinCatIns(int PatientID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientfincatins/{PatientID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientFinCatIns>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// PatientFinCatID and the full InsList travel together in one UpdatePatientFinCatInsQueryObj,
    /// so the whole list goes in a single request, serialized in the order given.
    /// </summary>
    public async Task<bool> UpdatePatientFinCatIns(int PatientFinCatID, List<PatientFinCatIns> InsList)
    {
      UpdatePatientFinCatInsQueryObj qo = new UpdatePatientFinCatInsQueryObj
      {
        PatientFinCatID = PatientFinCatID,
        InsList = InsList
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientfincatins");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    #endregion

    /// <summary>
    /// Sends four scalar values instead of a PatientIns and returns the PatientIns parsed from the
    /// reply; compare InsertPatientIns, which posts a full model and gets an int back.
    /// </summary>
    public async Task<PatientIns> CreatePatientIns(int PatientID, int CarrierID, bool Active, string User)
    {
      CreatePatientInsQueryObj qo = new CreatePatientInsQueryObj
      {
        PatientID = PatientID,
        CarrierID = CarrierID,
        Active = Active,
        User = User
      };

      Uri requestUri = new Uri(ApiUrl + "createpatientins");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Posts m directly as the JSON root, not wrapped in a query object, and parses the reply as a
    /// JSON integer.
    /// </summary>
    public async Task<int> InsertPatientIns(PatientIns m)
    {
      Uri requestUri = new Uri(ApiUrl + "InsertPatientIns");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// A GET whose only input is ID in the path; the reply is parsed as a PatientIns, not as a
    /// PatientInsTemp.
    /// </summary>
    public async Task<PatientIns> InsertPatientInsFromTemp(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"InsertPatientInsFromTemp/{ID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// EffDate and User are sent with the source ID; EffDate is a DateTime, so its JSON text,
    /// including time of day, is whatever JsonHelpers.ToJson produces.
    /// </summary>
    public async Task<PatientIns> CopyPatientIns(int ID, DateTime EffDate, string User)
    {
      CopyPatientInsQueryObj qo = new CopyPatientInsQueryObj
      {
        ID = ID,
        EffDate = EffDate,
        User = User
      };

      Uri requestUri = new Uri(ApiUrl + "copypatientins");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Unlike InsertPatientIns, the record is wrapped in UpdatePatientInsQueryObj under R, so the
    /// PatientIns sits one level down in the JSON body rather than at its root.
    /// </summary>
    public async Task<bool> UpdatePatientIns(PatientIns r)
    {
      UpdatePatientInsQueryObj qo = new UpdatePatientInsQueryObj
      {
        R = r
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientins");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Same shape as UpdatePatientInsTempField and reuses UpdateFieldQueryObj; the two differ only
    /// in the route, here "updatepatientinsfield".
    /// </summary>
    public async Task<bool> UpdatePatientInsField(int ID, string Field, object Value)
    {
      UpdateFieldQueryObj qo = new UpdateFieldQueryObj()
      {
        ID = ID,
        Field = Field,
        Value = Value
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinsfield");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Every argument is copied into the query object whether null or not, and DOB is DateTime? so
    /// it may be null; the method returns the PatientIns parsed from the reply rather than a
    /// success flag.
    /// </summary>
    public async Task<PatientIns> UpdatePatientInsDemographics(int ID, string FirstName, string LastName, string MI, string Address, string City, string State, string Zip, string Phone, DateTime? DOB, string Sex)
    {
      UpdatePatientInsDemographicsQueryObj qo = new UpdatePatientInsDemographicsQueryObj
      {
        ID = ID,
        FirstName = FirstName,
        LastName = LastName,
        MI = MI,
        Address = Address,
        City = City,
        State = State,
        Zip = Zip,
        Phone = Phone,
        DOB = DOB,
        Sex = Sex
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinsdemographics");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Posts PatientInsID together with User and returns the boolean parsed from the reply.
    /// </summary>
    public async Task<bool> CheckPatientInsActive(int PatientInsID, string User)
    {
      CheckPatientInsActiveQueryObj qo = new CheckPatientInsActiveQueryObj
      {
        PatientInsID = PatientInsID,
        User = User
      };

      Uri requestUri = new Uri(ApiUrl + "checkpatientinsactive");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Sends PatientInsID and the desired Active value in one body; compare CheckPatientInsActive
    /// above, which sends a User instead of a value.
    /// </summary>
    public async Task<bool> UpdatePatientInsActive(int PatientInsID, bool Active)
    {
      UpdatePatientInsActiveQueryObj qo = new UpdatePatientInsActiveQueryObj
      {
        PatientInsID = PatientInsID,
        Active = Active
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinsactive");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Changes the carrier for one PatientInsID; UpdatePatientInsCarrierIDAll below takes an
    /// OldID/NewID pair instead of a PatientInsID.
    /// </summary>
    public async Task<bool> UpdatePatientInsCarrierID(int PatientInsID, int CarrierID)
    {
      UpdatePatientInsCarrierIDQueryObj qo = new UpdatePatientInsCarrierIDQueryObj
      {
        PatientInsID = PatientInsID,
        CarrierID = CarrierID
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinscarrierid");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Same GET-and-integer pattern as GetPatientInsCount, keyed by CarrierID on its own route.
    /// </summary>
    public async Task<int> GetPatientInsCarrierCount(int CarrierID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientinscarriercount/{CarrierID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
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
    /// OldID and NewID are separate named fields, so argument order matters: calling with (5, 8)
    /// sends OldID 5 and NewID 8, and reversing the arguments sends the opposite pair.
    /// </summary>
    public async Task<bool> UpdatePatientInsCarrierIDAll(int OldID, int NewID)
    {
      UpdatePatientInsCarrierIDAllQueryObj qo = new UpdatePatientInsCarrierIDAllQueryObj
      {
        OldID = OldID,
        NewID = NewID
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinscarrieridall");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// A lookup sent as POST: PatientInsID and the FilterPt flag travel in the JSON body, and the
    /// reply is parsed as a list of CarrierCoverage.
    /// </summary>
    public async Task<List<CarrierCoverage>> GetPatientInsCoverageList(int PatientInsID, bool FilterPt)
    {
      GetPatientInsCoverageQueryObj qo = new GetPatientInsCoverageQueryObj
      {
        PatientInsID = PatientInsID,
        FilterPt = FilterPt
      };

      Uri requestUri = new Uri(ApiUrl + "GetPatientInsCoverageList");

      try
      {
        using(HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<CarrierCoverage>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// One of three PatientAuth list lookups, keyed here by PatientInsID; GetPatientCaseAuthList
    /// and GetPatientAuthList take a PatientCaseID and a PatientID on their own routes.
    /// </summary>
    public async Task<List<PatientAuth>> GetPatientInsAuthList(int PatientInsID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientinsauthlist/{PatientInsID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientAuth>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Returns the detail as IdAndDesc items rather than a dedicated type.
    /// </summary>
    public async Task<List<IdAndDesc>> GetInsuranceCoverageDetail(int PatientInsID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getinsurancecoveragedetail/{PatientInsID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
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
    /// Keyed by PatientCaseID; the reply type matches the other two PatientAuth list lookups.
    /// </summary>
    public async Task<List<PatientAuth>> GetPatientCaseAuthList(int PatientCaseID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientcaseauthlist/{PatientCaseID}");

      try
      {
        using(HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientAuth>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch(Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Keyed by PatientID on the "getpatientauthlist" route.
    /// </summary>
    public async Task<List<PatientAuth>> GetPatientAuthList(int PatientID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientauthlist/{PatientID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientAuth>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// PatientCaseID, PatientInsID and the date range are posted together; DateTo is nullable while
    /// DateFrom is not, so only the end of the range can be passed as null.
    /// </summary>
    public async Task<List<InsPatientVisit>> GetInsPatientVisitList(int PatientCaseID, int PatientInsID, DateTime DateFrom, DateTime? DateTo)
    {
      GetInsPatientVisitListQueryObj qo = new GetInsPatientVisitListQueryObj
      {
        PatientCaseID = PatientCaseID,
        PatientInsID = PatientInsID,
        DateFrom = DateFrom,
        DateTo = DateTo
      };

      Uri requestUri = new Uri(ApiUrl + "getinspatientvisitlist");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<InsPatientVisit>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Fetches a single PatientAuth by its own ID and parses one object.
    /// </summary>
    public async Task<PatientAuth> GetPatientAuth(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"getpatientauth/{ID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<PatientAuth>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// The PatientAuthRaw is wrapped under Pa in the query object before posting.
    /// </summary>
    public async Task<string> GetInsertPatientAuthSql(PatientAuthRaw pa)
    {
      GetInsertPatientAuthSqlQueryObj qo = new GetInsertPatientAuthSqlQueryObj
      {
        Pa = pa
      };

      Uri requestUri = new Uri(ApiUrl + "getinsertpatientauthsql");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          // Returns the response text exactly as received with no JSON parsing, unlike the methods
          // that go through CreateFromJsonString; GetUpdatePatientInsCoverageSql does the same.
          return await response.Content.ReadAsStringAsync();
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// PatientInsID, Code and Value are posted together, and the reply text comes back unparsed.
    /// </summary>
    public async Task<string> GetUpdatePatientInsCoverageSql(int PatientInsID, string Code, string Value)
    {
      GetUpdatePatientInsCoverageSqlQueryObj qo = new GetUpdatePatientInsCoverageSqlQueryObj
      {
        PatientInsID = PatientInsID,
        Code = Code,
        Value = Value
      };

      // The interpolated string has no placeholders, so the route is the fixed text
      // "getupdatepatientinscoveragesql".
      Uri requestUri = new Uri(ApiUrl + $"getupdatepatientinscoveragesql");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return await response.Content.ReadAsStringAsync();
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Names the coverage item by CarrierCoverageDefaultID, an int, where
    /// GetUpdatePatientInsCoverageSql names it by a string Code.
    /// </summary>
    public async Task<bool> UpdatePatientInsCoverage(int PatientInsID, int CarrierCoverageDefaultID, string Value)
    {
      UpdatePatientInsCoverageQueryObj qo = new UpdatePatientInsCoverageQueryObj
      {
        PatientInsID = PatientInsID,
        CarrierCoverageDefaultID = CarrierCoverageDefaultID,
        Value = Value
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientinscoverage");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// The dates are strings, not DateTime, so they reach the server in whatever text form the
    /// caller supplies; Units is an int and DC and PT are separate flags. Returns the integer
    /// parsed from the reply.
    /// </summary>
    public async Task<int> InsertPatientAuth(int PatientCaseID, int PatientInsID, string User, string AuthDate, string SpokeTo, string AuthNo,
      bool DC, bool PT, string DaysOrEpisodes, int Units, string StartDate, string ExpDate, string ReferringMDName, string ReferringMDNum, string Notes)
    {
      InsertPatientAuthQueryObj qo = new InsertPatientAuthQueryObj
      {
        PatientCaseID = PatientCaseID,
        PatientInsID = PatientInsID,
        User = User,
        AuthDate = AuthDate,
        SpokeTo = SpokeTo,
        AuthNo = AuthNo,
        DC = DC,
        PT = PT,
        DaysOrEpisodes = DaysOrEpisodes,
        Units = Units,
        StartDate = StartDate,
        ExpDate = ExpDate,
        ReferringMDName = ReferringMDName,
        ReferringMDNum = ReferringMDNum,
        Notes = Notes
      };

      Uri requestUri = new Uri(ApiUrl + "insertpatientauth");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Takes the fields of InsertPatientAuth except PatientCaseID, PatientInsID and User, and
    /// addresses the authorization by ID; every field is copied into the body on each call.
    /// </summary>
    public async Task<bool> UpdatePatientAuth(int ID, string AuthDate, string SpokeTo, string AuthNo, bool DC, 
      bool PT, string DaysOrEpisodes, int Units, string StartDate, string ExpDate, string ReferringMDName, string ReferringMDNum, string Notes)
    {
      UpdatePatientAuthQueryObj qo = new UpdatePatientAuthQueryObj
      {
        ID = ID,
        AuthDate = AuthDate,
        SpokeTo = SpokeTo,
        AuthNo = AuthNo,
        DC = DC,
        PT = PT,
        DaysOrEpisodes = DaysOrEpisodes,
        Units = Units,
        StartDate = StartDate,
        ExpDate = ExpDate,
        ReferringMDName = ReferringMDName,
        ReferringMDNum = ReferringMDNum,
        Notes = Notes
      };

      Uri requestUri = new Uri(ApiUrl + "updatepatientauth");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// GET with the ID in the path; only a 2xx status reaches the boolean parse.
    /// </summary>
    public async Task<bool> DeletePatientAuth(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"deletepatientauth/{ID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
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
    /// Same GET-and-boolean shape as DeletePatientAuth, on the "deletepatientins" route.
    /// </summary>
    public async Task<bool> DeletePatientIns(int ID)
    {
      Uri requestUri = new Uri(ApiUrl + $"deletepatientins/{ID}");

      try
      {
        using (HttpResponseMessage response = await Client.GetAsync(requestUri))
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
    /// ActiveOnly is sent alongside PatientID and CarrierID, and the reply is parsed as a single
    /// integer.
    /// </summary>
    public async Task<int> GetPatientInsID(int PatientID, int CarrierID, bool ActiveOnly)
    {
      GetPatientInsIDQueryObj qo = new GetPatientInsIDQueryObj
      {
        PatientID = PatientID,
        CarrierID = CarrierID,
        ActiveOnly = ActiveOnly
      };

      Uri requestUri = new Uri(ApiUrl + "getpatientinsid");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// Reuses GetPatientInsIDQueryObj but sets only PatientIDs, leaving PatientID, CarrierID and
    /// ActiveOnly at whatever that type initializes them to. The route is "getpatientinsids" and
    /// the reply is parsed as a PatientInsLess list.
    /// </summary>
    public async Task<List<PatientInsLess>> GetPatientInsIDs(List<int> PatientIDs)
    {
      GetPatientInsIDQueryObj qo = new GetPatientInsIDQueryObj
      {
        PatientIDs = PatientIDs
      };

      Uri requestUri = new Uri(ApiUrl + "getpatientinsids");

      try
      {
        using(HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<PatientInsLess>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Posts three ids and parses an integer reply; the interpolated route string holds no
    /// placeholders.
    /// </summary>
    public async Task<int> GetCoverageSourceID(int CarePlanTypeID, int PatientInsID, int CarrierID)
    {
      GetCoverageSourceIDQueryObj qo = new GetCoverageSourceIDQueryObj
      {
        CarePlanTypeID = CarePlanTypeID,
        PatientInsID = PatientInsID,
        CarrierID = CarrierID
      };

      Uri requestUri = new Uri(ApiUrl + $"getcoveragesourceid");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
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
    /// The only method built on ApiUrlNoDb, so the database name is not in this route: with base B
    /// the request goes to B/insurance/CalcCopay. The caller's CalcCopayQueryObj is posted
    /// unchanged and the reply is parsed as a List&lt;Tran&gt;.
    /// </summary>
    public async Task<List<Tran>> CalcCopay(CalcCopayQueryObj m)
    {
      Uri requestUri = new Uri(ApiUrlNoDb + "CalcCopay");

      try
      {
        using (HttpResponseMessage response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();

          return JsonHelpers.CreateFromJsonString<List<Tran>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }
 
    #region Service Infrastructure

    /// <summary>
    /// Base for the database-scoped routes, ending in a slash so each method's segment can be
    /// appended directly.
    /// </summary>
    private readonly string ApiUrl;
    /// <summary>
    /// Same prefix without the database name, also ending in a slash; used only by CalcCopay.
    /// </summary>
    private readonly string ApiUrlNoDb;

    /// <summary>
    /// Taken from UserAuth rather than created here, so it is shared with anything else holding
    /// that UserAuth and is not disposed by this class.
    /// </summary>
    private IHttpClient Client { get; }

    /// <summary>
    /// Reads auth.ApiUrl, auth.DbName and auth.Client once, so later changes to auth are not seen.
    /// With ApiUrl "B" and DbName "D" the bases become "B/insurance/D/" and "B/insurance/". The
    /// strings are joined without trimming, so a trailing slash on auth.ApiUrl yields a double
    /// slash.
    /// </summary>
    public InsuranceService(UserAuth auth)
    {
      ApiUrl = auth.ApiUrl + "/insurance/" + auth.DbName + "/";
      ApiUrlNoDb = auth.ApiUrl + "/insurance/";
      Client = auth.Client;
    }

    /// <summary>
    /// Standard dispose pattern; SuppressFinalize has an effect only if a derived class adds a
    /// finalizer, since none is declared here.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Empty hook for derived classes; this class releases nothing here, because the client comes
    /// from UserAuth.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }

    #endregion
  }
}
