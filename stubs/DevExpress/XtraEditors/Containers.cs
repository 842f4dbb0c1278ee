// Stand-in for DevExpress (XtraEditors): forms, user controls, panels, group boxes, labels and buttons, on the
// matching WinForms controls. Appearance fonts and colours are applied; look-and-feel settings are kept only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Runs 'method' on the thread of the window this control stands in, as .NET does. Mono runs it on the calling thread
        /// while this control (or the parent it would ask) has no window, or is still creating it; data loaded off the UI
        /// thread then rebound the grids there while the UI thread laid them out (Mono's DataGridView indexed past its columns).
        /// </summary>
        public new object Invoke(Delegate method)
        {
            Control owner = null;
            for (Control c = this; c != null; c = c.Parent) if (c.IsHandleCreated) owner = c;
            return owner == null || owner == this ? base.Invoke(method) : owner.Invoke(method);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        /// <summary>
        /// Unlike the other containers, this class hooks no Changed handler, so fonts and colours
        /// set here never reach the control. In DevExpress, the scrollable control's Appearance is
        /// applied.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _border;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return _border; }
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar (Text); its children sit below the caption.</summary>
    public class GroupControl : PanelControl
    {
        private bool _showCaption = true;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; PerformLayout(); Invalidate(); } }

        private Font CaptionFont { get { return AppearanceCaption.HasFont ? AppearanceCaption.Font : new Font(Font, FontStyle.Bold); } }
        private int CaptionHeight { get { return _showCaption ? CaptionFont.Height + 6 : 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption) return;
            var cap = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, cap.Bottom - 1, cap.Right, cap.Bottom - 1);
            var color = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(6, 0, cap.Width - 12, cap.Height), color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class LabelControl : Label
    {
        private BorderStyles _border;
        private LabelAutoSizeMode _autoSizeMode;
        private readonly SuperTipBinder _tip;
        private string _text = string.Empty;

        public LabelControl()
        {
            _tip = new SuperTipBinder(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
            BindingRefresher.Attach(this);
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The style controller is only stored in this stub and nothing reads it. In DevExpress, a
        /// label's StyleController supplies its appearance settings.
        /// </summary>
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get { return _tip.Tip; } set { _tip.Tip = value; } }
        public bool AllowHtmlString { get; set; }

        /// <summary>The label's bindings; the designers add them with AddRange.</summary>
        public new EditorBindings DataBindings { get { return _bindings ?? (_bindings = new EditorBindings(base.DataBindings)); } }
        private EditorBindings _bindings;

        public object HtmlImages { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return _border; }
            set { _border = value; base.BorderStyle = value == BorderStyles.Simple || value == BorderStyles.Flat ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            // Vertical only turns AutoSize off here, so the height stays as set and the text is
            // clipped. In DevExpress, Vertical keeps the width and grows the height to fit the
            // wrapped text.
            set { _autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        /// <summary>The text as set (with HTML tags when AllowHtmlString); the label draws the tags' formatting.</summary>
        public override string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; base.Text = AllowHtmlString ? Regex.Replace(_text, "<[^>]*>", string.Empty) : _text; Invalidate(); }
        }

        private static readonly Regex HtmlTag = new Regex(@"<(/?)(\w+)(?:=([^>]*))?>");

        /// <summary>
        /// Draws the HTML text (or only measures it, without a Graphics): &lt;b&gt; &lt;i&gt; &lt;u&gt; &lt;s&gt; &lt;color=&gt;
        /// &lt;br&gt; and &lt;image=name&gt; from HtmlImages, an image not there being a blank of the collection's image size.
        /// </summary>
        private Size Html(Graphics g)
        {
            var at = new Point(Padding.Left, Padding.Top);
            int line = 0, width = 0, pos = 0;
            var style = Font.Style;
            var color = ForeColor;
            string text = _text + "<br>";
            foreach (Match m in HtmlTag.Matches(text))
            {
                string run = text.Substring(pos, m.Index - pos);
                pos = m.Index + m.Length;
                if (run.Length > 0)
                    using (var f = new Font(Font, style))
                    {
                        var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
                        var size = TextRenderer.MeasureText(run, f, Size.Empty, flags);
                        if (g != null) TextRenderer.DrawText(g, run, f, at, Enabled ? color : SystemColors.GrayText, flags);
                        at.X += size.Width;
                        line = Math.Max(line, size.Height);
                    }
                bool end = m.Groups[1].Value == "/";
                string arg = m.Groups[3].Value;
                FontStyle mark = FontStyle.Regular;
                // A tag not named below, such as size, is removed from the text and has no effect.
                // DevExpress applies the size tag to the text that follows it.
                switch (m.Groups[2].Value.ToLowerInvariant())
                {
                    case "b": mark = FontStyle.Bold; break;
                    case "i": mark = FontStyle.Italic; break;
                    case "u": mark = FontStyle.Underline; break;
                    case "s": mark = FontStyle.Strikeout; break;
                    case "color":
                        try { color = end ? ForeColor : ColorTranslator.FromHtml(arg); }
                        catch (Exception) { color = ForeColor; }
                        break;
                    case "image":
                        var images = HtmlImages as ImageCollection;
                        var list = HtmlImages as ImageList;
                        Image img = images != null ? images.Images.ByName(arg) : list != null && list.Images.ContainsKey(arg) ? list.Images[arg] : null;
                        var box = images != null ? images.ImageSize : img != null ? img.Size : list != null ? list.ImageSize : new Size(16, 16);
                        if (g != null && img != null) g.DrawImage(img, new Rectangle(at, box));
                        at.X += box.Width;
                        line = Math.Max(line, box.Height);
                        break;
                    case "br":
                        width = Math.Max(width, at.X);
                        at = new Point(Padding.Left, at.Y + (line > 0 ? line : Font.Height));
                        line = 0;
                        break;
                }
                if (mark != FontStyle.Regular) style = end ? style & ~mark : style | mark;
            }
            return new Size(width + Padding.Right, at.Y + Padding.Bottom);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return AllowHtmlString ? Html(null) : base.GetPreferredSize(proposedSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (AllowHtmlString) Html(e.Graphics);
            else base.OnPaint(e);
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment(TextAlign);
        }
    }

    public class SimpleButton : Button
    {
        private readonly SuperTipBinder _tip;

        public SimpleButton()
        {
            _tip = new SuperTipBinder(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; private set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get { return _tip.Tip; } set { _tip.Tip = value; } }
        /// <summary>
        /// AllowGlyphSkinning and ButtonStyle are only stored in this stub, so the button always
        /// paints as a standard WinForms button. In DevExpress, they tint the glyph with the skin
        /// colour and set the button's paint style.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A button with a drop-down (a popup menu or a control) opened from its arrow, or by any click when ActAsDropDown.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;
        private DropDownArrowStyle _arrowStyle;

        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get { return _arrowStyle; } set { _arrowStyle = value; Invalidate(); } }

        private bool ArrowShown { get { return DropDownControl != null && _arrowStyle != DropDownArrowStyle.Hide; } }

        protected override void OnClick(EventArgs e)
        {
            var p = PointToClient(Cursor.Position);
            if (DropDownControl != null && (ActAsDropDown || (ArrowShown && p.X >= Width - ArrowWidth && p.X <= Width)))
                ShowDropDown();
            else
                base.OnClick(e);
        }

        private void ShowDropDown()
        {
            var at = new Point(0, Height);
            var menu = DropDownControl as ContextMenuStrip;
            if (menu != null) { menu.Show(this, at); return; }
            var c = DropDownControl as Control;
            if (c == null) return;
            var parent = c.Parent;
            var bounds = c.Bounds;
            var dd = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty };
            dd.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = System.Windows.Forms.Padding.Empty, Padding = System.Windows.Forms.Padding.Empty });
            c.Visible = true;
            dd.Closed += (s, e) =>
            {
                dd.Items.Clear();
                c.Visible = false;
                if (parent != null && !parent.IsDisposed) { parent.Controls.Add(c); c.Bounds = bounds; }
            };
            dd.Show(this, at);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!ArrowShown) return;
            int x = Width - ArrowWidth / 2 - 4, y = Height / 2 - 1;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            if (!ActAsDropDown) pevent.Graphics.DrawLine(SystemPens.ControlDark, Width - ArrowWidth - 2, 4, Width - ArrowWidth - 2, Height - 5);
        }
    }
}
