/*
 * Notification transport: registers a device push token with its type, pages through notifications
 * using a limit and a string cursor, confirms notifications by id, and delivers new batches
 * through OnNewNotifications.
 */
using PelvoLix;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface INotificationsService
    {
        event Action<NotificationsListResponse> OnNewNotifications;

        void SetPushToken(string deviceToken, NotificationsType pushType, Action<int, SetPushTokenResponse> callback);
        void NotificationsList(long limit, string cursor, Action<int, NotificationsListResponse> callback);
        void NotificationsConfirm(List<string> notificationIDs, Action<int, NotificationsConfirmResponse> callback);
    }
}
