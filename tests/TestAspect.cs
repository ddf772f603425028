/*
 * A test double for an aspect plug-in: it returns fixed summary strings built from its name, and
 * records the last item, revision, notification and form component handed to it. SetStateCount
 * lets tests check how often SetState was called. GetForm returns the control itself, so the
 * aspect is its own form.
 */
using System.Windows.Forms;

using DXP;

using VaultExplorer.Controls;

namespace VaultExplorer.Controls.Tests
{
    /// <summary>
    /// An aspect plug-in that records what the view hands it.
    /// </summary>
    public class TestAspect : UserControl, IAspectView, IExternalForm
    {
        readonly string aspectName;

        public TestAspect(string aspectName)
        {
            this.aspectName = aspectName;
            Summary = aspectName + " summary";
            Retrieving = aspectName + " retrieving";
        }

        public string Summary { get; set; }

        public string Retrieving { get; set; }

        public int SetStateCount { get; private set; }

        public IULB_Item Item { get; private set; }

        public IULB_ItemRevision Revision { get; private set; }

        public object Notification { get; private set; }

        public ExternalFormComponentRevisionDetails Component { get; private set; }

        public string GetAspectName()
        {
            return aspectName;
        }

        public string GetSummaryString()
        {
            return Summary;
        }

        public string GetRetrievingSummaryString()
        {
            return Retrieving;
        }

        public string GetNoSummaryString()
        {
            return "no summary";
        }

        public void SetState(IEDMS_Vault vault, IULB_Item item, IULB_ItemRevision revision)
        {
            // Counts every call, while Item and Revision keep only the latest values.
            SetStateCount++;
            Item = item;
            Revision = revision;
        }

        public void ReceiveNotification(object notification)
        {
            Notification = notification;
        }

        public Control GetForm()
        {
            return this;
        }

        public void SetExternalFormComponent(object component)
        {
            // Any non-null component of another type makes this cast throw InvalidCastException.
            Component = (ExternalFormComponentRevisionDetails)component;
        }
    }
}
