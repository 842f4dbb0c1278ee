/*
 * Adapts a DevExpress scheduler to each user's visit-hour settings. It colours day cells, chooses
 * the weekday's visit interval, and sets the visible and working hours of the day and work-week
 * views. It also sets the row time scale and turns a selection into a visit slot. Only hours and
 * minutes of the OdDatyDoDaty intervals are used for layout, and dates are dropped. Row size comes
 * from SetSchedulerTimeScale, which SetWorkVisibleTime calls for the current doctor.
 */
using System;
using OBDAVIA.Surgery.BusinessObjects;
using OBDAVIA.Surgery.BusinessObjects.Helpers;
using static OBDAVIA.Surgery.Common.OkresCzasu;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace OBDAVIA.Surgery.Helpers
{
    public class SchedulerHelper
    {
        /// <summary>
        /// do zmiany koloru komórek do kalendarza w których nie można wprowadzać wizyt </summary>
        public static void DrawTimeCellForVisits(TimeCell cell, User user)
        {
            if (cell != null && user != null)
            {
                OdDatyDoDaty odDatyDoDaty;
                DayOfWeek dayOfWeek;

                // The weekday of the cell picks which of the user's visit intervals applies.
                dayOfWeek = cell.Interval.Start.Date.DayOfWeek;
                odDatyDoDaty = user.ParametryUzytkownika.GetVisitTimeInterval(dayOfWeek);

                if (odDatyDoDaty != null)
                {
                    // All three times are moved onto the same date so that only time of day is
                    // compared.
                    var czasKomorki = new DateTime(1, 1, 1, cell.Interval.Start.Hour, cell.Interval.Start.Minute, 0);
                    var czasOd = new DateTime(1, 1, 1, odDatyDoDaty.OdDaty.Hour, odDatyDoDaty.OdDaty.Minute, 0);
                    var czasDo = new DateTime(1, 1, 1, odDatyDoDaty.DoDaty.Hour, odDatyDoDaty.DoDaty.Minute, 0);

                    // The end is exclusive: with an interval of 8:00–16:00, a 15:45 cell turns
                    // dark gray and a 16:00 cell does not.
                    if (czasKomorki >= czasOd && czasKomorki < czasDo)
                        ((SchedulerViewCellBase) cell).Appearance.BackColor = System.Drawing.Color.DarkGray;
                }
            }
        }

        /// <summary>
        /// Do pobrania adekwatnego okresu czasowego dla usera </summary>
        public static OdDatyDoDaty GetUserTimePeriodForDates(OdDatyDoDaty odDatyDoDaty, User user)
        {
            // When the start date is after the end date, the weekday-specific interval is skipped
            // and the overload without a weekday is used instead.
            if (odDatyDoDaty.OdDaty.Date <= odDatyDoDaty.DoDaty.Date)
                return user.ParametryUzytkownika.GetVisitTimeInterval(odDatyDoDaty.OdDaty.DayOfWeek);
            else
                return user.ParametryUzytkownika.GetVisitTimeInterval();
        }

        /// <summary>
        /// Ustawienie widocznego zakresu godzinowego w widokach </summary>
        public static void SetWorkVisibleTime(SchedulerControl scheduler, User user, OdDatyDoDaty odDatyDoDaty)
        {
            if (odDatyDoDaty == null)
                odDatyDoDaty = new OdDatyDoDaty { OdDaty = DateTime.Today.AddHours(6), DoDaty = DateTime.Today.AddHours(22) };

            var odStart = new TimeSpan(odDatyDoDaty.OdDaty.Hour, odDatyDoDaty.OdDaty.Minute, 0);
            var doKoniec = new TimeSpan(odDatyDoDaty.DoDaty.Hour, odDatyDoDaty.DoDaty.Minute, 0);
            // An interval that starts later in the day than it ends leaves every view setting
            // unchanged.
            if (odStart > doKoniec)
            {
                return;
            }

            // Start is reset to midnight before End is set, so the new End is never compared
            // against a later Start left over from a previous call.
            scheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            // Visible hours get one hour of margin on each side: 8:00–16:00 shows 7:00–17:00.
            scheduler.Views.DayView.VisibleTime.End = doKoniec.Add(new TimeSpan(1, 0, 0));
            scheduler.Views.DayView.VisibleTime.Start = odStart.Add(new TimeSpan(-1, 0, 0));

            scheduler.Views.DayView.WorkTime.Start = new TimeSpan(0, 0, 0);
            scheduler.Views.DayView.WorkTime.End = doKoniec;
            scheduler.Views.DayView.WorkTime.Start = odStart;

            // Scrolls the day view so that the first row shown is the start of the working hours.
            scheduler.Views.DayView.TopRowTime = odStart;

            // This uses User.CurrentDoctor, not the user passed in.
            SetSchedulerTimeScale(scheduler, User.CurrentDoctor); //Ustawienie czasu wizyty w kalendarzu

            scheduler.Views.WorkWeekView.WorkTime.Start = new TimeSpan(0, 0, 0);
            scheduler.Views.WorkWeekView.WorkTime.End = doKoniec;
            scheduler.Views.WorkWeekView.WorkTime.Start = odStart;

            scheduler.Views.WorkWeekView.TopRowTime = odStart;
        }

        public static void SetSchedulerTimeScale(SchedulerControl scheduler, User user)
        {
            if (scheduler != null && user != null)
            {
                var timeStartIsChange = user.ParametryUzytkownika.IsVisitTimeStartFromMinutes(scheduler.Start, scheduler.ActiveView.GetVisibleIntervals().End);

                // For example, a VisitDuration of 20 gives 20-minute rows. When the visit start
                // does not fit whole visit lengths, as judged by IsVisitTimeStartFromMinutes, rows
                // fall back to 5 minutes.
                scheduler.Views.DayView.TimeScale = timeStartIsChange == false
                    ? new TimeSpan(0, user.ParametryUzytkownika.VisitDuration, 0)
                    : new TimeSpan(0, 5, 0);
            }
        }

        /// <summary>
        /// Pobiera wybrany slot wizyty z kalendarza
        /// </summary>
        public static OdDatyDoDaty GetSelectedInterval(SchedulerControl scheduler, User user)
        {
            OdDatyDoDaty interval = new OdDatyDoDaty();

            if (scheduler != null && user != null)
            {
                // When appointments are selected, the new, empty OdDatyDoDaty created above is
                // returned unchanged.
                if (scheduler.SelectedAppointments.Count == 0)
                {
                    // Snaps the raw selection to one of the user's visit slots.
                    interval = UserHelper.GetSlot(user, new OdDatyDoDaty { OdDaty = scheduler.SelectedInterval.Start, DoDaty = scheduler.SelectedInterval.End });

                    if (interval == null)
                    {
                        interval = new OdDatyDoDaty { OdDaty = scheduler.SelectedInterval.Start, DoDaty = scheduler.SelectedInterval.End };
                    }
                    else if (scheduler.SelectedInterval.End > interval.DoDaty)
                    {
                        OdDatyDoDaty tmpInterval = UserHelper.GetSlot(user,
                            new OdDatyDoDaty { OdDaty = scheduler.SelectedInterval.End, DoDaty = scheduler.SelectedInterval.End }, false);
                        // A selection that runs past the first slot is extended to cover the slot
                        // at the selection's end. If that slot starts exactly at the selection
                        // end, the extension stops at its start rather than taking in the whole
                        // slot.
                        interval.DoDaty = tmpInterval.OdDaty == scheduler.SelectedInterval.End ? tmpInterval.OdDaty : tmpInterval.DoDaty;
                    }
                }
            }
            else
            {
                // Without a scheduler or user, the interval is one visit long, starting now. It is
                // zero length when there is no user.
                interval.OdDaty = DateTime.Now;
                if (user != null)
                    interval.DoDaty = interval.OdDaty.AddMinutes(user.ParametryUzytkownika.VisitDuration);
                else
                    interval.DoDaty = interval.OdDaty;
            }

            return interval;
        }
    }
}
