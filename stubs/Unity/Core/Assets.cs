// Stand-in for Unity (Sprite, AudioClip, Font, RuntimeAnimatorController, TextAsset):
// plain asset objects; art, sounds and fonts are blank placeholders named after their asset, a TextAsset holds its text.
using System.Text;

namespace UnityEngine
{
    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class Font : Object { }
    public class RuntimeAnimatorController : Object { }

    public class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) { this.text = text; bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        public string text { get; private set; }
        public byte[] bytes { get; private set; }
        internal static TextAsset FromBytes(byte[] data)
        {
            var t = new TextAsset(new System.IO.StreamReader(new System.IO.MemoryStream(data), true).ReadToEnd());
            t.bytes = data;
            return t;
        }
    }
}

namespace UnityEngine.Sprites
{
    /// <summary>Unity's sprite-data helpers; the scripts only import the namespace.</summary>
    public static class DataUtility { }
}
