// Namespaces that files of 002 and 003 import but that hold nothing of their own. C# has no empty
// namespace, so each holds one internal placeholder type.
namespace OBDAVIA.Surgery.Common.DataModel2 { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.Common.Validation { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.DataQueries { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Dict.Flags { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Dict.Helpers { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Forms { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Logic { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Microsoft { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.ModelEF { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Old.OfficeService { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Online { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Reports { internal static class NamespacePlaceholder { } }
namespace OBDAVIA.Surgery.BusinessObjects.Utils { internal static class NamespacePlaceholder { } }
