// Stand-in for the vault server, which is not served here: a vault held in memory, answering from
// what its caller puts in it.
namespace DXP
{
    public class MemoryItem : IULB_Item
    {
        readonly string hrid;

        public MemoryItem(string hrid)
        {
            this.hrid = hrid;
        }

        public string GetHRID()
        {
            return hrid;
        }
    }
}
