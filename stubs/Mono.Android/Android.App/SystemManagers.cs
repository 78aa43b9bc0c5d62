// Stand-in for Android's android.app.NotificationManager (with channels and groups) and KeyguardManager (Mono.Android): posted
// notifications kept as state (NotificationManager.Posted, for the host); the device is unlocked,
// and has a screen lock unless its owner removes it (KeyguardManager.ScreenLock).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public class NotificationManager : Java.Lang.Object
    {
        static readonly Dictionary<(string, int), Notification> posted = new Dictionary<(string, int), Notification>();
        static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        /// <summary>Host: the notifications in the shade, by tag and id.</summary>
        public static IReadOnlyDictionary<(string tag, int id), Notification> Posted {
            get {
                lock (posted)
                    return new Dictionary<(string, int), Notification>(posted);
            }
        }

        public void Notify(int id, Notification notification) => Notify(null, id, notification);

        public void Notify(string tag, int id, Notification notification)
        {
            lock (posted)
                posted[(tag, id)] = notification;
        }

        public void Cancel(int id) => Cancel(null, id);

        public void Cancel(string tag, int id)
        {
            lock (posted)
                posted.Remove((tag, id));
        }

        public void CancelAll()
        {
            lock (posted)
                posted.Clear();
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (channels)
                channels[channel.Id] = channel;
        }

        public void CreateNotificationChannelGroup(NotificationChannelGroup group)
        {
        }

        public NotificationChannel GetNotificationChannel(string channelId)
        {
            lock (channels)
                return channels.TryGetValue(channelId, out var c) ? c : null;
        }

        public bool AreNotificationsEnabled() => true;
    }

    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public sealed class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, [GeneratedEnum] NotificationImportance importance)
        {
            Id = id;
            Name = name?.ToString();
            Importance = importance;
        }

        public NotificationChannel(string id, string name, [GeneratedEnum] NotificationImportance importance)
            : this(id, new Java.Lang.String(name), importance)
        {
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; }

        public string Description { get; set; }

        public string Group { get; set; }

        public void EnableVibration(bool vibration)
        {
        }

        public void EnableLights(bool lights)
        {
        }
    }

    [Register("android/app/NotificationChannelGroup", DoNotGenerateAcw = true)]
    public sealed class NotificationChannelGroup : Java.Lang.Object
    {
        public NotificationChannelGroup(string id, Java.Lang.ICharSequence name)
        {
            Id = id;
            Name = name?.ToString();
        }

        public NotificationChannelGroup(string id, string name) : this(id, new Java.Lang.String(name))
        {
        }

        public string Id { get; }

        public string Name { get; }
    }

    public enum NotificationImportance
    {
        Unspecified = -1000,
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5,
    }

    [Register("android/app/KeyguardManager", DoNotGenerateAcw = true)]
    public class KeyguardManager : Java.Lang.Object
    {
        /// <summary>Host: the device has a screen lock (PIN, pattern or password); set by the device's owner.</summary>
        public static bool ScreenLock { get; set; } = true;

        public bool IsKeyguardSecure => ScreenLock;

        public bool IsDeviceSecure => ScreenLock;

        public bool IsKeyguardLocked => false;

        public bool IsDeviceLocked => false;

        /// <summary>The intent of the system's confirm-credential screen, with its texts.</summary>
        public Android.Content.Intent CreateConfirmDeviceCredentialIntent(string title, string description)
        {
            return new Android.Content.Intent("android.app.action.CONFIRM_DEVICE_CREDENTIAL")
                .PutExtra("android.app.extra.TITLE", title)
                .PutExtra("android.app.extra.DESCRIPTION", description);
        }
    }
}
