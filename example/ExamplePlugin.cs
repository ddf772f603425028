/*
 * Immutable plug-in descriptor set at construction; ExampleForm makes one per aspect with a fresh
 * GUID, drawn image and IsDotNet true.
 */
using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Example
{
    public class ExamplePlugin : IPluginDescriptor
    {
        public ExamplePlugin(string guid, string displayName, string imageFullPath, bool isDotNet)
        {
            GUID = guid;
            DisplayName = displayName;
            ImageFullPath = imageFullPath;
            IsDotNet = isDotNet;
        }

        public string GUID { get; }

        public string DisplayName { get; }

        public string ImageFullPath { get; }

        public bool IsDotNet { get; }
    }
}
