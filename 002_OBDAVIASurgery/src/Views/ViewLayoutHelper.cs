/*
 * Highlights cards in a DevExpress layout view: the focused card is painted light sky blue and the
 * card under the mouse pointer gainsboro. The constructor subscribes the handlers. Mouse movement
 * stores the hovered card's row handle in HotTrackRow, and its setter refreshes rows so the draw
 * handlers repaint them. A static helper reads a lookup editor's value as a long.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace OBDAVIA.Surgery.Views
{
    public class ViewLayoutHelper
    {
        #region Constructor

        /// <summary>
        /// A null view leaves the helper inert: nothing is subscribed, and HotTrackRow changes skip
        /// refreshing.
        /// </summary>
        public ViewLayoutHelper(ColumnView columnView)
        {
            _columnView = columnView;
            if (_columnView != null)
            {
                if (_columnView is LayoutView)
                {
                    LayoutView layoutView = _columnView as LayoutView;
                    if (layoutView != null)
                    {
                        layoutView.CustomDrawCardFieldValue += new RowCellCustomDrawEventHandler(layoutViewCustomDrawCardFieldValue);
                        layoutView.CustomDrawCardFieldCaption += new RowCellCustomDrawEventHandler(layoutViewCustomDrawCardFieldCaption);
                        layoutView.MouseMove += new MouseEventHandler(layoutViewMouseMove);
                    }
                }
                else
                {
                    if (_columnView != null)
                    {
                        _columnView.MouseMove += new MouseEventHandler(layoutViewMouseMove);
                    }
                }
            }
        }

        #endregion Constructor

        #region Fields

        ColumnView _columnView;

        #endregion Fields

        #region Methods

        void layoutViewCustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {
            LayoutView layoutView = sender as LayoutView;
            // Focus takes precedence, so a card that is both focused and hovered is drawn light
            // sky blue.
            if (layoutView.FocusedRowHandle == e.RowHandle) e.Appearance.BackColor = Color.LightSkyBlue;
            else if (e.RowHandle == HotTrackRow) e.Appearance.BackColor = Color.Gainsboro;
        }

        void layoutViewCustomDrawCardFieldCaption(object sender, RowCellCustomDrawEventArgs e)
        {
            LayoutView layoutView = sender as LayoutView;
            // The caption background is filled directly over the caption bounds rather than set
            // through the appearance.
            if (layoutView.FocusedRowHandle == e.RowHandle) e.Graphics.FillRectangle(new SolidBrush(Color.LightSkyBlue), e.Bounds);
            else if (e.RowHandle == HotTrackRow) e.Graphics.FillRectangle(Brushes.Gainsboro, e.Bounds);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// int.MinValue means no card is hot-tracked, both initially and after the pointer leaves
        /// all cards.
        /// </summary>
        int hotTrackRow = int.MinValue;
        public int HotTrackRow
        {
            get { return hotTrackRow; }
            set
            {
                if (hotTrackRow == value) return;
                // Both rows are refreshed so the previous card loses its highlight and the new one
                // gains it; the field is set first so the repaint sees the new value.
                int oldHandle = hotTrackRow;
                hotTrackRow = value;
                if (_columnView != null)
                {
                    _columnView.RefreshRow(oldHandle);
                    _columnView.RefreshRow(hotTrackRow);
                }
            }
        }

        void layoutViewMouseMove(object sender, MouseEventArgs e)
        {
            // Only layout views are hit-tested; for other views HotTrackRow is left unchanged.
            LayoutView layoutView = sender as LayoutView;
            if (layoutView != null)
            {
                LayoutViewHitInfo hitInfo = layoutView.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.InCard) HotTrackRow = hitInfo.RowHandle;
                else HotTrackRow = int.MinValue;
            }
        }

        #endregion Properties

        public static long GetLookupEditValue(object sender)
        {
            // Returns 0 for another sender type, a null EditValue or non-numeric text; e.g. 42
            // gives 42, "abc" gives 0.
            long id = 0;
            var editControl = sender as LookUpEdit;
            if (editControl != null && editControl.EditValue != null) long.TryParse((editControl.EditValue).ToString(), out id);
            else
            {
                var searchEdit = sender as SearchLookUpEdit;
                if (searchEdit != null && searchEdit.EditValue != null) long.TryParse((searchEdit.EditValue).ToString(), out id);
            }
            return id;
        }
    }
}
