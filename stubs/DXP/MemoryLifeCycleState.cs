// Stand-in for the vault server, which is not served here: a vault held in memory, answering from
// what its caller puts in it.
namespace DXP
{
    public class MemoryLifeCycleState : IEDMS_LifeCycleState
    {
        readonly string guid;
        readonly string hrid;
        readonly ushort textColor;

        public MemoryLifeCycleState(string guid, string hrid, ushort textColor)
        {
            this.guid = guid;
            this.hrid = hrid;
            this.textColor = textColor;
        }

        public string GetGUID()
        {
            return guid;
        }

        public string GetHRID()
        {
            return hrid;
        }

        public ushort GetTextColor()
        {
            return textColor;
        }
    }
}
