using System;
using System.Threading.Tasks;

namespace BrariNor.Xamarin.PlatformSpecificHelpers
{
    /// <summary>
    /// Android platformSpecificHelpers implementation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PlatformSpecificHelpersImplementation : IPlatformSpecificHelpers
    {
        /// <summary>
        /// Method for getting the language of the specific devices.
        /// </summary>
        /// <returns>user's language <see cref="string"/></returns>
        public string GetDeviceLanguage()
        {
            // Java formats the locale with underscores, e.g. "en_US"; replacing them gives the
            // hyphenated tag "en-US".
            return Java.Util.Locale.Default.ToString().Replace("_", "-");
        }

        public void ClearAllCookies(string LogoutUrl)
        {
            // The task is not awaited, so this returns before the browser opens.
            global::Xamarin.Essentials.Browser.OpenAsync(LogoutUrl, global::Xamarin.Essentials.BrowserLaunchMode.SystemPreferred).ConfigureAwait(false);
        }

        public async Task<string> GetDeviceUserAgent()
        {
            // The property is read synchronously and wrapped to fit the async signature.
            return await Task.FromResult(Java.Lang.JavaSystem.GetProperty("http.agent"));
        }

        /// <summary>
        /// Method for Clearing cookies.
        /// </summary>
        public void ClearBrowserCookies()
        {
            Android.Webkit.CookieManager.Instance.RemoveAllCookie();
        }
    }
}
