// Stands in for DevExpress (XtraGrid.Views.Layout, .Layout.Events, .Layout.ViewInfo, and XtraGrid.Columns.LayoutViewColumn):
// the card view of the grid stand-in. Own code written from the project's callers. Cards are shown one under another,
// each with its fields where the template card places them (LayoutViewField.Location/Size); hit tests find the card and field.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        LayoutViewField layoutViewField;

        /// <summary>The field of the template card that shows this column.</summary>
        public LayoutViewField LayoutViewField
        {
            get => layoutViewField;
            set { layoutViewField = value; View?.OnColumnChanged(this); }
        }

        public OptionsField OptionsField { get; } = new OptionsField();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string CustomizationCaption { get; set; }
    }

    public class OptionsField
    {
        public SortFilterButtonLocation SortFilterButtonLocation { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum CardsAlignment { Near, Center }

    public enum LayoutCardArrangeRule { ShowWholeCards, AllowPartialCards }

    /// <summary>
    /// DevExpress also has the MultiRow, MultiColumn and Carousel modes; this stub offers only
    /// these three.
    /// </summary>
    public enum LayoutViewMode { SingleRecord, Row, Column }

    public enum SortFilterButtonLocation { Default, Left }

    /// <summary>A field of the template card: where a column's caption and value are placed on each card.</summary>
    public class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
    }

    /// <summary>The template card: the fields (Items) each card shows.</summary>
    public class LayoutViewCard : LayoutControlGroup
    {
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
    }

    public class LayoutViewOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutViewOptionsView
    {
        public bool AllowHotTrackFields { get; set; } = true;
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public CardsAlignment CardsAlignment { get; set; }
        public bool ShowCardBorderIfCaptionHidden { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public LayoutViewMode ViewMode { get; set; }
    }

    public class LayoutViewOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowRuntimeCustomization { get; set; } = true;
        public bool AutoFocusNewCard { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
    }

    public class LayoutViewOptionsSingleRecordMode
    {
        public CardsAlignment CardAlignment { get; set; }
        public bool StretchCardToViewHeight { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }

    public class LayoutViewOptionsMultiRecordMode
    {
        public bool StretchCardToViewHeight { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
    }

    /// <summary>The card view: each row is a card showing the template card's fields.</summary>
    public class LayoutView : ColumnView
    {
        LayoutViewCard templateCard;

        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewOptionsBehavior OptionsBehavior { get; } = new LayoutViewOptionsBehavior();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public LayoutViewOptionsSingleRecordMode OptionsSingleRecordMode { get; } = new LayoutViewOptionsSingleRecordMode();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();

        /// <summary>The smallest size of a card.</summary>
        public Size CardMinSize { get; set; }

        public LayoutViewCard TemplateCard
        {
            get => templateCard;
            set { templateCard = value; OnColumnChanged(null); }
        }

        /// <summary>Fields that no card shows.</summary>
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();

        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
        public event LayoutViewCustomCardLayoutEventHandler CustomCardLayout;

        internal override bool IsEditable => OptionsBehavior.Editable;
        internal override bool IsViewReadOnly => OptionsBehavior.ReadOnly;
        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;

        internal override IList<GridColumn> ShownColumns => CardFields().Select(f => f.Column).ToList();

        /// <summary>What the point is over: a card (its row handle) and, inside it, a field (its column).</summary>
        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var info = new LayoutViewHitInfo();
            if (!IsShown) return info;
            int rowHandle;
            Rectangle card;
            if (!GridControl.HitTestRow(pt, out rowHandle, out card)) return info;
            info.RowHandle = rowHandle;
            info.InCard = true;
            foreach (var field in CardFields())
                if (field.Bounds(card).Contains(pt)) { info.Column = field.Column; break; }
            return info;
        }

        internal void RaiseCustomCardLayout(int rowHandle) => CustomCardLayout?.Invoke(this, new LayoutViewCustomCardLayoutEventArgs(rowHandle));
        internal void RaiseCustomDrawCardFieldValue(RowCellCustomDrawEventArgs e) => CustomDrawCardFieldValue?.Invoke(this, e);
        internal void RaiseCustomDrawCardFieldCaption(RowCellCustomDrawEventArgs e) => CustomDrawCardFieldCaption?.Invoke(this, e);

        /// <summary>
        /// The fields each card shows, with their place on the card: the template card's fields that are not hidden,
        /// each with the column that names it; without a template card every column gets a line of its own.
        /// </summary>
        internal IList<CardField> CardFields()
        {
            var result = new List<CardField>();
            if (templateCard != null)
            {
                foreach (var field in FieldsOf(templateCard))
                {
                    if (HiddenItems.Contains(field) || field.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never) continue;
                    var column = Columns.OfType<LayoutViewColumn>().FirstOrDefault(c => c.LayoutViewField == field);
                    if (column == null) continue;
                    var captionWidth = field.TextVisible ? Math.Max(field.TextSize.Width, 0) : 0;
                    // A shown caption with no width set gets a fixed 80 pixels in this stub,
                    // whereas DevExpress sizes captions from their text.
                    if (field.TextVisible && captionWidth == 0) captionWidth = 80;
                    result.Add(new CardField(column, new Rectangle(field.Location, field.Size), field.TextVisible ? captionWidth : 0,
                        field.TextVisible ? (field.TextToControlDistance >= 0 ? field.TextToControlDistance : OptionsItemText.TextToControlDistance) : 0,
                        string.IsNullOrEmpty(field.Text) ? column.Caption : field.Text));
                }
                result.Sort((a, b) => a.Place.Y != b.Place.Y ? a.Place.Y.CompareTo(b.Place.Y) : a.Place.X.CompareTo(b.Place.X));
            }
            else
            {
                // Without a template card, this stub stacks the visible columns in 20-pixel lines,
                // each with a 100-pixel caption and at least 300 pixels wide; DevExpress instead
                // builds a template card from the columns.
                int y = 0;
                foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    result.Add(new CardField(column, new Rectangle(0, y, Math.Max(CardMinSize.Width, 300), 20), 100, 5, column.Caption));
                    y += 20;
                }
            }
            return result;
        }

        static IEnumerable<LayoutViewField> FieldsOf(LayoutControlGroup group)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutViewField field) yield return field;
                else if (item is LayoutControlGroup inner)
                    foreach (var f in FieldsOf(inner)) yield return f;
            }
        }

        /// <summary>The height of a card: its lowest field, at least CardMinSize.</summary>
        internal int CardHeight()
        {
            var fields = CardFields();
            int bottom = fields.Count == 0 ? 20 : fields.Max(f => f.Place.Bottom);
            return Math.Max(bottom, CardMinSize.Height) + 2 * CardField.Margin;
        }
    }

    /// <summary>A field's place on a card (relative to the card's top-left corner), split into caption and value.</summary>
    internal sealed class CardField
    {
        public const int Margin = 3;

        public CardField(GridColumn column, Rectangle place, int captionWidth, int captionGap, string caption)
        {
            Column = column;
            Place = place;
            CaptionWidth = captionWidth;
            CaptionGap = captionGap;
            Caption = caption;
        }

        public GridColumn Column { get; }
        public Rectangle Place { get; }
        public int CaptionWidth { get; }
        public int CaptionGap { get; }
        public string Caption { get; }

        public Rectangle Bounds(Rectangle card) =>
            new Rectangle(card.X + Margin + Place.X, card.Y + Margin + Place.Y, Place.Width, Place.Height);

        public Rectangle CaptionBounds(Rectangle card)
        {
            var b = Bounds(card);
            return new Rectangle(b.X, b.Y, Math.Min(CaptionWidth, b.Width), b.Height);
        }

        public Rectangle ValueBounds(Rectangle card)
        {
            var b = Bounds(card);
            int left = CaptionWidth > 0 ? CaptionWidth + CaptionGap : 0;
            return new Rectangle(b.X + left, b.Y, Math.Max(b.Width - left, 0), b.Height);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCustomCardLayoutEventArgs : EventArgs
    {
        public LayoutViewCustomCardLayoutEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void LayoutViewCustomCardLayoutEventHandler(object sender, LayoutViewCustomCardLayoutEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    /// <summary>What a point of a card view is over.</summary>
    public class LayoutViewHitInfo
    {
        public bool InCard { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
    }
}
