// Namespaces that files of 002 and 003 import but that hold nothing of their own. C# has no empty
// namespace, so each holds one internal placeholder type.
namespace ObdaviaSynchronization
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Synchronization
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Surgery.Synchronization
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Surgery.Ewus.Synchronization
{
    internal static class NamespacePlaceholder { }
}
namespace OBDAVIA.Surgery.Synchronize
{
    internal static class NamespacePlaceholder { }
}
