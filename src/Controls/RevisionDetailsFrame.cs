/*
 * Turns an aspect's requests into events for the view: showing an aspect by name, updating an
 * aspect's summary with an AspectProperty, and passing a vault notification on to subscribers.
 * Each method builds fresh event arguments and raises its event only when a handler is attached,
 * so with none the call does nothing.
 */
using System;

using VaultExplorer.Common.Enums;
using VaultExplorer.Common.EventArguments;
using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Controls
{
    /// <summary>
    /// Carries the requests of the aspects to the view that shows them.
    /// </summary>
    public class RevisionDetailsFrame
    {
        public event EventHandler<AspectUpdateEventArgs> OnShowAspect;

        public event EventHandler<AspectUpdateEventArgs> OnSummaryUpdate;

        public event EventHandler<TransmitToSubscribersEventArg> OnTransmitToSubscribers;

        public void ShowAspect(string aspectName)
        {
            OnShowAspect?.Invoke(this, new AspectUpdateEventArgs { AspectName = aspectName });
        }

        public void UpdateSummary(string aspectName, AspectProperty property)
        {
            // Handlers run on the calling thread, so a call made from a worker reaches them off
            // the UI thread.
            OnSummaryUpdate?.Invoke(this, new AspectUpdateEventArgs { AspectName = aspectName, Property = property });
        }

        public void TransmitToSubscribers(IVaultNotification notification)
        {
            OnTransmitToSubscribers?.Invoke(this, new TransmitToSubscribersEventArg { Notification = notification });
        }
    }
}
