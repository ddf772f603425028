using System;

using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Common.Utils
{
    public static class Helpers
    {
        /// <summary>
        /// The folder of the host's system files, which holds DeviceTypeImages. By default, the
        /// folder that the program runs from.
        /// </summary>
        public static string AdsystemFolder { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        public static bool IsDotNetAspect(IPluginDescriptor descriptor)
        {
            return descriptor.IsDotNet;
        }

        public static bool IsWhereUsedPlugin(string aspectName)
        {
            return string.Equals(aspectName, "where-used", StringComparison.OrdinalIgnoreCase);
        }
    }
}
