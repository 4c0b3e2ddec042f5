/*
 * Maps calendar actions onto HTTP calls under a base URL built from the auth object's ApiUrl and
 * DbName. DeleteCalendar sends a GET with the event id in the path. Every other call wraps its
 * arguments in a query object that PostToApi sends as JSON, and this includes the
 * GetCalendarEvents read. Both helpers await the shared client, throw on a non-success status and
 * parse the response body as the requested type.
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
    /// Client for the "calendar" endpoints of one clinic database. It borrows the HTTP client from
    /// UserAuth, so Dispose leaves it alone.
    /// </summary>
    public class CalendarService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public CalendarService(UserAuth auth)
        {
            // Action names are appended after the trailing slash, so DeleteCalendar(7) requests
            // deletecalendar/7 under this base.
            ApiUrl = $"{auth.ApiUrl}/calendar/{auth.DbName}/";
            Client = auth.Client;
        }

        private async Task<T> GetFromApi<T>(string action)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // A status outside 200–299 throws here, before the body is read, and the catch
                    // below turns it into a plain Exception.
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<T>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow. The original exception type, stack trace
                // and inner exception are not kept, so an HTTP error and an unreadable body look
                // alike to callers.
                throw new Exception(ex.Message);
            }
        }

        private async Task<T> PostToApi<T>(string action, object query)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                // Serialization happens inside the try, so a failure there is also rethrown as a
                // plain Exception.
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

        /// <summary>
        /// A null date leaves that end of the range open.
        /// </summary>
        public Task<List<CalendarEvent>> GetCalendarEvents(string User, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new GetCalendarEventsQueryObj { User = User, DateFrom = DateFrom, DateTo = DateTo };
            return PostToApi<List<CalendarEvent>>("getcalendarevents", query);
        }

        /// <summary>
        /// Returns the new event's id.
        /// </summary>
        public Task<int> InsertCalendar(string User, string Subject, DateTime StartDateTime, DateTime EndDateTime, string Description, bool AllDayEvent, bool isPublic)
        {
            var query = new InsertCalendarQueryObj
            {
                User = User,
                Subject = Subject,
                StartDateTime = StartDateTime,
                EndDateTime = EndDateTime,
                Description = Description,
                AllDayEvent = AllDayEvent,
                IsPublic = isPublic
            };
            return PostToApi<int>("insertcalendar", query);
        }

        /// <summary>
        /// The event is chosen by ID and every other field is sent as given, so callers pass the
        /// full event rather than only the changed parts.
        /// </summary>
        public Task<bool> UpdateCalendar(int ID, string Subject, DateTime StartDateTime, DateTime EndDateTime, string Description, bool AllDayEvent, bool isPublic)
        {
            var query = new UpdateCalendarQueryObj
            {
                ID = ID,
                Subject = Subject,
                StartDateTime = StartDateTime,
                EndDateTime = EndDateTime,
                Description = Description,
                AllDayEvent = AllDayEvent,
                IsPublic = isPublic
            };
            return PostToApi<bool>("updatecalendar", query);
        }

        public Task<bool> DeleteCalendar(int ID)
        {
            // This delete is a GET with the id in the path, so no body is sent.
            return GetFromApi<bool>($"deletecalendar/{ID}");
        }

        public void Dispose()
        {
        }
    }
}
