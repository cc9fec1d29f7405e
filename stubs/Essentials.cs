// Stand-in for Xamarin.Essentials' browser: it keeps each page it was asked to open, with its launch mode.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0
    }

    public static class Browser
    {
        public static List<(Uri Uri, BrowserLaunchMode LaunchMode)> Opened { get; } = new List<(Uri, BrowserLaunchMode)>();

        /// <summary>
        /// Records the URI; opens no browser.
        /// </summary>
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Opened.Add((new Uri(uri), launchMode));
            return Task.CompletedTask;
        }
    }
}
