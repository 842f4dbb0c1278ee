// Stands in for DevExpress (XtraScheduler.SchedulerControl): a plain calendar. The day, work week and week views
// draw a column of time cells per day (with a custom-draw event per cell) and the appointments over them; the
// month view draws day boxes listing the appointments. The user selects an interval of cells with the mouse
// (drag or Shift+click) or an appointment by clicking it.
// Own code written from the project's callers (Helpers/SchedulerHelper.cs, GoogleLikeMenu*.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control
    {
        private static readonly Color WorkTimeColor = Color.White;
        private static readonly Color FreeTimeColor = Color.FromArgb(255, 250, 222);
        private static readonly Color SelectionColor = Color.FromArgb(110, 51, 153, 255);
        private static readonly Color AppointmentColor = Color.FromArgb(230, 240, 255);
        private static readonly Color SelectedAppointmentColor = Color.FromArgb(160, 200, 250);
        private const int RulerWidth = 56;

        private readonly VScrollBar _scroll = new VScrollBar { Dock = DockStyle.Right };
        private readonly List<KeyValuePair<Appointment, Rectangle>> _appointmentBounds = new List<KeyValuePair<Appointment, Rectangle>>();
        private SchedulerViewType _activeViewType = SchedulerViewType.Day;
        private SchedulerStorage _storage;
        private DateTime _date = DateTime.Today;
        private TimeInterval _selectedInterval;
        private TimeInterval _anchor;
        private bool _selecting;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Views = new SchedulerViewRepository(this);
            SelectedAppointments = new AppointmentBaseCollection();
            DayView day = Views.DayView;
            _selectedInterval = new TimeInterval(_date + day.TopRowTime, day.TimeScale);
            _scroll.ValueChanged += scroll_ValueChanged;
            Controls.Add(_scroll);
            UpdateScrollBar();
        }

        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        /// <summary>Raised when the selected interval or the selected appointments change.</summary>
        public event EventHandler SelectionChanged;
        public event EventHandler VisibleIntervalChanged;
        public event EventHandler ActiveViewChanged;

        public SchedulerViewRepository Views { get; private set; }

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set
            {
                if (_activeViewType == value) return;
                _activeViewType = value;
                UpdateScrollBar();
                ScrollToTopRow(ActiveView);
                Invalidate();
                Raise(ActiveViewChanged);
                Raise(VisibleIntervalChanged);
            }
        }

        public SchedulerViewBase ActiveView { get { return Views[_activeViewType]; } }

        /// <summary>The first day shown; setting it shows the views at that date.</summary>
        public DateTime Start
        {
            get { return ActiveView.FirstDay(_date); }
            set
            {
                if (_date == value.Date) return;
                _date = value.Date;
                TimeIntervalCollection visible = ActiveView.GetVisibleIntervals();
                if (_selectedInterval.End <= visible.Start || _selectedInterval.Start >= visible.End)
                    SetSelection(new TimeInterval(_date + _selectedInterval.Start.TimeOfDay, _selectedInterval.Duration), false);
                Invalidate();
                Raise(VisibleIntervalChanged);
            }
        }

        internal DateTime SelectedDate { get { return _date; } }

        public TimeInterval SelectedInterval { get { return _selectedInterval; } }

        public AppointmentBaseCollection SelectedAppointments { get; private set; }

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set
            {
                if (_storage != null) _storage.Appointments.Changed -= appointments_Changed;
                _storage = value;
                if (_storage != null) _storage.Appointments.Changed += appointments_Changed;
                appointments_Changed(this, EventArgs.Empty);
            }
        }

        public void GoToToday() { Start = DateTime.Today; }

        public void RefreshData()
        {
            if (_storage != null) _storage.RefreshData();
        }

        // ---- layout ---------------------------------------------------------------------------------

        private int HeaderHeight { get { return Font.Height + 10; } }
        private int RowHeight { get { return Math.Max(20, Font.Height + 6); } }

        private Rectangle Area
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (_scroll.Visible) r.Width -= _scroll.Width;
                return r;
            }
        }

        private int VisibleRows { get { return Math.Max(1, (Area.Height - HeaderHeight) / RowHeight); } }

        private int TopRow { get { return _scroll.Visible ? _scroll.Value : 0; } }

        private void UpdateScrollBar()
        {
            var view = ActiveView as DayView;
            _scroll.Visible = view != null;
            if (view == null) return;
            _scroll.Minimum = 0;
            _scroll.LargeChange = VisibleRows;
            _scroll.SmallChange = 1;
            _scroll.Maximum = Math.Max(0, view.RowCount - 1);
            if (_scroll.Value > MaxTopRow(view)) _scroll.Value = MaxTopRow(view);
        }

        private int MaxTopRow(DayView view)
        {
            return Math.Max(0, view.RowCount - VisibleRows);
        }

        /// <summary>Scrolls the view (when it is the active one) so that its TopRowTime row is at the top.</summary>
        internal void ScrollToTopRow(SchedulerViewBase view)
        {
            var day = view as DayView;
            if (day == null || view != ActiveView) return;
            UpdateScrollBar();
            int row = (int)((day.TopRowTime - day.VisibleTime.Start).Ticks / day.TimeScale.Ticks);
            _scroll.Value = Math.Max(0, Math.Min(row, MaxTopRow(day)));
        }

        private void scroll_ValueChanged(object sender, EventArgs e)
        {
            var day = ActiveView as DayView;
            if (day != null) day.ScrolledTo(_scroll.Value);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        private int DayWidth(int days) { return Math.Max(1, (Area.Width - RulerWidth) / days); }

        /// <summary>The cell interval under the point, or null.</summary>
        private TimeInterval CellAt(Point p)
        {
            Rectangle area = Area;
            if (!area.Contains(p) || p.Y < HeaderHeight) return null;
            var day = ActiveView as DayView;
            if (day != null)
            {
                if (p.X < RulerWidth) return null;
                int d = Math.Min(day.DayCount - 1, (p.X - RulerWidth) / DayWidth(day.DayCount));
                int row = TopRow + (p.Y - HeaderHeight) / RowHeight;
                if (row >= day.RowCount) return null;
                DateTime date = day.FirstDay(_date).AddDays(d);
                return new TimeInterval(date + day.RowStart(row), date + day.RowEnd(row));
            }
            int cellW = Math.Max(1, area.Width / 7), cellH = Math.Max(1, (area.Height - HeaderHeight) / 6);
            int col = Math.Min(6, p.X / cellW), week = Math.Min(5, (p.Y - HeaderHeight) / cellH);
            DateTime first = ActiveView.FirstDay(_date).AddDays(week * 7 + col);
            return new TimeInterval(first, first.AddDays(1));
        }

        private Appointment AppointmentAt(Point p)
        {
            for (int i = _appointmentBounds.Count - 1; i >= 0; i--)
                if (_appointmentBounds[i].Value.Contains(p))
                    return _appointmentBounds[i].Key;
            return null;
        }

        private IList<Appointment> Appointments
        {
            get { return _storage == null ? (IList<Appointment>)new Appointment[0] : _storage.Appointments.Items; }
        }

        // ---- selection -----------------------------------------------------------------------------

        private void SetSelection(TimeInterval interval, bool clearAppointments)
        {
            bool changed = interval.Start != _selectedInterval.Start || interval.End != _selectedInterval.End;
            _selectedInterval = interval;
            if (clearAppointments && SelectedAppointments.Count > 0)
            {
                SelectedAppointments.Clear();
                changed = true;
            }
            if (!changed) return;
            Invalidate();
            Raise(SelectionChanged);
        }

        /// <summary>
        /// Only one appointment is ever selected here; DevExpress also lets Ctrl+click add
        /// appointments to the selection.
        /// </summary>
        private void SelectAppointment(Appointment appointment)
        {
            if (SelectedAppointments.Count == 1 && SelectedAppointments[0] == appointment) return;
            SelectedAppointments.Clear();
            SelectedAppointments.Add(appointment);
            Invalidate();
            Raise(SelectionChanged);
        }

        private void appointments_Changed(object sender, EventArgs e)
        {
            // Keeps the selected appointments that are still in the data (same source row).
            if (SelectedAppointments.Count > 0)
            {
                var kept = new List<Appointment>();
                foreach (Appointment selected in SelectedAppointments)
                    foreach (Appointment a in Appointments)
                        if (a.SourceObject != null && Equals(a.SourceObject, selected.SourceObject))
                            kept.Add(a);
                SelectedAppointments.Clear();
                foreach (Appointment a in kept) SelectedAppointments.Add(a);
            }
            Invalidate();
        }

        /// <summary>
        /// A mouse press only selects an appointment or cells: there is no dragging or resizing of
        /// appointments, in-place editing, edit form on double-click or popup menu, all of which
        /// the DevExpress control offers.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Appointment appointment = AppointmentAt(e.Location);
            if (appointment != null)
            {
                SelectAppointment(appointment);
                return;
            }
            TimeInterval cell = CellAt(e.Location);
            if (cell == null) return;
            if (e.Button == MouseButtons.Right && SelectedAppointments.Count == 0
                && cell.Start >= _selectedInterval.Start && cell.End <= _selectedInterval.End)
                return;
            if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Shift) != 0 && _anchor != null)
            {
                Extend(cell);
            }
            else
            {
                _anchor = cell;
                SetSelection(cell, true);
            }
            _selecting = e.Button == MouseButtons.Left;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_selecting || (e.Button & MouseButtons.Left) == 0) return;
            TimeInterval cell = CellAt(e.Location);
            if (cell != null) Extend(cell);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _selecting = false;
        }

        private void Extend(TimeInterval cell)
        {
            DateTime start = cell.Start < _anchor.Start ? cell.Start : _anchor.Start;
            DateTime end = cell.End > _anchor.End ? cell.End : _anchor.End;
            SetSelection(new TimeInterval(start, end), true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var day = ActiveView as DayView;
            if (day == null) return;
            int value = _scroll.Value - Math.Sign(e.Delta) * 3;
            _scroll.Value = Math.Max(0, Math.Min(value, MaxTopRow(day)));
        }

        // ---- painting ------------------------------------------------------------------------------

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _appointmentBounds.Clear();
            e.Graphics.Clear(BackColor);
            // Every view that is a DayView gets time columns and every other view the month grid;
            // DevExpress draws its Week view as day boxes and also has timeline, agenda and year
            // layouts, and it can group the cells by resource.
            var day = ActiveView as DayView;
            if (day != null) PaintDays(e.Graphics, day);
            else PaintMonth(e.Graphics);
        }

        private void PaintDays(Graphics g, DayView view)
        {
            Rectangle area = Area;
            int days = view.DayCount, dayWidth = DayWidth(days), header = HeaderHeight, rowHeight = RowHeight;
            DateTime first = view.FirstDay(_date);
            CultureInfo culture = CultureInfo.CurrentCulture;

            using (var gridPen = new Pen(Color.FromArgb(210, 210, 210)))
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var textBrush = new SolidBrush(ForeColor))
            {
                var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };
                for (int d = 0; d < days; d++)
                {
                    DateTime date = first.AddDays(d);
                    var r = new Rectangle(RulerWidth + d * dayWidth, 0, dayWidth, header);
                    g.FillRectangle(SystemBrushes.Control, r);
                    g.DrawRectangle(gridPen, r);
                    string caption = date.ToString(days == 1 ? "dddd, d MMMM yyyy" : "ddd d.MM", culture);
                    g.DrawString(caption, date == DateTime.Today ? bold : Font, textBrush, r, center);
                }

                int top = TopRow;
                int last = Math.Min(view.RowCount, top + VisibleRows + 1);
                var rulerFormat = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near };
                for (int row = top; row < last; row++)
                {
                    int y = header + (row - top) * rowHeight;
                    TimeSpan rowStart = view.RowStart(row), rowEnd = view.RowEnd(row);
                    var ruler = new Rectangle(0, y, RulerWidth - 4, rowHeight);
                    g.DrawString(string.Format("{0}:{1:00}", rowStart.Hours, rowStart.Minutes), rowStart.Minutes == 0 ? bold : Font, textBrush, ruler, rulerFormat);
                    g.DrawLine(gridPen, 0, y, RulerWidth, y);

                    for (int d = 0; d < days; d++)
                    {
                        DateTime date = first.AddDays(d);
                        var bounds = new Rectangle(RulerWidth + d * dayWidth, y, dayWidth, rowHeight);
                        var cell = new TimeCell(new TimeInterval(date + rowStart, date + rowEnd), bounds)
                        {
                            IsWorkTime = rowStart >= view.WorkTime.Start && rowStart < view.WorkTime.End
                        };
                        cell.Selected = SelectedAppointments.Count == 0
                                        && cell.Interval.Start >= _selectedInterval.Start && cell.Interval.End <= _selectedInterval.End;
                        cell.Appearance.BackColor = cell.IsWorkTime ? WorkTimeColor : FreeTimeColor;
                        var args = new CustomDrawObjectEventArgs(cell, g, bounds);
                        CustomDrawTimeCell?.Invoke(this, args);
                        if (!args.Handled)
                        {
                            using (var b = new SolidBrush(cell.Appearance.BackColor)) g.FillRectangle(b, bounds);
                            if (cell.Selected)
                                using (var b = new SolidBrush(SelectionColor)) g.FillRectangle(b, bounds);
                            g.DrawRectangle(gridPen, bounds);
                        }
                    }
                }
                g.DrawLine(gridPen, RulerWidth - 1, header, RulerWidth - 1, area.Bottom);

                // Appointments over the cells, overlapping ones side by side.
                var clip = new Rectangle(RulerWidth, header, area.Width - RulerWidth, area.Height - header);
                g.SetClip(clip);
                for (int d = 0; d < days; d++)
                {
                    DateTime date = first.AddDays(d);
                    DateTime from = date + view.VisibleTime.Start, to = date + view.VisibleTime.End;
                    // All-day appointments are drawn among the time cells, stretched over the
                    // visible hours; DevExpress shows them in an all-day area above the cells.
                    var todays = new List<Appointment>();
                    foreach (Appointment a in Appointments)
                        if (a.Start < to && (a.End > from || (a.End == a.Start && a.Start >= from)))
                            todays.Add(a);
                    var laneEnds = new List<DateTime>();
                    var lanes = new int[todays.Count];
                    for (int i = 0; i < todays.Count; i++)
                    {
                        int lane = laneEnds.FindIndex(end => end <= todays[i].Start);
                        if (lane < 0) { lane = laneEnds.Count; laneEnds.Add(todays[i].End); }
                        else laneEnds[lane] = todays[i].End;
                        lanes[i] = lane;
                    }
                    int laneWidth = Math.Max(1, (dayWidth - 8) / Math.Max(1, laneEnds.Count));
                    for (int i = 0; i < todays.Count; i++)
                    {
                        Appointment a = todays[i];
                        DateTime s = a.Start < from ? from : a.Start;
                        DateTime en = a.End > to ? to : a.End;
                        int y1 = header + (int)Math.Round(((s - from).Ticks / (double)view.TimeScale.Ticks - top) * rowHeight);
                        int y2 = header + (int)Math.Round(((en - from).Ticks / (double)view.TimeScale.Ticks - top) * rowHeight);
                        var r = new Rectangle(RulerWidth + d * dayWidth + 6 + lanes[i] * laneWidth, y1 + 1, laneWidth - 2, Math.Max(rowHeight - 2, y2 - y1 - 2));
                        PaintAppointment(g, a, r, string.Format("{0:HH:mm} {1}", a.Start, a.Subject));
                    }
                }
                g.ResetClip();
            }
        }

        private void PaintMonth(Graphics g)
        {
            Rectangle area = Area;
            int header = HeaderHeight;
            int cellW = Math.Max(1, area.Width / 7), cellH = Math.Max(1, (area.Height - header) / 6);
            DateTime first = ActiveView.FirstDay(_date);
            CultureInfo culture = CultureInfo.CurrentCulture;
            using (var gridPen = new Pen(Color.FromArgb(210, 210, 210)))
            using (var bold = new Font(Font, FontStyle.Bold))
            using (var textBrush = new SolidBrush(ForeColor))
            {
                var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                for (int c = 0; c < 7; c++)
                {
                    var r = new Rectangle(c * cellW, 0, cellW, header);
                    g.FillRectangle(SystemBrushes.Control, r);
                    g.DrawRectangle(gridPen, r);
                    g.DrawString(first.AddDays(c).ToString("dddd", culture), Font, textBrush, r, center);
                }
                int lineHeight = Font.Height + 2;
                for (int i = 0; i < 42; i++)
                {
                    DateTime date = first.AddDays(i);
                    var r = new Rectangle((i % 7) * cellW, header + (i / 7) * cellH, cellW, cellH);
                    Color back = date.Month == _date.Month ? WorkTimeColor : Color.FromArgb(245, 245, 245);
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                    if (SelectedAppointments.Count == 0 && _selectedInterval.Start < date.AddDays(1) && _selectedInterval.End > date)
                        using (var b = new SolidBrush(SelectionColor)) g.FillRectangle(b, r);
                    g.DrawRectangle(gridPen, r);
                    g.DrawString(date.Day.ToString(culture), date == DateTime.Today ? bold : Font, textBrush, r.X + 3, r.Y + 2);

                    int y = r.Y + lineHeight + 2;
                    foreach (Appointment a in Appointments)
                    {
                        if (!(a.Start < date.AddDays(1) && (a.End > date || a.Start >= date))) continue;
                        // Appointments that do not fit in the day box are left out with no sign of
                        // them; DevExpress shows a button in the cell for the hidden ones.
                        if (y + lineHeight > r.Bottom) break;
                        PaintAppointment(g, a, new Rectangle(r.X + 3, y, r.Width - 6, lineHeight), string.Format("{0:HH:mm} {1}", a.Start, a.Subject));
                        y += lineHeight + 1;
                    }
                }
            }
        }

        private void PaintAppointment(Graphics g, Appointment a, Rectangle r, string text)
        {
            bool selected = SelectedAppointments.Contains(a);
            using (var b = new SolidBrush(selected ? SelectedAppointmentColor : AppointmentColor)) g.FillRectangle(b, r);
            using (var p = new Pen(Color.SteelBlue, selected ? 2 : 1)) g.DrawRectangle(p, r);
            using (var b = new SolidBrush(Color.Black))
                g.DrawString(text, Font, b, new RectangleF(r.X + 2, r.Y + 1, r.Width - 3, r.Height - 1),
                    new StringFormat { Trimming = StringTrimming.EllipsisCharacter });
            _appointmentBounds.Add(new KeyValuePair<Appointment, Rectangle>(a, r));
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
