using DXP;

namespace VaultExplorer.Common.Interfaces
{
    /// <summary>
    /// What the host tells a view about the selection: the vault and the revision chosen in it.
    /// </summary>
    public interface IVaultNotification
    {
        IEDMS_Vault Vault { get; }

        IULB_ItemRevision Revision { get; }
    }
}
