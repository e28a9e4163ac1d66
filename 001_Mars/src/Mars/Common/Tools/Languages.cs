using System.Globalization;
using System.Threading;

namespace Mars.Common.Tools
{
    public static class Languages
    {
        /// <summary>
        /// Gives the current thread the program's language: the default thread culture the program
        /// set, else the system's UI language.
        /// </summary>
        public static void AdjustCurrentThreadCulture()
        {
            var thread = Thread.CurrentThread;
            thread.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture ?? CultureInfo.InstalledUICulture;
            thread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture ?? CultureInfo.InstalledUICulture;
        }
    }
}
