// Stand-in for Unity (UnityEngine.WWW): only the URL escaping the scripts call.
using System;

namespace UnityEngine
{
    public class WWW
    {
        public static string EscapeURL(string s) => Uri.EscapeDataString(s).Replace("%20", "+");
    }
}
