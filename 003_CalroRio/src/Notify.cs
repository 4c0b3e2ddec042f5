// Stand-in for the program's real-time messaging client (Notify and UnreadMessageCount), which
// sits on a hosted publish/subscribe service that can't be had here. It keeps the channels it is
// asked to subscribe to and drops what is published: nothing is ever received, so no
// notification, message or chat count is raised.
using System;
using System.Collections.Generic;
using ZendeTor;

namespace CalroRio
{
    public class Notify : IDisposable
    {
        private readonly List<string> channels = new List<string>();

        public event EventHandler<NotificationEventArgs> OnNotification;
        public event EventHandler<MessageEventArgs> OnHasMessage;
        public event EventHandler<TextEventArgs> OnException;

        public Notify(string publishKey, string subscribeKey, string userId, string appIdentity)
        {
        }

        public Notify(string publishKey, string subscribeKey, string userId, string appIdentity, string logFolder)
            : this(publishKey, subscribeKey, userId, appIdentity)
        {
        }

        public void SubscribeNewCheckin(string dbkey) { channels.Add("NewCheckin_" + dbkey); }
        public void SubscribeApptOp(string dbkey) { channels.Add("ApptOp_" + dbkey); }
        public void SubscribeTherapyOp(string dbkey) { channels.Add("TherapyOp_" + dbkey); }
        public void SubscribeChargesProcessed(string dbkey) { channels.Add("ChargesProcessed_" + dbkey); }
        public void SubscribeNotificationOp(string dbkey) { channels.Add("NotificationOp_" + dbkey); }
        public void SubscribeTaskOp(string dbkey) { channels.Add("TaskOp_" + dbkey); }
        public void SubscribeTeamChat(string chatUserId) { channels.Add("TeamChat_" + chatUserId); }

        public void PublishApptOp(string dbkey, Dictionary<string, object> data) { }
        public void PublishTherapyOp(string dbkey, Dictionary<string, object> data) { }
        public void PublishNotificationOp(string dbkey, Dictionary<string, object> data) { }
        public void PublishChargesProcessed(string dbkey, Dictionary<string, object> data) { }

        public void Shutdown()
        {
            channels.Clear();
        }

        public void Dispose()
        {
            Shutdown();
        }
    }

    /// <summary>The unread team-chat count; with no messaging service it never reports one.</summary>
    public class UnreadMessageCount
    {
        public event EventHandler<IntEventArgs> HasCount;
        public event EventHandler<ErrEventArgs> HasError;

        public void Initialize(string apiUrl, string subscribeKey, string userId)
        {
        }

        public void Start()
        {
        }
    }
}
