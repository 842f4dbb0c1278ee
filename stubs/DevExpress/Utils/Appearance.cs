// Stand-in for DevExpress (Utils): appearance objects and their option flags, as the designers set them.
// Font, ForeColor and BackColor are applied by the owning control; the Use* flags and text options are inert.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : HAlignment == HorzAlignment.Near ? 0 : -1;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : VAlignment == VertAlignment.Center ? 1 : -1;
            if (col < 0 && row < 0) return fallback;
            int fcol = 0, frow = 0;
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    if ((ContentAlignment)(1 << (i * 4 + j)) == fallback) { frow = i; fcol = j; }
            if (col < 0) col = fcol;
            if (row < 0) row = frow;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty, _backColor = Color.Empty;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        /// <summary>Raised when Font, ForeColor or BackColor is set, so the owner can show it.</summary>
        internal event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Font Font
        {
            get { return _font ?? System.Windows.Forms.Control.DefaultFont; }
            // Setting Font here leaves Options.UseFont as it was, unlike DevExpress, which turns
            // UseFont on when a font is assigned; the same holds for ForeColor and BackColor with
            // their Use* flags.
            set { _font = value; OnChanged(); }
        }
        internal bool HasFont { get { return _font != null; } }

        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        /// <summary>Fills the bounds with the back colour.</summary>
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            if (cache == null || cache.Graphics == null || BackColor.IsEmpty) return;
            // Only a solid BackColor is painted here; BackColor2 and GradientMode are ignored,
            // unlike DevExpress, which fills a gradient when BackColor2 is set.
            using (var b = new SolidBrush(BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }

        /// <summary>Copies the set font and colours onto a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (c == null) return;
            if (_font != null) c.Font = _font;
            if (!_foreColor.IsEmpty) c.ForeColor = _foreColor;
            if (!_backColor.IsEmpty)
            {
                // a control that takes no see-through colour (TextBox, ComboBox...) keeps its own
                try { c.BackColor = _backColor; }
                catch (ArgumentException) { }
            }
        }

        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing context handed to custom-draw events.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(System.Drawing.Graphics graphics) { Graphics = graphics; }
        public System.Drawing.Graphics Graphics { get; private set; }
    }
}
