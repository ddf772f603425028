// Stand-in for the DXP SDK of the vault client, which is not served here.
using System.Collections.Generic;

namespace DXP
{
    public interface IEDMS_Vault
    {
        IEnumerable<IEDMS_LifeCycleState> GetLifeCycleStates();
    }
}
