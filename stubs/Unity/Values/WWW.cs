// Stand-in for Unity (UnityEngine.WWW): only the URL escaping the scripts call.
using System;

namespace UnityEngine
{
    public class WWW
    {
        /// <summary>As Unity's: a null string escapes to null.</summary>
        public static string EscapeURL(string s) => s == null ? null : Uri.EscapeDataString(s).Replace("%20", "+");
    }
}
