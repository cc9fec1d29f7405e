/*
 * Checks the object from CrossPlatformSpecificHelpers.Current: its type, that repeated reads give
 * one instance, a language tag taken from the current culture, and a user agent from the
 * http.agent property. It also checks the logout URL handed to the browser and that clearing
 * browser cookies empties the cookie store.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.Webkit;
using BrariNor.Xamarin.PlatformSpecificHelpers;
using Java.Lang;
using Xamarin.Essentials;
using Xunit;

public class HelpersTests
{
    static IPlatformSpecificHelpers Helpers => CrossPlatformSpecificHelpers.Current;

    [Fact]
    public void CurrentIsTheSameAndroidImplementation()
    {
        Assert.IsType<PlatformSpecificHelpersImplementation>(Helpers);
        Assert.Same(Helpers, Helpers);
    }

    [Fact]
    public void DeviceLanguageIsTheLocaleAsATag()
    {
        CultureInfo.CurrentCulture = new CultureInfo("fr-CA");
        // Java's Locale prints fr_CA, so the expected fr-CA requires the helper to return the tag
        // with a hyphen.
        Assert.Equal("fr-CA", Helpers.GetDeviceLanguage());
    }

    [Fact]
    public async Task DeviceUserAgentIsTheHttpAgentProperty()
    {
        Assert.Equal(JavaSystem.GetProperty("http.agent"), await Helpers.GetDeviceUserAgent());
    }

    [Fact]
    public void ClearAllCookiesOpensTheLogoutUrlAndThrowsOnAnEmptyOne()
    {
        Helpers.ClearAllCookies("https://my.host/logout");
        // Browser.Opened is a static list shared by every test, so Contains is used instead of
        // checking its size.
        Assert.Contains((new Uri("https://my.host/logout"), BrowserLaunchMode.SystemPreferred), Browser.Opened);
        // An empty string cannot be parsed as an absolute URI, so the Uri constructor throws
        // UriFormatException.
        Assert.Throws<UriFormatException>(() => Helpers.ClearAllCookies(""));
    }

    [Fact]
    public void ClearBrowserCookiesLeavesNoCookie()
    {
        // CookieManager.Instance is shared static state, so a cookie is seeded here to make the
        // empty result meaningful.
        CookieManager.Instance.SetCookie("https://my.host", "session=1");
        Helpers.ClearBrowserCookies();
        Assert.False(CookieManager.Instance.HasCookies());
    }
}
