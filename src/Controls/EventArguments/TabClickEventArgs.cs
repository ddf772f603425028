/*
 * Carries the plug-in GUID of the summary row whose name was clicked.
 */
using System;

namespace VaultExplorer.Controls.EventArguments
{
    public class TabClickEventArgs : EventArgs
    {
        public string DescriptorGuid { get; set; }
    }
}
