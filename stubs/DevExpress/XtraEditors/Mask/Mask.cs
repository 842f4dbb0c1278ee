// Stand-in for DevExpress (XtraEditors.Mask): edit masks. A RegEx mask is checked when the editor is validated.
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>True when the text satisfies the mask (an empty text always does).</summary>
        internal bool IsMatch(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
        }
    }
}
