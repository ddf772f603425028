namespace VaultExplorer.Common.Interfaces
{
    /// <summary>
    /// Describes an aspect plug-in that the host has loaded.
    /// </summary>
    public interface IPluginDescriptor
    {
        string GUID { get; }

        string DisplayName { get; }

        string ImageFullPath { get; }

        /// <summary>
        /// True for a plug-in written for .NET, false for a native one.
        /// </summary>
        bool IsDotNet { get; }
    }
}
