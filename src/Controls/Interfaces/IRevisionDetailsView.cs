/*
 * Contract of the revision details view as ExampleForm drives it: PrepareForDynamicAdd and
 * DetailsFrame at setup, the empty message for no selection, then UpdateUI with the aspects before
 * SetState with the chosen revision.
 */
using System;
using System.Collections.Generic;

using DXP;

using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Controls.Interfaces
{
    public interface IRevisionDetailsView
    {
        RevisionDetailsFrame DetailsFrame { get; set; }

        string Id { get; set; }

        void PrepareForDynamicAdd();

        void ShowEmptyMessage(bool show = true);

        void UpdateUI(List<Tuple<IPluginDescriptor, IAspectView>> aspects, string contentTypeGuid, IVaultNotification vaultData);

        void ApplySetState();

        void SetState(IEDMS_Vault vault, IULB_Item item, IULB_ItemRevision revision, string parameters);

        void SaveCurrentState(IEDM_AsyncContext context);
    }
}
