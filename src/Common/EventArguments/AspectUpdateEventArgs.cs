/*
 * Carries which aspect, by name, reports which summary state.
 */
using System;

using VaultExplorer.Common.Enums;

namespace VaultExplorer.Common.EventArguments
{
    public class AspectUpdateEventArgs : EventArgs
    {
        public string AspectName { get; set; }

        public AspectProperty Property { get; set; }
    }
}
