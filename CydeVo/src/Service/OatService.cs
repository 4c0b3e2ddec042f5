/*
 * Wraps the server's oat endpoints as async methods, one per endpoint, all sharing one HTTP client
 * taken from the login state. Each call builds a URI under a per-database prefix, then either puts
 * an integer ID into the path and sends a GET, or serializes a query object to a JSON body and
 * sends a POST. It then requires a success status and parses the response body into a list, a
 * single entity, an int or a bool. The class caches nothing and changes no state after
 * construction, so it imposes no call order of its own. Failures raised during a request are
 * rethrown as plain exceptions that carry only the original message.
 */
using NLog;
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
  /// Implements IDisposable but owns nothing that needs releasing; see Dispose at the end for why
  /// the client is left alone.
  /// </summary>
  public class OatService : IDisposable
  {
    /// <summary>
    /// Prefix that always ends in a slash, so each method appends its endpoint name with no leading
    /// slash. For DbName "clinic" the prefix is the API base followed by "/oat/clinic/", and
    /// GetOatList then requests that prefix plus "getoatlist". DbName is inserted unescaped, so a
    /// slash inside it adds extra path segments.
    /// </summary>
    private readonly string ApiUrl;

    /// <summary>
    /// Borrowed from UserAuth rather than created here, so it is shared with every other holder of
    /// that auth. It is get-only, which means it cannot be swapped after construction.
    /// </summary>
    private IHttpClient Client { get; }

    /// <summary>
    /// A null auth throws NullReferenceException here. A trailing slash on auth.ApiUrl carries
    /// through as a doubled slash before "oat". A relative or empty base is not rejected here; it
    /// fails later, when a method calls new Uri.
    /// </summary>
    public OatService(UserAuth auth)
    {
      ApiUrl = $"{auth.ApiUrl}/oat/{auth.DbName}/";
      Client = auth.Client;
    }

    /// <summary>
    /// Posts the IsDiff flag and parses the reply as IdAndDesc pairs.
    /// </summary>
    public async Task<List<IdAndDesc>> GetOatWorkList(bool IsDiff)
    {
      var qRequest = new GetOatWorkListQueryObj
      {
        IsDiff = IsDiff,
      };

      // The Uri is built before the try, as in every method of this class. A malformed base
      // therefore throws UriFormatException straight to the caller and does not pass through the
      // rewrap below.
      var uri = new Uri($"{ApiUrl}getoatworklist");

      try
      {
        // IsDiff travels in a UTF-8 JSON body with the application/json media type, not in the
        // query string.
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          // EnsureSuccessStatusCode throws HttpRequestException for any status outside 2xx, so the
          // body of an error reply is never parsed. The response is disposed as the using block
          // exits, after its body has been read.
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        // Network errors, status failures and parse errors all land here. They leave as a plain
        // Exception with the same message and without the original type or inner exception, so a
        // caller that catches HttpRequestException or a JSON exception type above this class will
        // not match.
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Fetches answers with no filter: a bare GET with no path argument and no body.
    /// GetOatAnswerListForQuestion below is the filtered form.
    /// </summary>
    public async Task<List<OatAnswer>> GetOatAnswerList()
    {
      var uri = new Uri($"{ApiUrl}getoatanswerlist");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatAnswer>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Both IDs go in the JSON body. Nothing here checks that they are positive, so 0 or a negative
    /// ID is sent as is.
    /// </summary>
    public async Task<List<OatAnswer>> GetOatAnswerListForQuestion(int OatID, int OatQuestionID)
    {
      var qRequest = new GetOatAnswerListForQuestionQueryObj
      {
        OatID = OatID,
        OatQuestionID = OatQuestionID,
      };

      var uri = new Uri($"{ApiUrl}getoatanswerlistforquestion");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatAnswer>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Returns the int the server writes as the response body. If that body is not a JSON number,
    /// JsonHelpers fails and the error surfaces through the catch as a plain Exception.
    /// </summary>
    public async Task<int> InsertProblemOatQuestion(int ProblemOatID, string Question, string Answer)
    {
      var qRequest = new InsertProblemOatQuestionQueryObj
      {
        ProblemOatID = ProblemOatID,
        Question = Question,
        Answer = Answer
      };

      var uri = new Uri($"{ApiUrl}insertproblemoatquestion");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// The case ID is formatted into the path, so PatientCaseID 57 requests the prefix plus
    /// "getproblemoatsforcase/57" as a GET with no body.
    /// </summary>
    public async Task<List<ProblemOat>> GetProblemOatsForCase(int PatientCaseID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getproblemoatsforcase/{0}", PatientCaseID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<ProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Needs a date as well as the case ID, so both move into a POST body instead of the path used
    /// by GetProblemOatsForCase. How the DateTime is written depends on JsonHelpers.
    /// </summary>
    public async Task<List<ProblemOat>> GetProblemOatsForVisit(int PatientCaseID, DateTime VisitDate)
    {
      var uri = new Uri($"{ApiUrl}getproblemoatsforvisit");

      var qRequest = new VisitQueryObj
      {
        PatientCaseID = PatientCaseID,
        VisitDate = VisitDate
      };

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<ProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Keyed by problem rather than by case. Negative IDs are not rejected: ProblemID -3 becomes
    /// the segment "getproblemoats/-3".
    /// </summary>
    public async Task<List<ProblemOat>> GetProblemOats(int ProblemID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getproblemoats/{0}", ProblemID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<ProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Narrows GetProblemOats to one oat by posting both IDs. The result is still a list, so
    /// callers must handle zero or several matches.
    /// </summary>
    public async Task<List<ProblemOat>> GetProblemOatList(int ProblemID, int OatID)
    {
      var qRequest = new GetProblemOatListQueryObj
      {
        ProblemID = ProblemID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}getproblemoatlist");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<ProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Returns a single entity rather than a list. For an unknown ID, a non-2xx status throws,
    /// while a 2xx reply goes to JsonHelpers with whatever body the server sent.
    /// </summary>
    public async Task<ProblemOat> GetProblemOat(int ID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getproblemoat/{0}", ID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<ProblemOat>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Lists the questions under one problem oat, addressed by the ProblemOatID path segment.
    /// </summary>
    public async Task<List<ProblemOatQuestion>> GetProblemOatQuestionList(int ProblemOatID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getproblemoatquestionlist/{0}", ProblemOatID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<ProblemOatQuestion>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// The bool is parsed from the response body. A failed status throws before parsing, so a false
    /// result can only come from the server's own reply.
    /// </summary>
    public async Task<bool> UpdateProblemOatID(int ProblemID, int OatID)
    {
      var qRequest = new UpdateProblemOatIDQueryObj
      {
        ProblemID = ProblemID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}updateproblemoatid");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Targets one problem oat by its own ID. UpdateProblemOatScoreForVisit below locates the row
    /// by problem, visit date and oat instead.
    /// </summary>
    public async Task<bool> UpdateProblemOatScore(int ProblemOatID, int Score)
    {
      var qRequest = new UpdateProblemOatScoreQueryObj
      {
        ProblemOatID = ProblemOatID,
        Score = Score
      };

      var uri = new Uri($"{ApiUrl}updateproblemoatscore");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Sends four values in the body. The score is an int and is not range-checked on this side.
    /// </summary>
    public async Task<bool> UpdateProblemOatScoreForVisit(int ProblemID, DateTime VisitDate, int OatID, int Score)
    {
      var qRequest = new UpdateProblemOatScoreForVisitQueryObj
      {
        ProblemID = ProblemID,
        VisitDate = VisitDate,
        OatID = OatID,
        Score = Score
      };

      var uri = new Uri($"{ApiUrl}updateproblemoatscoreforvisit");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Sends both dates, with OldVisitDate as the lookup value. Swapping the two DateTime arguments
    /// still compiles but moves the date the opposite way.
    /// </summary>
    public async Task<bool> UpdateProblemOatVisitDate(int PatientCaseID, DateTime OldVisitDate, DateTime NewVisitDate)
    {
      var qRequest = new UpdateProblemOatVisitDateQueryObj
      {
        PatientCaseID = PatientCaseID,
        OldVisitDate = OldVisitDate,
        NewVisitDate = NewVisitDate,
      };

      var uri = new Uri($"{ApiUrl}updateproblemoatvisitdate");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// A GET with the region ID in the path, so this call carries no request body. Its bool result
    /// comes from the reply body.
    /// </summary>
    public async Task<bool> ClearRegionOat(int RegionID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("clearregionoat/{0}", RegionID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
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
    /// Posts the region and oat pair; compare ClearRegionOat, which takes only the region.
    /// </summary>
    public async Task<bool> UpdateRegionOat(int RegionID, int OatID)
    {
      var qRequest = new UpdateRegionOatQueryObj
      {
        RegionID = RegionID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}updateregionoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Takes no arguments and parses the reply as IdAndInt pairs, the same shape GetPortalOat
    /// returns for one portal.
    /// </summary>
    public async Task<List<IdAndInt>> GetRegionOat()
    {
      var uri = new Uri($"{ApiUrl}getregionoat");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<IdAndInt>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// The prompt text is posted as given; no length or null check happens here.
    /// </summary>
    public async Task<bool> UpdateOatPrompt(int ID, string Prompt)
    {
      var qRequest = new UpdateOatPromptQueryObj
      {
        ID = ID,
        Prompt = Prompt
      };

      var uri = new Uri($"{ApiUrl}updateoatprompt");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// A bare GET with no arguments whose bool result comes from the body.
    /// </summary>
    public async Task<bool> PopulateOats()
    {
      var uri = new Uri($"{ApiUrl}populateoats");

      try
      {
        using (var response = await Client.GetAsync(uri))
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
    /// Returns full Oat entities, unlike GetOatWorkList, which returns IdAndDesc pairs.
    /// </summary>
    public async Task<List<Oat>> GetOatList()
    {
      var uri = new Uri($"{ApiUrl}getoatlist");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<Oat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Posts six fields. Ordinal and Score are not checked here, so duplicate or out-of-range
    /// ordinals within a question are sent unchanged. The returned int is parsed from the reply
    /// body.
    /// </summary>
    public async Task<int> InsertOatAnswer(int OatQuestionID, int Ordinal, int Score, string Description, string Review, string Goal)
    {
      var qRequest = new InsertOatAnswerQueryObj
      {
        OatQuestionID = OatQuestionID,
        Ordinal = Ordinal,
        Score = Score,
        Description = Description,
        Review = Review,
        Goal = Goal
      };

      var uri = new Uri($"{ApiUrl}insertoatanswer");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Fetches answers for a whole oat through the path. GetOatAnswerListForQuestion filters to one
    /// question by POST instead.
    /// </summary>
    public async Task<List<OatAnswer>> GetOatAnswers(int OatID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getoatanswers/{0}", OatID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatAnswer>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Mirrors InsertOatAnswer but keys on the answer's own ID instead of its question ID, and
    /// returns the server's bool instead of an int.
    /// </summary>
    public async Task<bool> UpdateOatAnswer(int ID, int Ordinal, int Score, string Description, string Review, string Goal)
    {
      var qRequest = new UpdateOatAnswerQueryObj
      {
        ID = ID,
        Ordinal = Ordinal,
        Score = Score,
        Description = Description,
        Review = Review,
        Goal = Goal
      };

      var uri = new Uri($"{ApiUrl}updateoatanswer");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Posts the oat ID, ordinal and text, and returns the int parsed from the reply.
    /// </summary>
    public async Task<int> InsertOatQuestion(int OatID, int Ordinal, string Description)
    {
      var qRequest = new InsertOatQuestionQueryObj
      {
        OatID = OatID,
        Ordinal = Ordinal,
        Description = Description
      };

      var uri = new Uri($"{ApiUrl}insertoatquestion");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Unfiltered list of questions; GetOatQuestions below restricts it to one oat by path segment.
    /// </summary>
    public async Task<List<OatQuestion>> GetOatQuestionList()
    {
      var uri = new Uri($"{ApiUrl}getoatquestionlist");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatQuestion>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// OatID 4 requests the prefix plus "getoatquestions/4".
    /// </summary>
    public async Task<List<OatQuestion>> GetOatQuestions(int OatID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getoatquestions/{0}", OatID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatQuestion>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Uses its own query object with the case and visit date, both sent in the body.
    /// </summary>
    public async Task<List<OatQuestion>> GetOatProgressQuestionList(int PatientCaseID, DateTime VisitDate)
    {
      var qRequest = new GetOatProgressQuestionListQueryObj()
      {
        PatientCaseID = PatientCaseID,
        VisitDate = VisitDate
      };

      var uri = new Uri($"{ApiUrl}getoatprogressquestionlist");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatQuestion>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Shares GetOatProgressListQueryObj with GetOatProgressList but fills only PatientCaseID and
    /// VisitDate. ProblemID and OatID stay at their defaults in the body, and the endpoint name is
    /// what tells the two calls apart.
    /// </summary>
    public async Task<List<OatProgress>> GetOatProgressAll(int PatientCaseID, DateTime VisitDate)
    {
      var qRequest = new GetOatProgressListQueryObj()
      {
        PatientCaseID = PatientCaseID,
        VisitDate = VisitDate
      };

      var uri = new Uri($"{ApiUrl}getoatprogressall");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatProgress>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Fills ProblemID, OatID and VisitDate and leaves PatientCaseID at its default, the reverse of
    /// GetOatProgressAll. Changing the shared query type affects both methods.
    /// </summary>
    public async Task<List<OatProgress>> GetOatProgressList(int ProblemID, int OatID, DateTime VisitDate)
    {
      var qRequest = new GetOatProgressListQueryObj()
      {
        ProblemID = ProblemID,
        OatID = OatID,
        VisitDate = VisitDate
      };

      var uri = new Uri($"{ApiUrl}getoatprogresslist");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<OatProgress>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Keys on the question's own ID; InsertOatQuestion keys on the parent OatID instead.
    /// </summary>
    public async Task<bool> UpdateOatQuestion(int ID, int Ordinal, string Description)
    {
      var qRequest = new UpdateOatQuestionQueryObj()
      {
        ID = ID,
        Ordinal = Ordinal,
        Description = Description
      };

      var uri = new Uri($"{ApiUrl}updateoatquestion");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// A GET with the answer ID in the path and no body. The bool comes from the reply.
    /// </summary>
    public async Task<bool> DeleteOatAnswer(int ID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("deleteoatanswer/{0}", ID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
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
    /// Same form as DeleteOatAnswer, with the question ID in the path.
    /// </summary>
    public async Task<bool> DeleteOatQuestion(int ID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("deleteoatquestion/{0}", ID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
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
    /// Creates a record with a visit date and score in one request and returns the parsed int. The
    /// InsertProblemOat overloads below send a Progress flag instead of a score.
    /// </summary>
    public async Task<int> InsertProblemOatWithScore(int ProblemID, DateTime VisitDate, int OatID, int Score)
    {
      var qRequest = new InsertProblemOatWithScoreQueryObj()
      {
        ProblemID = ProblemID,
        VisitDate = VisitDate,
        OatID = OatID,
        Score = Score
      };

      var uri = new Uri($"{ApiUrl}insertproblemoatwithscore");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Overload without a date: VisitDate in the shared InsertProblemOatQueryObj is left at its
    /// default. The request goes to insertproblemoat, not insertproblemoatwithvisitdate.
    /// </summary>
    public async Task<int> InsertProblemOat(int ProblemID, int OatID, bool Progress)
    {
      var qRequest = new InsertProblemOatQueryObj()
      {
        ProblemID = ProblemID,
        OatID = OatID,
        Progress = Progress
      };

      var uri = new Uri($"{ApiUrl}insertproblemoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Chosen by overload resolution when a DateTime is passed second. It posts to a separate
    /// endpoint, so the date is not merely an optional field of the call above.
    /// </summary>
    public async Task<int> InsertProblemOat(int ProblemID, DateTime VisitDate, int OatID, bool Progress)
    {
      var qRequest = new InsertProblemOatQueryObj()
      {
        ProblemID = ProblemID,
        VisitDate = VisitDate,
        OatID = OatID,
        Progress = Progress
      };

      var uri = new Uri($"{ApiUrl}insertproblemoatwithvisitdate");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// The User string travels in the body next to the three lookup values. No ID of the problem
    /// oat row itself is sent.
    /// </summary>
    public async Task<bool> DeleteProblemOat(string User, int ProblemID, DateTime VisitDate, int OatID)
    {
      var qRequest = new DeleteProblemOatQueryObj()
      {
        User = User,
        ProblemID = ProblemID,
        VisitDate = VisitDate,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}deleteproblemoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Extends InsertProblemOatQuestion with Review, Goal and Score in the same body, and returns
    /// the int parsed from the reply.
    /// </summary>
    public async Task<int> InsertProblemOatQuestionWithScore(int ProblemOatID, string Question, string Answer, string Review, string Goal, int Score)
    {
      var qRequest = new InsertProblemOatQuestionWithScoreQueryObj
      {
        ProblemOatID = ProblemOatID,
        Question = Question,
        Answer = Answer,
        Review = Review,
        Goal = Goal,
        Score = Score
      };

      var uri = new Uri($"{ApiUrl}insertproblemoatquestionwithscore");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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

    // -------------------- PORTALS --------------------

    public async Task<bool> UpdatePortalProblemOatID(int ID, int OatID)
    {
      // Keys on the portal row's own ID, whereas UpdateProblemOatID keys on ProblemID. Both post
      // the new OatID in a JSON body.
      var qRequest = new UpdatePortalProblemOatIDQueryObj
      {
        ID = ID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}updateportalproblemoatid");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// PortalID goes in the path; the reply is parsed as IdAndInt pairs, like GetRegionOat.
    /// </summary>
    public async Task<List<IdAndInt>> GetPortalOat(int PortalID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getportaloat/{0}", PortalID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<IdAndInt>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// The region is a string, so it goes in the JSON body rather than the path. This avoids
    /// escaping it into a URL segment.
    /// </summary>
    public async Task<List<IdAndInt>> GetPortalOatByRegion(string Region)
    {
      var qRequest = new GetPortalOatByRegionQueryObj
      {
        Region = Region
      };

      var uri = new Uri($"{ApiUrl}getportaloatbyregion");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<IdAndInt>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// The case ID goes in the path, and the reply is parsed as KioskOat entities.
    /// </summary>
    public async Task<List<KioskOat>> GetKioskOat(int PatientCaseID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getkioskoat/{0}", PatientCaseID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<KioskOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Lists problem oats for one portal by path segment; GetPortalProblemOatList narrows by
    /// problem and oat.
    /// </summary>
    public async Task<List<PortalProblemOat>> GetPortalProblemOats(int PortalID)
    {
      var uri = new Uri($"{ApiUrl}{string.Format("getportalproblemoats/{0}", PortalID)}");

      try
      {
        using (var response = await Client.GetAsync(uri))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<PortalProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Posts both IDs and still returns a list, so callers must handle zero or several rows.
    /// </summary>
    public async Task<List<PortalProblemOat>> GetPortalProblemOatList(int PortalProblemID, int OatID)
    {
      var qRequest = new GetPortalProblemOatListQueryObj
      {
        PortalProblemID = PortalProblemID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}getportalproblemoatlist");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
        {
          response.EnsureSuccessStatusCode();
          return JsonHelpers.CreateFromJsonString<List<PortalProblemOat>>(await response.Content.ReadAsStringAsync());
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Sends seven values, including the free-text fields and the score. Only the server's bool
    /// comes back, with no ID.
    /// </summary>
    public async Task<bool> UpdatePortalProblemOatWithScore(int PortalProblemID, int OatID, string Question, string Answer, string Review, string Goal, int Score)
    {
      var qRequest = new UpdatePortalProblemOatWithScoreQueryObj
      {
        PortalProblemID = PortalProblemID,
        OatID = OatID,
        Question = Question,
        Answer = Answer,
        Review = Review,
        Goal = Goal,
        Score = Score
      };

      var uri = new Uri($"{ApiUrl}updateportalproblemoatwithscore");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// The same pair of lookup IDs as UpdatePortalProblemOatWithScore, but it sends only Question
    /// and Answer, without Review, Goal or Score.
    /// </summary>
    public async Task<bool> UpdatePortalProblemOat(int PortalProblemID, int OatID, string Question, string Answer)
    {
      var qRequest = new UpdatePortalProblemOatQueryObj
      {
        PortalProblemID = PortalProblemID,
        OatID = OatID,
        Question = Question,
        Answer = Answer
      };

      var uri = new Uri($"{ApiUrl}updateportalproblemoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Posts the portal problem and oat pair that identifies the row.
    /// </summary>
    public async Task<bool> DeletePortalProblemOat(int PortalProblemID, int OatID)
    {
      var qRequest = new DeletePortalProblemOatQueryObj()
      {
        PortalProblemID = PortalProblemID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}deleteportalproblemoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Takes the same two values as DeletePortalProblemOat and posts them to the reverse endpoint.
    /// </summary>
    public async Task<bool> UndeletePortalProblemOat(int PortalProblemID, int OatID)
    {
      var qRequest = new UndeletePortalProblemOatQueryObj()
      {
        PortalProblemID = PortalProblemID,
        OatID = OatID
      };

      var uri = new Uri($"{ApiUrl}undeleteportalproblemoat");

      try
      {
        using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qRequest), Encoding.UTF8, "application/json")))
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
    /// Standard dispose pattern. This class has no finalizer, but SuppressFinalize keeps one in a
    /// derived class from running after Dispose.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Empty hook for subclasses. The client supplied by UserAuth is not disposed here, so
    /// disposing this service leaves other holders of that client working.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
    }
  }
}
