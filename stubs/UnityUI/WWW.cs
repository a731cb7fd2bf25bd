// Stand-in for Unity (UnityEngine.WWW): only EscapeURL, which the scripts call to build share links; no request.
using System.Text;

namespace UnityEngine
{
    public class WWW
    {
        // As in Unity: UTF-8 bytes; a space becomes '+'; control, non-ASCII and URL-reserved bytes become %xx (lower case).
        const string Forbidden = "@&;:<>=?\"'/\\!#%+$,{}|^[]`";

        public static string EscapeURL(string s) => EscapeURL(s, Encoding.UTF8);
        public static string EscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            if (s == "") return "";
            var sb = new StringBuilder();
            foreach (var b in e.GetBytes(s))
            {
                if (b == (byte)' ') sb.Append('+');
                else if (b < 32 || b > 126 || Forbidden.IndexOf((char)b) >= 0) sb.Append('%').Append(b.ToString("x2"));
                else sb.Append((char)b);
            }
            return sb.ToString();
        }
    }
}
