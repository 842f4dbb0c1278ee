/*
 * Describes one weekly visit slot (day number, start and end time, active flag) and builds a
 * default week of such slots. The day number is meant to be 1 to 7, with 1 mapped to Monday's name
 * and 7 to Sunday's. GetFullUserVisitTimeList creates one slot per day through addVisitTimeToList.
 * The two name properties are derived from DayOfWeek, cached in private fields and excluded from
 * JSON.
 */
using Newtonsoft.Json;

namespace OBDAVIA.Surgery.BusinessObjects
{
    public class UserVisitTime
    {
        /// <summary>
        /// Expected range is 1 (Monday) to 7 (Sunday); other values give empty names.
        /// </summary>
        public byte DayOfWeek { get; set; }

        public byte HourFrom { get; set; }

        public byte MinuteFrom { get; set; }

        public byte HourTo { get; set; }

        public byte MinuteTo { get; set; }

        public bool Active { get; set; }

        private string _dayOfWeekFull;

        /// <summary>
        /// The name is computed on first read and kept in _dayOfWeekFull, so a later change to
        /// DayOfWeek still returns the cached name. For a day outside 1 to 7 the empty string is
        /// stored, and the switch runs again on every read.
        /// </summary>
        [JsonIgnore]
        public string DayOfWeekFull
        {
            get
            {
                if (string.IsNullOrEmpty(_dayOfWeekFull))
                {
                    switch (DayOfWeek)
                    {
                        case 1:
                            _dayOfWeekFull = "Poniedziałek";
                            break;
                        case 2:
                            _dayOfWeekFull = "Wtorek";
                            break;
                        case 3:
                            _dayOfWeekFull = "Środa";
                            break;
                        case 4:
                            _dayOfWeekFull = "Czwartek";
                            break;
                        case 5:
                            _dayOfWeekFull = "Piątek";
                            break;
                        case 6:
                            _dayOfWeekFull = "Sobota";
                            break;
                        case 7:
                            _dayOfWeekFull = "Niedziela";
                            break;
                        default:
                            _dayOfWeekFull = "";
                            break;
                    }
                }
                return _dayOfWeekFull;
            }
        }

        private string _dayOfWeekShort;

        /// <summary>
        /// Uses the same caching as DayOfWeekFull, but yields three-letter abbreviations.
        /// </summary>
        [JsonIgnore]
        public string DayOfWeekShort
        {
            get
            {
                if (string.IsNullOrEmpty(_dayOfWeekShort))
                {
                    switch (DayOfWeek)
                    {
                        case 1:
                            _dayOfWeekShort = "Pon";
                            break;
                        case 2:
                            _dayOfWeekShort = "Wto";
                            break;
                        case 3:
                            _dayOfWeekShort = "Śro";
                            break;
                        case 4:
                            _dayOfWeekShort = "Czw";
                            break;
                        case 5:
                            _dayOfWeekShort = "Pią";
                            break;
                        case 6:
                            _dayOfWeekShort = "Sob";
                            break;
                        case 7:
                            _dayOfWeekShort = "Nie";
                            break;
                        default:
                            _dayOfWeekShort = "";
                            break;
                    }
                }
                return _dayOfWeekShort;
            }
        }

        /// <summary>
        /// Returns seven slots, days 1 to 7 in order. A zero hour argument means use the default.
        /// For example, a call with no arguments gives slots from 8:00 to 20:00, active for days 1
        /// to 5 and inactive for days 6 and 7.
        /// </summary>
        public static System.Collections.Generic.List<UserVisitTime> GetFullUserVisitTimeList(byte fromHour = 0, byte toHour = 0)
        {
            var returnList = new System.Collections.Generic.List<UserVisitTime>();

            for (byte x = 1; x <= 7; x++)
            {
                addVisitTimeToList(returnList, x, fromHour, toHour);
            }

            return returnList;
        }

        private static void addVisitTimeToList(
            System.Collections.Generic.List<UserVisitTime> returnList,
            byte dayOfWeek,
            byte fromHour,
            byte toHour)
        {
            // A null list is ignored and nothing is added.
            if (returnList != null)
            {
                // Because byte cannot be negative, this is true only for 0, which selects the
                // default start hour of 8.
                if (fromHour <= 0)
                {
                    fromHour = 8;
                }
                if (toHour <= 0)
                {
                    toHour = 20;
                }

                var visitTime = new UserVisitTime() {
                    DayOfWeek = dayOfWeek,
                    HourFrom = fromHour,
                    MinuteFrom = 0,
                    HourTo = toHour,
                    MinuteTo = 0,
                    Active = (dayOfWeek < 6)
                };

                returnList.Add(visitTime);
            }
        }

    }
}
