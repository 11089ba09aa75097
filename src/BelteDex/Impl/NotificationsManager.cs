/*
 * Keeps the player's notification lists in memory and hands each newly pushed notification to
 * subscribers. Init requests the stored lists from the notifications service and subscribes to its
 * push event. A successful reply replaces both lists and raises the two list-updated events, while
 * a failed one raises OnNotificationManagerError. Each pushed notification raises
 * OnNewNotification and then any listener registered for its Code, which callers manage through
 * RegisterNotificationListener and UnregisterNotificationListener. Confirmation is passed on to
 * the service, and success or failure is reported through events.
 */
using Core.Logging;

namespace BelteDex.Impl
{
    using Google.Protobuf.Collections;
    using PelvoLix;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Notification manager.
    /// </summary>
    public class NotificationsManager : INotificationsManager
    {
        private INotificationsService _notificationsService;
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.NotificationsManager");

        // Events
        public event Action OnNotificationListUpdated = () => {};
        public event Action OnGlobalNotificationListUpdated = () => { };
        public event Action<Notification> OnNewNotification = (notification) => { };
        public event Action<int, string> OnNotificationManagerError = (code, message) => { };
        public event Action OnNotificationsConfirmed = () => { };
        public event Action OnNotificationsSended = () => { };

        // Notication list container
        private RepeatedField<Notification>     _globalNotifications        = new RepeatedField<Notification>();
        /// <summary>
        /// Both lists are replaced whole by each list reply; pushed notifications are not added to
        /// them.
        /// </summary>
        private RepeatedField<Notification>     _notification               = new RepeatedField<Notification>();

        // Notification listeners map
        private Dictionary<int, Action<Notification>> notificationListeners = new Dictionary<int, Action<Notification>>();

        // Public properties
        public RepeatedField<Notification> GlobalNotifications { get { return _globalNotifications ?? new RepeatedField<Notification>(); } }
        /// <summary>
        /// Falls back to a new empty field when the stored list is null, so callers can enumerate
        /// it without a null check.
        /// </summary>
        public RepeatedField<Notification> Notifications { get { return _notification ?? new RepeatedField<Notification>(); } }

        public NotificationsManager(INotificationsService notifications)
        {            
            this._notificationsService = notifications;
        }
        public void Init()
        {
                // Asks for up to 100 notifications; each call to Init also adds another push
                // subscription, so calling it twice delivers every pushed notification twice.
                GetNotifications();
            this._notificationsService.OnNewNotifications += OnNewNotifications;
        }
        private void GetNotifications()
        {
            this._notificationsService.NotificationsList(100L, string.Empty, (int code, NotificationsListResponse response) =>
            {
                // A null response covers both a failed request and a refusal because a list
                // request was already running, which arrives with the RUNNING code.
                if (response != null)
                {
                    this._globalNotifications = response.GlobalNotifications;
                    this._notification = response.Notifications;
                    this.OnGlobalNotificationListUpdated();
                    this.OnNotificationListUpdated();
                }
                else
                {                    
                    string msg = "erorr while getting notifications. code " + code;                    
                    this.OnNotificationManagerError(code, msg);
                    this._log.Error(msg);
                }
            });
        }
        public void OnNewNotifications(NotificationsListResponse notifications)
        {
            foreach (Notification notification in notifications.Notifications)
            {
                UnityEngine.Debug.LogError("NEW_NOTIFICATION_" + notification);
                this.OnNewNotification(notification);
                // The general OnNewNotification event runs before the listener for the code; a
                // code with no registered listener is skipped.
                if (this.notificationListeners.ContainsKey(notification.Code))
                {
                    this.notificationListeners[notification.Code](notification);
                }
            }
        }
        public void ConfirmNotification(List<string> notificationIds)
        {
            this._notificationsService.NotificationsConfirm(notificationIds, (int code, NotificationsConfirmResponse response) =>
            {
                if (response != null)
                {
                    this.OnNotificationsConfirmed();
                }
                else
                {
                    string msg = "failed to confirm notification. code " + code;
                    this.OnNotificationManagerError(code, msg);
                    this._log.Error(msg);
                }
            });
        }
        public void RegisterNotificationListener(int code, Action<Notification> notifyAction)
        {
            if (this.notificationListeners.ContainsKey(code))
            {
                // Several actions for one code are merged into a single multicast delegate, so
                // each one runs on every matching notification; registering the same action twice
                // makes it run twice.
                this.notificationListeners[code] = (Action<Notification>)Delegate.Combine(this.notificationListeners[code], notifyAction);
            }
            else
            {
                this.notificationListeners.Add(code, notifyAction);
            }
        }
        public void UnregisterNotificationListener(int code, Action<Notification> notifyAction)
        {
            if (this.notificationListeners.ContainsKey(code))
            {
                // Removing the last action drops the entry for the code.
                Action<Notification> remaining = (Action<Notification>)Delegate.Remove(this.notificationListeners[code], notifyAction);
                if (remaining == null)
                {
                    this.notificationListeners.Remove(code);
                }
                else
                {
                    this.notificationListeners[code] = remaining;
                }
            }
        }        
        public void Dispose()
        {
        }
    }    
}
