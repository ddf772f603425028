/*
 * Carries the notification handed to TransmitToSubscribers for the subscribers.
 */
using System;

using VaultExplorer.Common.Interfaces;

namespace VaultExplorer.Common.EventArguments
{
    public class TransmitToSubscribersEventArg : EventArgs
    {
        public IVaultNotification Notification { get; set; }
    }
}
