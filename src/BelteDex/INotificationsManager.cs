/*
 * Stateful notifications manager holding personal and global notification lists. It raises events
 * when either list updates, when a single notification arrives, on errors, and after notifications
 * are confirmed or sent. Listeners register under an integer code and are removed with the same
 * code and delegate pair.
 */
using Google.Protobuf.Collections;
using PelvoLix;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface INotificationsManager
    {
        event Action OnNotificationListUpdated;
        event Action<int, string> OnNotificationManagerError;
        event Action OnGlobalNotificationListUpdated;
        event Action<Notification> OnNewNotification;
        event Action OnNotificationsConfirmed;
        event Action OnNotificationsSended;

        RepeatedField<Notification> GlobalNotifications { get; }
        RepeatedField<Notification> Notifications { get; }

        void ConfirmNotification(List<string> notificationIds);
        void RegisterNotificationListener(int code, Action<Notification> notifyAction);
        void UnregisterNotificationListener(int code, Action<Notification> notifyAction);
        void Init();
        void Dispose();
    }
}
