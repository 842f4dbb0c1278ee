/*
 * Gives the synchronization code access to Google Calendar through the Google .NET client library.
 * It authorizes with OAuth2 using the client id, secret and user from GoogleEndPoint.Instance,
 * caches tokens in DataStore or, when that is null, in a file store, and builds a CalendarService
 * from the credential. Public methods list and create calendars, save an event after checking that
 * no other timed event overlaps it, and page through a calendar's events. Errors are mostly
 * reported by writing Message (and for overlaps ErrorKind) on a caller-supplied GoogleError
 * instead of throwing. SaveEventAsync, EventNotCoveredAsync and GetEventsAsync accept an existing
 * service so one authorized service can serve many calls.
 */
namespace Obdavia.Synchronization.Google
{
    using global::Google.Apis.Auth.OAuth2;
    using global::Google.Apis.Calendar.v3;
    using global::Google.Apis.Calendar.v3.Data;
    using global::Google.Apis.Services;
    using global::Google.Apis.Util.Store;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Google Helper.
    /// </summary>
    public static class GoogleHelper
    {
        /// <summary>
        /// Tworzenie poświadczenia.
        /// </summary>
        /// <param name="dataStore">Datastore</param>
        /// <param name="clearFileDataStore">Clear File Data Store</param>
        /// <returns>UserCredential.</returns>
        private static async Task<UserCredential> getCredentialAsync(IDataStore dataStore = null, bool clearFileDataStore = false)
        {
            // An injected DataStore takes precedence. Otherwise tokens go to a FileDataStore
            // folder named by _fileDataStoreName, which with fullPath false lies under the user's
            // application data folder.
            var dataSt =  dataStore ?? new FileDataStore(_fileDataStoreName, false);
            // Clearing removes cached tokens, so the following AuthorizeAsync cannot reuse them
            // and must run the interactive authorization again.
            if (clearFileDataStore)
                await dataSt.ClearAsync();
            // AuthorizeAsync returns the credential cached under the configured user key when one
            // exists, and otherwise starts the browser consent flow; _scopes requests read and
            // write calendar access.
            return await GoogleWebAuthorizationBroker.AuthorizeAsync(new ClientSecrets
            {
                ClientId = GoogleEndPoint.Instance.ClientId,
                ClientSecret = GoogleEndPoint.Instance.ClientSecret
            }, _scopes, GoogleEndPoint.Instance.User, CancellationToken.None, dataSt);
        }

        /// <summary>
        /// Folder name for the fallback token store; tokens saved under a different name are not
        /// found, which forces a new authorization.
        /// </summary>
        const string _fileDataStoreName = "Calendar.Reg4u";

        /// <summary>
        /// Get calendars.
        /// </summary>
        /// <param name="error">Error</param>
        /// <param name="clearFileDataStore">Clear File Data Store</param>
        /// <returns></returns>
        public static async Task<IList<CalendarListEntry>> GetCalendarsAsync(GoogleError error, bool clearFileDataStore = false)
        {
            // Null unless the calendar list call succeeds.
            IList<CalendarListEntry> returnValue = null;
            try
            {
                // clearFileDataStore is passed down so a caller can force reauthorization before
                // listing.
                var service = await getServiceAsync(error, clearFileDataStore);
                // getServiceAsync either clears or sets error.Message, so IsError here reflects
                // only the credential step.
                if (service != null && !error.IsError)
                {
                    var calendarList = await service.CalendarList.List().ExecuteAsync();
                    returnValue = calendarList.Items;
                    error.Message = string.Empty;
                }
            }
            catch (Exception ex)
            {
                error.Message = ex.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Lista opcji.
        /// </summary>
        static readonly IList<string> _scopes = new List<string>(new[] {
                CalendarService.Scope.Calendar
            });

        /// <summary>
        /// Data Store.
        /// </summary>
        public static IDataStore DataStore { get; set; }

        /// <summary>
        /// Pobranie serwisu.
        /// </summary>
        /// <param name="error">Error</param>
        /// <param name="clearFileDataStore">Clear File Data Store</param>
        /// <returns> CalendarService.</returns>
        private static async Task<CalendarService> getServiceAsync(GoogleError error, bool clearFileDataStore = false)
        {
            CalendarService returnValue = null;
            try
            {
                // Passes the static DataStore, so setting that property redirects token caching
                // for every later call.
                var credential = await getCredentialAsync(DataStore, clearFileDataStore);
                returnValue = new CalendarService(new BaseClientService.Initializer
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "Obdavia.Reg4u"
                });
                // Clearing on success also wipes any message the caller left in error, which is
                // what lets callers test IsError right after this call.
                error.Message = string.Empty;
            }
            catch (Exception ex)
            {
                // On failure the service stays null and the exception text becomes the message.
                error.Message = ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Deserialize calendars.
        /// </summary>
        /// <param name="calendarsJsonString">JSON string.</param>
        /// <returns> List of calendars.</returns>
        public static IList<CalendarListEntry> GetCalendars(string calendarsJsonString)
        {
            IList<CalendarListEntry> returnValue = null;
            // Parses calendar entries that were serialized to JSON earlier; an empty string and
            // text that fails to parse both give null, with no error reported.
            if (!string.IsNullOrEmpty(calendarsJsonString))
            {
                try
                {
                    returnValue = JsonConvert.DeserializeObject<IList<CalendarListEntry>>(calendarsJsonString);
                }
                catch (Exception)
                {
                    returnValue = null;
                }                
            }
            return returnValue;
        }

        /// <summary>
        /// Create calendar.
        /// </summary>
        /// <param name="calendarName">Calendar name.</param>
        /// <param name="error">Error.</param>
        /// <param name="calendarsAfterCreate">Calendars after create.</param>
        /// <returns></returns>
        public static async Task<Calendar> CreateCalendarAsync(string calendarName, 
                                                               GoogleError error,
                                                               IList<CalendarListEntry> calendarsAfterCreate)
        {
            Calendar returnValue = null;
            // An empty name returns null without touching error or contacting Google.
            if (!string.IsNullOrEmpty(calendarName))
            {
                var service = await getServiceAsync(error);
                if (service != null && !error.IsError)
                {
                    // The Calendar is created before the try, so if the insert throws, the caller
                    // gets this unsaved object, without a server-assigned Id, together with
                    // error.Message.
                    returnValue = new Calendar();
                    try
                    {
                        returnValue.Summary = calendarName;
                        returnValue.Kind = GoogleConsts.CALENDAR_KIND;
                        returnValue.TimeZone = GoogleConsts.TIME_ZONE_WARSAW;
                        // Insert returns the calendar as stored by Google, which replaces the
                        // local object and carries the new Id.
                        returnValue = await service.Calendars.Insert(returnValue).ExecuteAsync();
                        // When a list is supplied, the account's calendars are appended to it and
                        // existing items are kept, so pass an empty list to receive just the
                        // account's calendars.
                        if (calendarsAfterCreate != null)
                        {
                            // GetCalendarsAsync authorizes its own service and overwrites error,
                            // so a failed refresh returns the created calendar with error.Message
                            // set.
                            var calendars = await GetCalendarsAsync(error);
                            if (!error.IsError && calendars != null && calendars.Any())
                            {
                                foreach (var calendar in calendars)
                                    calendarsAfterCreate.Add(calendar);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        error.Message = ex.Message;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Save event in calendar.
        /// </summary>
        /// <param name="googleEvent">Google event.</param>
        /// <param name="calendarId">Calendar Id.</param>
        /// <param name="error">Error.</param>
        /// <param name="service">Service.</param>
        /// <returns></returns>
        public static async Task<Event> SaveEventAsync(Event googleEvent,
                                                       string calendarId,
                                                       GoogleError error,
                                                       CalendarService service = null)
        {
            Event returnValue = null;
            if (googleEvent != null && !string.IsNullOrEmpty(calendarId))
            {
                // A supplied service is used as is, and error is then not cleared at this point.
                service = service ?? await getServiceAsync(error);
                if (service != null && !error.IsError)
                {
                    try
                    {
                        Event googleEventTarget = null;
                        // An event with an Id is looked up on the server so its Updated stamp can
                        // be compared; one without an Id skips the lookup and is inserted.
                        if (!string.IsNullOrEmpty(googleEvent.Id))
                            googleEventTarget = await service.Events.Get(calendarId, googleEvent.Id).ExecuteAsync();
                        // Writing happens only when no server copy was found or its Updated
                        // differs. With equal stamps nothing is sent and null is returned with
                        // error untouched, so a null result is not by itself a failure.
                        if (googleEventTarget == null || googleEventTarget.Updated != googleEvent.Updated)
                        {
                            // The overlap check runs before both insert and update; if another
                            // event overlaps, nothing is written and ErrorKind becomes EventExists
                            // (an event without a period keeps EventWithoutPeriod) while Message
                            // stays unchanged.
                            if (await EventNotCoveredAsync(googleEvent, calendarId, error, service))
                            {
                                if (string.IsNullOrEmpty(googleEvent.Id))
                                    returnValue = await service.Events.Insert(googleEvent, calendarId).ExecuteAsync();
                                else
                                    returnValue = await service.Events.Update(googleEvent, calendarId, googleEvent.Id).ExecuteAsync();
                                // After a write the message is emptied, so a successful save ends
                                // with IsError false.
                                error.Message = string.Empty;
                            }                                
                            else if (error.ErrorKind != GoogleErrorKinds.EventWithoutPeriod)
                                error.ErrorKind = GoogleErrorKinds.EventExists;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An API failure in the lookup, the overlap query or the write leaves the
                        // result null with the exception text as message.
                        error.Message = ex.Message;
                    }
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Check event not covered by another event.
        /// </summary>
        /// <param name="googleEvent">Google event.</param>
        /// <param name="calendarId">Calendar Id.</param>
        /// <param name="error">Error.</param>
        /// <param name="service">Service.</param>
        /// <returns></returns>
        public static async Task<bool> EventNotCoveredAsync(Event googleEvent,
                                                      string calendarId,
                                                      GoogleError error,
                                                      CalendarService service)
        {
            // Starts false, so a null event, a missing period or a failed query all return false.
            var returnValue = false;

            if (googleEvent != null)
            {
                // Start and End must be non-null because this check sits outside the try. An event
                // given only by date, as all-day events are, has no DateTime and is rejected
                // without a server query.
                if (!googleEvent.Start.DateTime.HasValue || !googleEvent.End.DateTime.HasValue)
                    error.ErrorKind = GoogleErrorKinds.EventWithoutPeriod;
                else
                {
                    var from = googleEvent.Start.DateTime.Value;
                    var till = googleEvent.End.DateTime.Value;

                    service = service ?? await getServiceAsync(error);
                    if (service != null && !error.IsError)
                    {
                        try
                        {
                            var list = service.Events.List(calendarId);
                            // The query spans whole days: for a checked event from 14:30 to 15:00
                            // it lists from midnight of that day to midnight of the next, so every
                            // event that could overlap is fetched and the exact test is done
                            // below.
                            list.TimeMin = from.Date;
                            list.TimeMax = till.Date.AddDays(1);
                            list.ShowDeleted = false;
                            // SingleEvents expands recurring events into separate instances, so
                            // each occurrence is tested; deleted events are left out.
                            list.SingleEvents = true;

                            var gEvents = await list.ExecuteAsync();
                            // A null response or an empty item list means nothing can overlap.
                            if (gEvents == null)
                                returnValue = true;
                            else
                            {
                                var items = gEvents.Items;
                                if (items == null || !items.Any())
                                    returnValue = true;
                                else
                                {
                                    // Events sharing the checked event's id are excluded so an
                                    // update does not collide with itself; all-day events, which
                                    // have no times, and touching ends do not count, so 10:00-11:00
                                    // and 11:00-12:00 are allowed.
                                    var events = items.Where(p => { return p.Id != googleEvent.Id && p.Start.DateTime.HasValue && p.End.DateTime.HasValue && (((p.Start.DateTime.Value) > from && (p.Start.DateTime.Value) < till) ||
                                                                                                     ((p.End.DateTime.Value) > from && (p.End.DateTime.Value) < till) ||
                                                                                                     ((p.Start.DateTime.Value) <= from && (p.End.DateTime.Value) >= till)) &&
                                                                                                     p.Status != GoogleConsts.CANCELED; });
                                    // For a checked 10:00-11:00 event, another at 10:30-11:30
                                    // overlaps through its start and one at 09:00-12:00 by
                                    // enclosing it. An identical 10:00-11:00 overlaps through the
                                    // third test, since neither of its ends lies strictly inside
                                    // the range.
                                    returnValue = !events.Any();
                                }
                            }
                            // The message is cleared whether or not an overlap was found; an
                            // overlap is signalled only by the false result.
                            error.Message = string.Empty;
                        }
                        catch (Exception ex)
                        {
                            // A failed query returns false with the exception text as message.
                            error.Message = ex.Message;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Get events.
        /// </summary>
        /// <param name="calendarId">Calendar id.</param>
        /// <param name="error">Error.</param>
        /// <param name="service">Service.</param>
        /// <param name="eventsFromDate">Events from date.</param>
        /// <param name="eventsToDate">Events to date.</param>
        /// <param name="lastUpdatedDate">Last updated date.</param>
        /// <returns> Events.</returns>
        public static async Task<List<Event>> GetEventsAsync(string calendarId,
                                                       GoogleError error,
                                                       CalendarService service = null, 
                                                       DateTime? eventsFromDate = null,
                                                       DateTime? eventsToDate = null,
                                                       DateTime? lastUpdatedDate = null)
        {
            // An empty calendarId gives an empty list and an exception gives null, so callers must
            // tell the two apart.
            var returnList = new List<Event>();
            if (!string.IsNullOrEmpty(calendarId))
            {
                // Task.Run with an async lambda returns a task that completes only when the inner
                // awaits finish, so returnList is final when this await ends.
                await Task.Run(async () => 
                {
                    // A supplied service is reused for every page; otherwise one is authorized
                    // here.
                    service = service ?? await getServiceAsync(error);
                    try
                    {
                        string pageToken = null;
                        do
                        {
                            // The updated-since filter is adjusted inside the loop, and once set
                            // to null it stays null for later pages. Example: events from a year
                            // after lastUpdatedDate's year move it to January 1 of that year; if
                            // that is more than seven days before today, the filter is dropped and
                            // everything in the time range is fetched.
                            if (eventsFromDate.HasValue && lastUpdatedDate.HasValue)
                            {
                                if (eventsFromDate.Value.Year > lastUpdatedDate.Value.Year)
                                    lastUpdatedDate = new DateTime(eventsFromDate.Value.Year, 1, 1);
                                if ((DateTime.Today - lastUpdatedDate.Value).Days > 7)
                                    lastUpdatedDate = null;
                            }
                            var list = service.Events.List(calendarId);
                            list.PageToken = pageToken;
                            // A null bound leaves the range open on that side.
                            list.TimeMin = eventsFromDate;
                            list.TimeMax = eventsToDate;
                            list.UpdatedMin = lastUpdatedDate;
                            // Deleted events are included, so callers receive removals as events
                            // whose status is cancelled, the value held in GoogleConsts.CANCELED.
                            list.ShowDeleted = true;
                            var gEvents = await list.ExecuteAsync();
                            var events = gEvents.Items;
                            // The next page token drives the loop: each page's items are appended
                            // until Google returns no token.
                            pageToken = gEvents.NextPageToken;
                            if (events != null && events.Any())
                            {
                                foreach (var p in gEvents.Items)
                                    returnList.Add(p);
                            }
                        } while (pageToken != null);
                    }
                    catch (Exception ex)
                    {
                        // Pages already collected are discarded; the result is null and the
                        // exception text becomes the message.
                        returnList = null;
                        error.Message = ex.Message;
                    }
                });
            }
            return returnList;
        }

        /// <summary>
        /// Check internet connection.
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> CheckInternetConnectionAsync()
        {
            var returnValue = false;
            // Reachability is tested by opening a read stream to a fixed web address on a
            // thread-pool task. The stream is closed at once without being read.
            await Task.Run(() => 
            {
                try
                {
                    using (var client = new WebClient())
                    using (var stream = client.OpenRead("https://www.google.com"))
                    {
                        returnValue = true;
                    }
                }
                catch
                {
                    // Every failure gives false, whatever its cause, and no error text is kept.
                    returnValue = false;
                }
            });
            return returnValue;
        }
    }
}
