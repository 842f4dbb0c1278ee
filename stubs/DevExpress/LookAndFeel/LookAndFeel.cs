// Stand-in for DevExpress (LookAndFeel): skins and paint styles are inert here; the settings are only kept.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum TouchUIMode { Default, True, False }

    public class UserLookAndFeel
    {
        private static UserLookAndFeel _default;
        public static UserLookAndFeel Default { get { return _default ?? (_default = new UserLookAndFeel()); } }

        public UserLookAndFeel() { UseDefaultLookAndFeel = true; }

        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
        public string SkinName { get; set; }
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel ? Default : this; } }

        /// <summary>
        /// Only SkinName is stored here; DevExpress's SetSkinStyle also switches Style to Skin and
        /// turns UseDefaultLookAndFeel off.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
