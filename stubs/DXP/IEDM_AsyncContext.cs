// Stand-in for the DXP SDK of the vault client, which is not served here.
namespace DXP
{
    public interface IEDM_AsyncContext
    {
    }
}
