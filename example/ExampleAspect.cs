/*
 * Implements an aspect plug-in that the host embeds through ExternalFormComponentRevisionDetails.
 * The host first hands it that component through SetExternalFormComponent, then calls SetState for
 * each chosen revision and ReceiveNotification for each broadcast. SetState reports Retrieving and
 * then Success to the frame around building the summary and refreshing the label.
 * ReceiveNotification only updates the last-notification line. The button sends the vault and
 * revision from the last SetState back through the frame to subscribers. SetState and the button
 * handler both dereference the component field, so SetExternalFormComponent must come first.
 */
using System;
using System.Windows.Forms;

using DXP;

using VaultExplorer.Common.Enums;
using VaultExplorer.Controls;

namespace VaultExplorer.Example
{
    /// <summary>
    /// A stand-in aspect plug-in: shows what SetState gave it and the last notification that it
    /// received, and reports its summary through the frame.
    /// </summary>
    public partial class ExampleAspect : UserControl, IAspectView, IExternalForm
    {
        /// <summary>
        /// Fixed at construction; it is the key for the frame's UpdateSummary calls and part of
        /// every summary string.
        /// </summary>
        readonly string aspectName;
        ExternalFormComponentRevisionDetails component;
        IEDMS_Vault vault;
        IULB_ItemRevision revision;
        string summary = string.Empty;
        /// <summary>
        /// Shown as "none" until the first ReceiveNotification replaces it.
        /// </summary>
        string notification = "none";

        public ExampleAspect(string aspectName)
        {
            InitializeComponent();

            this.aspectName = aspectName;
        }

        #region IAspectView
        public string GetAspectName()
        {
            return aspectName;
        }

        public string GetSummaryString()
        {
            return summary;
        }

        public string GetRetrievingSummaryString()
        {
            // For the name "origin" this gives "Retrieving origin...".
            return "Retrieving " + aspectName + "...";
        }

        public string GetNoSummaryString()
        {
            return "No " + aspectName;
        }

        public void SetState(IEDMS_Vault vault, IULB_Item item, IULB_ItemRevision revision)
        {
            this.vault = vault;
            this.revision = revision;

            var frame = component.RevisionDetailsFrame;
            frame.UpdateSummary(aspectName, AspectProperty.Retrieving);

            // A null revision yields a summary ending in "revision none".
            summary = string.Format("{0} of item {1}, revision {2}", aspectName, item.GetHRID(), revision == null ? "none" : revision.GetHRID());
            ShowState();

            frame.UpdateSummary(aspectName, AspectProperty.Success);
        }

        public void ReceiveNotification(object notification)
        {
            // Anything that is not an ExampleNotification, or one without a revision, is shown as
            // "received".
            var revisionNotification = notification as ExampleNotification;
            this.notification = revisionNotification != null && revisionNotification.Revision != null ? "revision " + revisionNotification.Revision.GetHRID() : "received";
            ShowState();
        }
        #endregion

        #region IExternalForm
        public Control GetForm()
        {
            return this;
        }

        public void SetExternalFormComponent(object component)
        {
            // The direct cast throws InvalidCastException for any other component type.
            this.component = (ExternalFormComponentRevisionDetails)component;
        }
        #endregion

        private void ShowState()
        {
            lblState.Text = summary + Environment.NewLine + "Last notification: " + notification;
        }

        private void BtnTransmitClick(object sender, EventArgs e)
        {
            // Vault and revision come from the last SetState and are both null before it.
            component.RevisionDetailsFrame.TransmitToSubscribers(new ExampleNotification(vault, revision));
        }
    }
}
