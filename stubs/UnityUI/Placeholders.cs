// Stand-in for Unity (UnityEngine.Networking, UnityEngine.Video, UnityEngine.Rendering, UnityEngine.Sprites,
// UnityEngine.UI.Extensions): the scripts only name these namespaces in `using` lines and call nothing in them,
// and a namespace needs one type to exist; each placeholder below is internal and unused.
namespace UnityEngine.Networking { internal static class NetworkingPlaceholder { } }
namespace UnityEngine.Video { internal static class VideoPlaceholder { } }
namespace UnityEngine.Rendering { internal static class RenderingPlaceholder { } }
namespace UnityEngine.Sprites { internal static class SpritesPlaceholder { } }
namespace UnityEngine.UI.Extensions { internal static class ExtensionsPlaceholder { } }
