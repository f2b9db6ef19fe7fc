// Stand-in for the host client framework (Ice): namespaces that the module only names in its
// using lines. A namespace with no type is not seen from another assembly, so each holds a
// marker that nothing uses.
namespace Ice.Adapters { internal static class NamespaceMarker { } }
namespace Ice.BO { internal static class NamespaceMarker { } }
namespace Ice.Lib.Customization { internal static class NamespaceMarker { } }
namespace Ice.Lib.ExceptionManager { internal static class NamespaceMarker { } }
namespace Ice.Lib.ExtendedProps { internal static class NamespaceMarker { } }
namespace Ice.Lib.Searches { internal static class NamespaceMarker { } }
namespace Ice.Lib.Validation { internal static class NamespaceMarker { } }
