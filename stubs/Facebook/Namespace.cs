// Stand-in for the Facebook SDK: the game's files import Facebook.Unity; the calls the game makes
// go through its own FacebookService.
namespace Facebook.Unity { internal static class NamespaceMarker { } }
