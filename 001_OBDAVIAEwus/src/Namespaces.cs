// Namespaces of OBDAVIA.Ewus that files of 002 import but that hold nothing of their own. C# has no
// empty namespace, so each holds one internal placeholder type.
namespace OBDAVIA.Ewus.DataModel
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Ewus.Helpers
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Ewus.Messages
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Ewus.Enums
{
    internal static class NamespacePlaceholder { }
}
