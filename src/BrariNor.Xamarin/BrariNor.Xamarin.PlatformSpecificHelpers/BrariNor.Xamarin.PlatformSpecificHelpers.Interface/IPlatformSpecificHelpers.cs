using System.Threading.Tasks;

namespace BrariNor.Xamarin.PlatformSpecificHelpers
{
    /// <summary>
    /// Implemented per platform. GetDeviceUserAgent is the only asynchronous member, so callers
    /// must await it rather than expect an immediate value.
    /// </summary>
    public interface IPlatformSpecificHelpers
    {
        /// <summary>
        /// Return the language the device is set, not the market of the device.
        /// Ie return 'en' not 'en-US' on apple simulators
        /// </summary>
        /// <returns>The device language.</returns>
        string GetDeviceLanguage();

        /// <summary>
        /// Clear all cookies from any WEB response from specified URL.
        /// </summary>
        /// <param name="LogoutUrl">Logout URL.</param>
        void ClearAllCookies(string LogoutUrl);

        /// <summary>
        /// Return User Agent of the device
        /// </summary>
        /// <returns>The device User Agent.</returns>
        Task<string> GetDeviceUserAgent();

        /// <summary>
        /// Clear the browser cookies
        /// </summary>
        void ClearBrowserCookies();
    }
}
