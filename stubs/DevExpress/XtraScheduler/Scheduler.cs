// Stands in for DevExpress (XtraScheduler): time intervals, the calendar views (day, work week, week, month)
// with their work/visible time and time scale, and appointments read from a data source through storage mappings.
// Own code written from the project's callers (Helpers/SchedulerHelper.cs, GoogleLikeMenu*.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>A span of time from Start (inclusive) to End (exclusive).</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end < start ? start : end;
        }

        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public TimeSpan Duration { get { return End - Start; } }

        public bool IntersectsWith(TimeInterval other)
        {
            return other != null && Start < other.End && other.Start < End;
        }

        public override string ToString() { return Start + " - " + End; }
    }

    /// <summary>Intervals ordered in time; Start/End are those of the whole set.</summary>
    public class TimeIntervalCollection : Collection<TimeInterval>
    {
        public DateTime Start { get { return Count == 0 ? DateTime.MinValue : this[0].Start; } }
        public DateTime End { get { return Count == 0 ? DateTime.MinValue : this[Count - 1].End; } }
    }

    /// <summary>
    /// A time of day range. A new Start after End, or a new End before Start, is not accepted, so a range
    /// is moved by setting Start to zero first; values are kept within one day.
    /// </summary>
    public class TimeOfDayInterval
    {
        private TimeSpan _start, _end;

        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            _start = start;
            _end = end;
        }

        internal event EventHandler Changed;

        public TimeSpan Start
        {
            get { return _start; }
            set
            {
                value = Clamp(value);
                if (value > _end || value == _start) return;
                _start = value;
                OnChanged();
            }
        }

        public TimeSpan End
        {
            get { return _end; }
            set
            {
                value = Clamp(value);
                if (value < _start || value == _end) return;
                _end = value;
                OnChanged();
            }
        }

        public TimeSpan Duration { get { return _end - _start; } }

        private static TimeSpan Clamp(TimeSpan value)
        {
            if (value < TimeSpan.Zero) return TimeSpan.Zero;
            return value > TimeSpan.FromDays(1) ? TimeSpan.FromDays(1) : value;
        }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    public enum SchedulerViewType
    {
        Day,
        WorkWeek,
        Week,
        Month
    }

    /// <summary>A way of showing the calendar; the control shows its ActiveView.</summary>
    public abstract class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerControl control)
        {
            Control = control;
        }

        public SchedulerControl Control { get; private set; }
        public abstract SchedulerViewType Type { get; }

        /// <summary>One interval per day shown, from the first to the last visible day.</summary>
        public TimeIntervalCollection GetVisibleIntervals()
        {
            var result = new TimeIntervalCollection();
            DateTime first = FirstDay(Control.SelectedDate);
            for (int i = 0; i < DayCount; i++)
                result.Add(new TimeInterval(first.AddDays(i), first.AddDays(i + 1)));
            return result;
        }

        /// <summary>The first day the view shows when it shows the given date.</summary>
        internal abstract DateTime FirstDay(DateTime date);
        internal abstract int DayCount { get; }

        protected void Changed(object sender, EventArgs e)
        {
            if (Control.ActiveView == this) Control.Invalidate();
        }

        internal static DateTime Monday(DateTime date)
        {
            int back = ((int)date.DayOfWeek + 6) % 7;
            return date.Date.AddDays(-back);
        }
    }

    /// <summary>Days side by side, split into time cells of TimeScale between VisibleTime.Start and VisibleTime.End.</summary>
    public class DayView : SchedulerViewBase
    {
        private TimeSpan _timeScale = TimeSpan.FromMinutes(30);
        private TimeSpan _topRowTime = TimeSpan.FromHours(8);

        internal DayView(SchedulerControl control) : base(control)
        {
            WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));
            VisibleTime = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
            WorkTime.Changed += Changed;
            VisibleTime.Changed += (s, e) => { Control.ScrollToTopRow(this); Changed(s, e); };
        }

        public override SchedulerViewType Type { get { return SchedulerViewType.Day; } }

        /// <summary>Time of day shown with the working-hours colour.</summary>
        public TimeOfDayInterval WorkTime { get; private set; }

        /// <summary>Time of day the view shows at all.</summary>
        public TimeOfDayInterval VisibleTime { get; private set; }

        /// <summary>Length of one time cell (five minutes at least).</summary>
        public TimeSpan TimeScale
        {
            get { return _timeScale; }
            set
            {
                _timeScale = value < TimeSpan.FromMinutes(5) ? TimeSpan.FromMinutes(5) : value;
                Control.ScrollToTopRow(this);
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>Time of day of the row shown at the top.</summary>
        public TimeSpan TopRowTime
        {
            get { return _topRowTime; }
            set
            {
                _topRowTime = value;
                Control.ScrollToTopRow(this);
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>Follows the rows the user scrolled to.</summary>
        internal void ScrolledTo(int row) { _topRowTime = RowStart(row); }

        internal override DateTime FirstDay(DateTime date) { return date.Date; }
        internal override int DayCount { get { return 1; } }

        /// <summary>Number of time rows between VisibleTime.Start and VisibleTime.End.</summary>
        internal int RowCount
        {
            get { return Math.Max(1, (int)Math.Ceiling((VisibleTime.End - VisibleTime.Start).Ticks / (double)TimeScale.Ticks)); }
        }

        internal TimeSpan RowStart(int row) { return VisibleTime.Start + TimeSpan.FromTicks(TimeScale.Ticks * row); }

        internal TimeSpan RowEnd(int row)
        {
            TimeSpan end = RowStart(row + 1);
            return end > VisibleTime.End ? VisibleTime.End : end;
        }
    }

    /// <summary>Monday to Friday of the week.</summary>
    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type { get { return SchedulerViewType.WorkWeek; } }
        internal override DateTime FirstDay(DateTime date) { return Monday(date); }
        internal override int DayCount { get { return 5; } }
    }

    /// <summary>Monday to Sunday of the week.</summary>
    public class WeekView : DayView
    {
        internal WeekView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type { get { return SchedulerViewType.Week; } }
        internal override DateTime FirstDay(DateTime date) { return Monday(date); }
        internal override int DayCount { get { return 7; } }
    }

    /// <summary>Six weeks of day boxes around the month, from the Monday on or before its first day.</summary>
    public class MonthView : SchedulerViewBase
    {
        internal MonthView(SchedulerControl control) : base(control) { }

        public override SchedulerViewType Type { get { return SchedulerViewType.Month; } }
        internal override DateTime FirstDay(DateTime date) { return Monday(new DateTime(date.Year, date.Month, 1)); }
        internal override int DayCount { get { return 42; } }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
        }

        public DayView DayView { get; private set; }
        public WorkWeekView WorkWeekView { get; private set; }
        public WeekView WeekView { get; private set; }
        public MonthView MonthView { get; private set; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    default: return DayView;
                }
            }
        }
    }

    /// <summary>An appointment shown in the calendar; SourceObject is the data row it was read from.</summary>
    public class Appointment
    {
        public Appointment(DateTime start, DateTime end, string subject)
        {
            Start = start;
            End = end < start ? start : end;
            Subject = subject ?? string.Empty;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public object SourceObject { get; internal set; }
    }

    public class AppointmentBaseCollection : Collection<Appointment>
    {
    }

    /// <summary>Names of the data source fields the appointments are read from.</summary>
    public class AppointmentMappingInfo
    {
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
    }

    /// <summary>Reads appointments from DataSource (list, BindingSource, DataTable) through Mappings.</summary>
    public class AppointmentStorage
    {
        private object _dataSource;
        private string _dataMember;
        private IBindingList _watched;
        private List<Appointment> _items;

        internal AppointmentStorage()
        {
            Mappings = new AppointmentMappingInfo();
        }

        internal event EventHandler Changed;

        public AppointmentMappingInfo Mappings { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; Watch(); RefreshData(); }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value; Watch(); RefreshData(); }
        }

        /// <summary>The appointments read from the data source.</summary>
        public IList<Appointment> Items
        {
            get
            {
                if (_items == null) _items = Read();
                return _items.AsReadOnly();
            }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshData()
        {
            _items = null;
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }

        private void Watch()
        {
            if (_watched != null) _watched.ListChanged -= watched_ListChanged;
            _watched = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource, _dataMember ?? string.Empty) as IBindingList;
            if (_watched != null) _watched.ListChanged += watched_ListChanged;
        }

        private void watched_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshData();
        }

        private List<Appointment> Read()
        {
            var result = new List<Appointment>();
            if (_dataSource == null || string.IsNullOrEmpty(Mappings.Start)) return result;
            var list = ListBindingHelper.GetList(_dataSource, _dataMember ?? string.Empty) as IEnumerable;
            if (list == null) return result;
            foreach (object row in list)
            {
                object start = Value(row, Mappings.Start);
                if (!(start is DateTime)) continue;
                object end = Value(row, Mappings.End);
                var appointment = new Appointment((DateTime)start, end is DateTime ? (DateTime)end : (DateTime)start, Text(row, Mappings.Subject))
                {
                    Description = Text(row, Mappings.Description),
                    Location = Text(row, Mappings.Location),
                    SourceObject = row
                };
                result.Add(appointment);
            }
            result.Sort((a, b) => a.Start.CompareTo(b.Start));
            return result;
        }

        private static object Value(object row, string field)
        {
            if (string.IsNullOrEmpty(field) || row == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            object value = pd == null ? null : pd.GetValue(row);
            return value is DBNull ? null : value;
        }

        private static string Text(object row, string field)
        {
            object value = Value(row, field);
            return value == null ? null : Convert.ToString(value);
        }
    }

    /// <summary>Where the scheduler's appointments come from.</summary>
    public class SchedulerStorage : Component
    {
        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage();
        }

        public SchedulerStorage(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public AppointmentStorage Appointments { get; private set; }

        public void RefreshData() { Appointments.RefreshData(); }
    }

    /// <summary>Arguments of a custom-draw event: ObjectInfo is the cell being drawn; set Handled when drawn already.</summary>
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object objectInfo, Graphics graphics, Rectangle bounds)
        {
            ObjectInfo = objectInfo;
            Graphics = graphics;
            Cache = new GraphicsCache(graphics);
            Bounds = bounds;
        }

        public object ObjectInfo { get; private set; }
        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);
}
