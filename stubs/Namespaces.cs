// Stand-in: namespaces of outside plug-ins that the game only names in `using` lines. Nothing in them
// is used; a namespace with no type is not seen from another assembly, hence the internal markers.
namespace ActsInput { internal static class NamespaceMarker { } }
namespace Common.Log { internal static class NamespaceMarker { } }
namespace Common.Util { internal static class NamespaceMarker { } }
namespace Data { internal static class NamespaceMarker { } }
namespace GDataDBBundle { internal static class NamespaceMarker { } }
namespace HighlightingSystem { internal static class NamespaceMarker { } }
namespace HutongGames.Utility { internal static class NamespaceMarker { } }
namespace LitJson { internal static class NamespaceMarker { } }
namespace Mad.Data { internal static class NamespaceMarker { } }
namespace ObjectUtils { internal static class NamespaceMarker { } }
namespace Parse.Unity { internal static class NamespaceMarker { } }
