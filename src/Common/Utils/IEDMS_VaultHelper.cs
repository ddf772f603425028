using System;
using System.Linq;

using DXP;

namespace VaultExplorer.Common.Utils
{
    public static class IEDMS_VaultHelper
    {
        /// <summary>
        /// Returns the vault's lifecycle state with that GUID, or null when the vault has none.
        /// </summary>
        public static IEDMS_LifeCycleState LifeCycleStateByGUID(IEDMS_Vault vault, string guid)
        {
            return vault.GetLifeCycleStates().FirstOrDefault(i => string.Equals(i.GetGUID(), guid, StringComparison.OrdinalIgnoreCase));
        }
    }
}
