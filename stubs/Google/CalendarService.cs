// Stand-in for Google.Apis.Calendar.v3.CalendarService (Calendar API v3 over the network, not served here): the
// calendar list, calendars and events resources GoogleHelper calls. Each signed-in user's calendars and events are
// kept in memory for the life of the process; the calls do the work they ask for (insert, get, update, list by time
// range / update time / deleted status, in pages). Objects go in and come out as copies, as over the wire.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3
{
    using Calendar = Google.Apis.Calendar.v3.Data.Calendar;

    public class CalendarService : BaseClientService
    {
        /// <summary>Access scopes.</summary>
        public static class Scope
        {
            public const string Calendar = "https://www.googleapis.com/auth/calendar";
        }

        public CalendarService(Initializer initializer) : base(initializer)
        {
            var store = CalendarStore.ForUser(HttpClientInitializer?.UserId ?? "");
            CalendarList = new CalendarListResource(store);
            Calendars = new CalendarsResource(store);
            Events = new EventsResource(store);
        }

        public virtual CalendarListResource CalendarList { get; }
        public virtual CalendarsResource Calendars { get; }
        public virtual EventsResource Events { get; }
    }

    /// <summary>A request; ExecuteAsync runs it.</summary>
    public abstract class CalendarRequest<TResponse>
    {
        internal CalendarRequest(CalendarStore store) { Store = store; }
        internal CalendarStore Store { get; }
        protected abstract TResponse Execute();
        /// <summary>
        /// Runs the request on the thread pool against the in-memory store, and holds the store's
        /// lock so that one user's requests run one at a time, whereas the real client sends an
        /// HTTP request.
        /// </summary>
        public Task<TResponse> ExecuteAsync() => Task.Run(() => { lock (Store) return Execute(); });
    }

    public class CalendarListResource
    {
        private readonly CalendarStore _store;
        internal CalendarListResource(CalendarStore store) { _store = store; }

        public virtual ListRequest List() => new ListRequest(_store);

        public class ListRequest : CalendarRequest<CalendarList>
        {
            internal ListRequest(CalendarStore store) : base(store) { }
            protected override CalendarList Execute() => new CalendarList
            {
                Items = Store.Calendars.Values.Select(c => CalendarStore.Copy<CalendarListEntry>(c)).ToList()
            };
        }
    }

    public class CalendarsResource
    {
        private readonly CalendarStore _store;
        internal CalendarsResource(CalendarStore store) { _store = store; }

        public virtual InsertRequest Insert(Calendar body) => new InsertRequest(_store, body);

        public class InsertRequest : CalendarRequest<Calendar>
        {
            private readonly Calendar _body;
            internal InsertRequest(CalendarStore store, Calendar body) : base(store) { _body = body; }
            protected override Calendar Execute()
            {
                var calendar = CalendarStore.Copy<Calendar>(_body);
                calendar.Id = Guid.NewGuid().ToString("N") + "@group.calendar.google.com";
                calendar.Kind = "calendar#calendar";
                Store.Calendars.Add(calendar.Id, calendar);
                Store.Events.Add(calendar.Id, new List<Event>());
                return CalendarStore.Copy<Calendar>(calendar);
            }
        }
    }

    public class EventsResource
    {
        private readonly CalendarStore _store;
        internal EventsResource(CalendarStore store) { _store = store; }

        public virtual GetRequest Get(string calendarId, string eventId) => new GetRequest(_store, calendarId, eventId);
        public virtual InsertRequest Insert(Event body, string calendarId) => new InsertRequest(_store, body, calendarId);
        public virtual UpdateRequest Update(Event body, string calendarId, string eventId) => new UpdateRequest(_store, body, calendarId, eventId);
        public virtual ListRequest List(string calendarId) => new ListRequest(_store, calendarId);

        public class GetRequest : CalendarRequest<Event>
        {
            private readonly string _calendarId, _eventId;
            internal GetRequest(CalendarStore store, string calendarId, string eventId) : base(store) { _calendarId = calendarId; _eventId = eventId; }
            protected override Event Execute() => CalendarStore.Copy<Event>(Store.Find(_calendarId, _eventId));
        }

        public class InsertRequest : CalendarRequest<Event>
        {
            private readonly Event _body;
            private readonly string _calendarId;
            internal InsertRequest(CalendarStore store, Event body, string calendarId) : base(store) { _body = body; _calendarId = calendarId; }
            protected override Event Execute()
            {
                var events = Store.EventsOf(_calendarId);
                var ev = Store.Stamp(_body, string.IsNullOrEmpty(_body.Id) ? Guid.NewGuid().ToString("N") : _body.Id);
                if (events.Any(e => e.Id == ev.Id))
                    throw new InvalidOperationException("The requested identifier already exists.");
                events.Add(ev);
                return CalendarStore.Copy<Event>(ev);
            }
        }

        public class UpdateRequest : CalendarRequest<Event>
        {
            private readonly Event _body;
            private readonly string _calendarId, _eventId;
            internal UpdateRequest(CalendarStore store, Event body, string calendarId, string eventId) : base(store)
            {
                _body = body; _calendarId = calendarId; _eventId = eventId;
            }
            protected override Event Execute()
            {
                var events = Store.EventsOf(_calendarId);
                var index = events.IndexOf(Store.Find(_calendarId, _eventId));
                var ev = Store.Stamp(_body, _eventId);
                events[index] = ev;
                return CalendarStore.Copy<Event>(ev);
            }
        }

        public class ListRequest : CalendarRequest<Events>
        {
            /// <summary>Events per page.</summary>
            public const int PageSize = 250;

            private readonly string _calendarId;
            internal ListRequest(CalendarStore store, string calendarId) : base(store) { _calendarId = calendarId; }

            /// <summary>Lower bound (exclusive) for an event's end.</summary>
            public virtual DateTime? TimeMin { get; set; }
            /// <summary>Upper bound (exclusive) for an event's start.</summary>
            public virtual DateTime? TimeMax { get; set; }
            /// <summary>Lower bound for an event's last modification time.</summary>
            public virtual DateTime? UpdatedMin { get; set; }
            /// <summary>Whether cancelled events are listed (not by default).</summary>
            public virtual bool? ShowDeleted { get; set; }
            /// <summary>Whether recurring series are expanded into their occurrences. This store holds
            /// single events only, so the list is the same either way.</summary>
            public virtual bool? SingleEvents { get; set; }
            /// <summary>The page to return (NextPageToken of the previous page).</summary>
            public virtual string PageToken { get; set; }

            protected override Events Execute()
            {
                var found = Store.EventsOf(_calendarId)
                    .Where(e => (!TimeMin.HasValue || e.End.DateTime.Value > TimeMin.Value)
                             && (!TimeMax.HasValue || e.Start.DateTime.Value < TimeMax.Value)
                             && (!UpdatedMin.HasValue || e.Updated >= UpdatedMin.Value)
                             && (ShowDeleted == true || e.Status != "cancelled"))
                    .OrderBy(e => e.Start.DateTime.Value)
                    .ToList();
                // The page token is the decimal offset of the page's first event, where the real
                // API hands out opaque tokens, and the page size stays at 250 with no MaxResults
                // to change it. For example, 600 matches give pages at offsets 0, 250 and 500, and
                // the last page has no next token.
                var skip = string.IsNullOrEmpty(PageToken) ? 0 : int.Parse(PageToken);
                return new Events
                {
                    Items = found.Skip(skip).Take(PageSize).Select(e => CalendarStore.Copy<Event>(e)).ToList(),
                    NextPageToken = skip + PageSize < found.Count ? (skip + PageSize).ToString() : null
                };
            }
        }
    }

    /// <summary>One user's calendars and events, kept for the life of the process.</summary>
    internal sealed class CalendarStore
    {
        private static readonly Dictionary<string, CalendarStore> _users = new Dictionary<string, CalendarStore>();

        public static CalendarStore ForUser(string userId)
        {
            lock (_users)
            {
                if (!_users.TryGetValue(userId, out var store))
                    _users.Add(userId, store = new CalendarStore());
                return store;
            }
        }

        public readonly Dictionary<string, Calendar> Calendars = new Dictionary<string, Calendar>();
        public readonly Dictionary<string, List<Event>> Events = new Dictionary<string, List<Event>>();
        private DateTime _lastStamp;

        public List<Event> EventsOf(string calendarId)
        {
            // A calendar or event that is not found raises InvalidOperationException here, whereas
            // the real client library throws Google.GoogleApiException carrying the HTTP 404
            // status.
            if (calendarId == null || !Events.TryGetValue(calendarId, out var events))
                throw new InvalidOperationException("Not Found: calendar " + calendarId);
            return events;
        }

        public Event Find(string calendarId, string eventId)
        {
            return EventsOf(calendarId).FirstOrDefault(e => e.Id == eventId)
                ?? throw new InvalidOperationException("Not Found: event " + eventId);
        }

        /// <summary>A stored copy of the given event under the id, with a new modification time.</summary>
        public Event Stamp(Event body, string eventId)
        {
            // Only timed events are accepted here. An event given by Date alone, which the real
            // API stores as an all-day event, is refused.
            if (body.Start?.DateTime == null || body.End?.DateTime == null)
                throw new InvalidOperationException("Missing start or end time.");
            var ev = Copy<Event>(body);
            ev.Id = eventId;
            ev.Status = ev.Status ?? "confirmed";
            var now = DateTime.Now;
            _lastStamp = now > _lastStamp ? now : _lastStamp.AddTicks(1);
            ev.Updated = _lastStamp;
            return ev;
        }

        public static T Copy<T>(object value) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
    }
}
