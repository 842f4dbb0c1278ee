// Stand-in for DevExpress: namespaces the project imports but takes no type from. Each holds one internal
// placeholder so that the project's using directives compile.
namespace DevExpress.BonusSkins { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Controls { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Menu { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Services { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraScheduler.Services.Implementation { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraSpellChecker.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraWizard { internal static class NamespacePlaceholder { } }
