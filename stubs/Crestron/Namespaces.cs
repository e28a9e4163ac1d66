/*
 * Stand-in for three namespaces of the host library that the volume control module names in `using`
 * directives only: each holds one empty type so that the namespace exists.
 */
namespace Crestron.Logos.SplusObjects.CrestronIO
{
    internal static class NamespaceOnly {}
}

namespace Crestron.SimplSharp
{
    internal static class NamespaceOnly {}
}

namespace Crestron.SimplSharp.CrestronSockets
{
    internal static class NamespaceOnly {}
}
