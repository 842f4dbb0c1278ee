// Stands in for DevExpress (XtraScheduler.Drawing): the cells the scheduler control draws; a custom-draw
// handler reads a cell's Interval and may change its Appearance before the cell is painted.
// Own code written from the project's callers (Helpers/SchedulerHelper.cs).
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler.Drawing
{
    public abstract class SchedulerViewCellBase
    {
        protected SchedulerViewCellBase(TimeInterval interval, Rectangle bounds)
        {
            Interval = interval;
            Bounds = bounds;
            Appearance = new AppearanceObject();
        }

        public TimeInterval Interval { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Selected { get; internal set; }
    }

    /// <summary>One time cell of a day column in the day, work week and week views.</summary>
    public class TimeCell : SchedulerViewCellBase
    {
        public TimeCell(TimeInterval interval, Rectangle bounds) : base(interval, bounds) { }

        /// <summary>Whether the cell lies in the view's working hours.</summary>
        public bool IsWorkTime { get; internal set; }
    }
}
