// Stand-in for the DXP SDK of the vault client, which is not served here.
namespace DXP
{
    public interface IEDMS_LifeCycleState
    {
        string GetGUID();

        string GetHRID();

        ushort GetTextColor();
    }
}
