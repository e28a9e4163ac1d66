using System.Diagnostics;
using System.Reflection;

namespace Mars.Common
{
    public static class AppInfo
    {
        /// <summary>
        /// Product name of the running program: the entry assembly's AssemblyProduct, else the
        /// process name.
        /// </summary>
        public static string ProductName
        {
            get
            {
                var product = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
                return string.IsNullOrEmpty(product) ? Process.GetCurrentProcess().ProcessName : product;
            }
        }
    }
}
