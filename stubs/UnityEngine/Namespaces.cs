// Namespaces the game's files import without using a member from them: the stand-in keeps each
// one present with an internal marker, and adds nothing public.
namespace UnityEngine.Networking { internal static class NamespaceMarker { } }
namespace UnityEngine.Purchasing { internal static class NamespaceMarker { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class NamespaceMarker { } }
