// Stand-in for the vault server, which is not served here: a vault held in memory, answering from
// what its caller puts in it.
using System.Collections.Generic;

namespace DXP
{
    public class MemoryVault : IEDMS_Vault
    {
        readonly List<IEDMS_LifeCycleState> lifeCycleStates = new List<IEDMS_LifeCycleState>();
        readonly List<MemoryItemRevision> revisions = new List<MemoryItemRevision>();

        public IReadOnlyList<MemoryItemRevision> Revisions
        {
            get { return revisions; }
        }

        public void AddLifeCycleState(IEDMS_LifeCycleState state)
        {
            lifeCycleStates.Add(state);
        }

        public void AddRevision(MemoryItemRevision revision)
        {
            revisions.Add(revision);
        }

        public IEnumerable<IEDMS_LifeCycleState> GetLifeCycleStates()
        {
            return lifeCycleStates;
        }
    }
}
