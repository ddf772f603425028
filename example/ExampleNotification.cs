/*
 * Immutable pair of vault and revision sent to views and subscribers; either may be null.
 */
using DXP;

using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Example
{
    public class ExampleNotification : IVaultNotification
    {
        public ExampleNotification(IEDMS_Vault vault, IULB_ItemRevision revision)
        {
            Vault = vault;
            Revision = revision;
        }

        public IEDMS_Vault Vault { get; }

        public IULB_ItemRevision Revision { get; }
    }
}
