// Stand-in for DevExpress (Utils): key shortcuts (inert).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>A display format: FormatString applied as a .NET format string to formattable values.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        /// <summary>The value as text under this format.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is System.DBNull) return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                var f = value as System.IFormattable;
                try
                {
                    if (FormatString.Contains("{")) return string.Format(FormatString, value);
                    if (f != null) return f.ToString(FormatString, System.Globalization.CultureInfo.CurrentCulture);
                }
                catch (System.FormatException) { }
            }
            return System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
