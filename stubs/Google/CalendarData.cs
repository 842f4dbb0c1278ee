// Stand-in for Google.Apis.Calendar.v3.Data: the calendar, calendar list and event objects GoogleHelper uses,
// with the JSON names of the Calendar API so a calendar list cached as JSON reads back.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3.Data
{
    public class Calendar
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("summary")] public string Summary { get; set; }
        [JsonProperty("kind")] public string Kind { get; set; }
        [JsonProperty("timeZone")] public string TimeZone { get; set; }
    }

    public class CalendarListEntry
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("summary")] public string Summary { get; set; }
        [JsonProperty("kind")] public string Kind { get; set; }
        [JsonProperty("timeZone")] public string TimeZone { get; set; }
    }

    public class CalendarList
    {
        [JsonProperty("items")] public IList<CalendarListEntry> Items { get; set; }
    }

    public class EventDateTime
    {
        [JsonProperty("dateTime")] public DateTime? DateTime { get; set; }
    }

    public class Event
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("updated")] public DateTime? Updated { get; set; }
        [JsonProperty("start")] public EventDateTime Start { get; set; }
        [JsonProperty("end")] public EventDateTime End { get; set; }
    }

    public class Events
    {
        [JsonProperty("items")] public IList<Event> Items { get; set; }
        [JsonProperty("nextPageToken")] public string NextPageToken { get; set; }
    }
}
