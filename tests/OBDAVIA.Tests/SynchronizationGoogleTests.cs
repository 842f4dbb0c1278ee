/*
 * Exercises GoogleHelper's calendar and event calls end to end. Each test makes one GoogleError,
 * passes it to every call and reads IsError, ErrorKind or Message right after the call under test.
 * Events are built from hour offsets on today's date, so the overlap and range checks stay within
 * a single day. The constructor runs before every test and sets GoogleEndPoint and
 * GoogleHelper.DataStore, which any GoogleHelper call needs first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Util.Store;
using Newtonsoft.Json;
using Obdavia.Synchronization.Google;
using Xunit;

namespace OBDAVIA.Tests
{
    /// <summary>GoogleHelper against the Google Calendar stand-in; every test signs in as a new user, with an empty account.</summary>
    public class SynchronizationGoogleTests
    {
        /// <summary>
        /// Static, so it is read once when the type is first used; a run that crosses midnight
        /// keeps the earlier date. Every event and query range hangs off this value.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today;

        public SynchronizationGoogleTests()
        {
            GoogleEndPoint.Instance.Set("obdavia-test", "secret", Guid.NewGuid().ToString());
            // The true flag makes FileDataStore use the temp path as given rather than a folder
            // under the user's application data; the folder is shared by every test and every run.
            GoogleHelper.DataStore = new FileDataStore(Path.Combine(Path.GetTempPath(), "obdavia-google-tests"), true);
        }

        /// <summary>
        /// Builds an event that has only a start and an end, in fractional hours on Day; for
        /// example, visit(10.5, 11.5) spans 10:30 to 11:30.
        /// </summary>
        private static Event visit(double fromHour, double tillHour) => new Event
        {
            Start = new EventDateTime { DateTime = Day.AddHours(fromHour) },
            End = new EventDateTime { DateTime = Day.AddHours(tillHour) }
        };

        /// <summary>
        /// Creates a calendar without a list to update (null third argument), fails the test at
        /// once if the error reports a problem, and returns just the id.
        /// </summary>
        private static async Task<string> newCalendarAsync()
        {
            var error = new GoogleError();
            var calendar = await GoogleHelper.CreateCalendarAsync("Gabinet", error, null);
            Assert.False(error.IsError, error.Message);
            return calendar.Id;
        }

        [Fact]
        public async Task CreateCalendar_SaveEvent_OverlappingRefused_ReadBack()
        {
            var error = new GoogleError();
            var calendars = new List<CalendarListEntry>();
            // Passing a list makes the new entry appear in it, as the Single check by id below
            // expects.
            var calendar = await GoogleHelper.CreateCalendarAsync("Gabinet", error, calendars);
            Assert.False(error.IsError, error.Message);
            Assert.Equal("Europe/Warsaw", calendar.TimeZone);
            Assert.Equal("Gabinet", Assert.Single(calendars, c => c.Id == calendar.Id).Summary);

            var saved = await GoogleHelper.SaveEventAsync(visit(10, 11), calendar.Id, error);
            Assert.NotNull(saved?.Id);
            // 10:30–11:30 overlaps the saved 10–11 event, so the save returns null and the error
            // kind is EventExists.
            Assert.Null(await GoogleHelper.SaveEventAsync(visit(10.5, 11.5), calendar.Id, error));
            Assert.Equal(GoogleErrorKinds.EventExists, error.ErrorKind);

            var events = await GoogleHelper.GetEventsAsync(calendar.Id, error, null, Day, Day.AddDays(1));
            // Only the first event was stored, so exactly one comes back, starting at the time it
            // was given.
            Assert.Equal(saved.Id, Assert.Single(events).Id);
            Assert.Equal(Day.AddHours(10), events[0].Start.DateTime);
        }

        [Fact]
        public async Task OverlapCheck_TouchingAllowed_ContainingRefused_CancelledIgnored()
        {
            var calendarId = await newCalendarAsync();
            var error = new GoogleError();
            Assert.NotNull(await GoogleHelper.SaveEventAsync(visit(10, 11), calendarId, error));
            // An event that starts exactly when the previous one ends does not count as an
            // overlap.
            var touching = await GoogleHelper.SaveEventAsync(visit(11, 12), calendarId, error);
            Assert.NotNull(touching);
            // 9–13 contains both saved events whole, and it is refused even though neither of
            // their edges falls strictly inside the other's range.
            Assert.Null(await GoogleHelper.SaveEventAsync(visit(9, 13), calendarId, error));
            Assert.Equal(GoogleErrorKinds.EventExists, error.ErrorKind);

            // Cancelling frees the slot. Updated is cleared because a copy that keeps its server
            // timestamp is skipped as unchanged (see the next test), so the cancellation would not
            // be sent.
            touching.Status = GoogleConsts.CANCELED;
            touching.Updated = null;
            Assert.NotNull(await GoogleHelper.SaveEventAsync(touching, calendarId, error));
            // With 11–12 cancelled, a new 11–12 event no longer collides.
            Assert.NotNull(await GoogleHelper.SaveEventAsync(visit(11, 12), calendarId, error));
        }

        [Fact]
        public async Task SaveEvent_UnchangedCopySkipped_ChangedCopyUpdatedWithoutCollidingWithItself()
        {
            var calendarId = await newCalendarAsync();
            var error = new GoogleError();
            var saved = await GoogleHelper.SaveEventAsync(visit(10, 11), calendarId, error);

            saved.End.DateTime = Day.AddHours(12);
            // The end changed but Updated still holds the server value, so the copy is treated as
            // unchanged: the call returns null and leaves ErrorKind at None, so null alone does
            // not mean failure.
            Assert.Null(await GoogleHelper.SaveEventAsync(saved, calendarId, error));
            Assert.Equal(GoogleErrorKinds.None, error.ErrorKind);

            saved.Updated = null;
            // Once Updated is cleared, the event is sent as an update under its own id. Its new
            // 10–12 range is not reported as colliding with its stored 10–11 self.
            var updated = await GoogleHelper.SaveEventAsync(saved, calendarId, error);
            Assert.Equal(saved.Id, updated.Id);
            // Without a range, the query still finds one event, now ending at 12.
            Assert.Equal(Day.AddHours(12), Assert.Single(await GoogleHelper.GetEventsAsync(calendarId, error)).End.DateTime);
        }

        [Fact]
        public async Task SaveEvent_WithoutPeriod_RefusedAsWithoutPeriod()
        {
            var calendarId = await newCalendarAsync();
            var error = new GoogleError();
            // Empty EventDateTime values carry neither a DateTime nor a Date, so the event has no
            // period at all.
            var allDay = new Event { Start = new EventDateTime(), End = new EventDateTime() };
            Assert.Null(await GoogleHelper.SaveEventAsync(allDay, calendarId, error));
            Assert.Equal(GoogleErrorKinds.EventWithoutPeriod, error.ErrorKind);
        }

        [Fact]
        public async Task GetEvents_ListsCancelledEvents_AndOnlyThoseUpdatedSinceLastUpdate()
        {
            var calendarId = await newCalendarAsync();
            var error = new GoogleError();
            var cancelled = await GoogleHelper.SaveEventAsync(visit(8, 9), calendarId, error);
            cancelled.Status = GoogleConsts.CANCELED;
            cancelled.Updated = null;
            await GoogleHelper.SaveEventAsync(cancelled, calendarId, error);
            await GoogleHelper.SaveEventAsync(visit(10, 11), calendarId, error);

            var events = await GoogleHelper.GetEventsAsync(calendarId, error, null, Day, Day.AddDays(1));
            // Both events fall within Day, so the result includes the cancelled event, with its
            // status, as well as the live one.
            Assert.Equal(2, events.Count);
            Assert.Contains(events, e => e.Id == cancelled.Id && e.Status == GoogleConsts.CANCELED);
            // The last argument asks only for events updated after that moment; one minute ahead
            // of now, nothing qualifies.
            Assert.Empty(await GoogleHelper.GetEventsAsync(calendarId, error, null, Day, Day.AddDays(1), DateTime.Now.AddMinutes(1)));
        }

        [Fact]
        public async Task CalendarsCache_JsonRoundTrip_BadJsonGivesNull()
        {
            await newCalendarAsync();
            var error = new GoogleError();
            var calendars = await GoogleHelper.GetCalendarsAsync(error);

            // Serialising the fetched list and parsing it back through GetCalendars keeps the ids
            // and summaries, in order.
            var cached = GoogleHelper.GetCalendars(JsonConvert.SerializeObject(calendars));
            Assert.Equal(calendars.Select(c => c.Id + c.Summary), cached.Select(c => c.Id + c.Summary));
            // Lower-case property names, as in the Google JSON, are accepted.
            Assert.Equal("Gabinet", GoogleHelper.GetCalendars("[{\"id\":\"g1\",\"summary\":\"Gabinet\"}]").Single().Summary);
            // Malformed or empty text gives null rather than an exception.
            Assert.Null(GoogleHelper.GetCalendars("{not json"));
            Assert.Null(GoogleHelper.GetCalendars(""));
        }
    }
}
