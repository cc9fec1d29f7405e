/*
 * Hands out one shared Android helper instance through the static Current property. The instance
 * is built lazily on first access to Current, and a null result is turned into a
 * NotImplementedException. Init has an empty body.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace BrariNor.Xamarin.PlatformSpecificHelpers
{
    /// <summary>
    /// Cross platform platformSpecificHelpers implemenations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class CrossPlatformSpecificHelpers
    {
        public static void Init ()
        {
        }

        /// <summary>
        /// PublicationOnly lets racing first calls each run the factory, but only one result is
        /// stored and returned to every caller. A factory exception is not cached, so the next
        /// access tries again.
        /// </summary>
        static Lazy<IPlatformSpecificHelpers> implementation = new Lazy<IPlatformSpecificHelpers> (() => CreatePlatformSpecificHelpers (), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Gets the current cross platform platformSpecificHelpers implementation to be used throughout your assembly.
        /// </summary>
        public static IPlatformSpecificHelpers Current {
            get {
                var ret = implementation.Value;
                if (ret == null) {
                    throw NotImplementedInReferenceAssembly ();
                }
                return ret;
            }
        }

        static IPlatformSpecificHelpers CreatePlatformSpecificHelpers ()
        {
            return new PlatformSpecificHelpersImplementation ();
        }

        internal static Exception NotImplementedInReferenceAssembly ()
        {
            // Returned rather than thrown, so that Current can throw it.
            return new System.NotImplementedException ("This functionality is not implemented in the portable version of this assembly. You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
        }
    }
}
