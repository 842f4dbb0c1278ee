// Stand-in for DevExpress (Skins, UserSkins): skins are inert. A skin's named colours are the system colours of
// the same name.
using System.Drawing;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        /// <summary>The system colour with that name (e.g. "Highlight"), or Empty.</summary>
        public Color GetColor(string name)
        {
            var p = typeof(SystemColors).GetProperty(name ?? string.Empty, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return p != null ? (Color)p.GetValue(null, null) : Color.Empty;
        }
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return new Skin(); }
    }

    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        public static SkinManager Default { get { return _default; } }

        public void RegisterAssembly(Assembly assembly) { }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The extra skins package; only its assembly is named.</summary>
    public class BonusSkins
    {
    }
}
