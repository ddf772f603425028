// Stand-in for the DXP SDK of the vault client, which is not served here.
namespace DXP
{
    /// <summary>
    /// An aspect plug-in: one view of the selected item revision.
    /// </summary>
    public interface IAspectView
    {
        string GetAspectName();

        string GetSummaryString();

        string GetRetrievingSummaryString();

        string GetNoSummaryString();

        void SetState(IEDMS_Vault vault, IULB_Item item, IULB_ItemRevision revision);

        void ReceiveNotification(object notification);
    }
}
