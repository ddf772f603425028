// Stand-in for the DXP SDK of the vault client, which is not served here.
namespace DXP
{
    public interface IULB_ItemRevision
    {
        string GetHRID();

        string GetComment();

        string GetDescription();

        string GetLifeCycleStateGUID();

        string GetContentTypeGUID();

        /// <summary>
        /// Returns null when the revision has no parameter of that name.
        /// </summary>
        string GetParameterByName(string name);
    }
}
