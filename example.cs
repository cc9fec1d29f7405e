/*
 * Runs the library's Android pieces from the command line. It builds the renderer for a
 * CustomEntry and prints its EditText before and after masking. It then uses the shared helpers to
 * print the language and user agent, to clear cookies through the logout URL given as the first
 * argument, and to empty the cookie store.
 */
#:project src/BrariNor.Xamarin.PlatformSpecificHelpers.csproj
using System;
using Android.Content;
using Android.Webkit;
using BrariNor.Xamarin.PlatformSpecificHelpers;
using BrariNor.Xamarin.PlatformSpecificHelpers.CustomEntry;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;

var entry = new CustomEntry();
var control = Platform.CreateRendererWithContext(entry, new Context()).Control;
Console.WriteLine($"Entry: single line {control.IsSingleLine}, input type {control.InputType}");
// Setting Mask after the renderer exists reaches the EditText only through the PropertyChanged
// event that SetElement subscribed to.
entry.Mask = true;
Console.WriteLine($"Masked entry: input type {control.InputType}");

var helpers = CrossPlatformSpecificHelpers.Current;
Console.WriteLine($"Device language: {helpers.GetDeviceLanguage()}");
Console.WriteLine($"Device user agent: {await helpers.GetDeviceUserAgent()}");
// With no command-line argument this throws IndexOutOfRangeException before any cookie is touched.
helpers.ClearAllCookies(args[0]);
foreach (var (uri, launchMode) in Browser.Opened)
{
    Console.WriteLine($"Browser opened {uri} as {launchMode}");
}
CookieManager.Instance.SetCookie(args[0], "session=1");
helpers.ClearBrowserCookies();
Console.WriteLine($"Cookie left: {CookieManager.Instance.HasCookies()}");
