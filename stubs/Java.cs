// Stand-in for the device's Java runtime: the default locale and the system properties.
using System.Globalization;
using System.Runtime.InteropServices;

namespace Java.Util
{
    public class Locale(string name)
    {
        public static Locale Default => new Locale(CultureInfo.CurrentCulture.Name);

        /// <summary>
        /// Empty name prints en, unlike Java.
        /// </summary>
        public override string ToString()
        {
            return name == "" ? "en" : name.Replace('-', '_');
        }
    }
}

namespace Java.Lang
{
    public static class JavaSystem
    {
        public static string GetProperty(string name)
        {
            return name == "http.agent" ? "Dalvik/2.1.0 (Linux; U; " + RuntimeInformation.OSDescription + ")" : null;
        }
    }
}
