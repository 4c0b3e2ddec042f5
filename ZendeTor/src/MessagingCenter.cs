using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeTor;

namespace CydeVo
{
    /// <summary>
    /// Passes messages between the screens of the program. HasMessage hands a message to every
    /// screen that listens on OnHasMessage, on the main window's thread. Unless it is kept to this
    /// instance, a message made here also goes to the program's other instances on the same
    /// database through the main window's notification channels (PushMessage); what they send
    /// comes back as push notifications, which the main presenter passes to HasMessage again
    /// marked MessageSource.PushNotification, so it is not sent on once more.
    /// It stands in namespace CydeVo as its users name it, and in this assembly because it carries
    /// this assembly's MessageEventArgs and reaches the main window through IMainView.
    /// </summary>
    public class MessagingCenter
    {
        private readonly IMainView main;

        public MessagingCenter(IMainView main)
        {
            this.main = main;
            Dbkey = "";
        }

        public event EventHandler<MessageEventArgs> OnHasMessage;

        /// <summary>
        /// Key of the current location's database; the notification channels are named by it, and
        /// nothing is pushed while it is empty.
        /// </summary>
        public string Dbkey { get; set; }

        /// <summary>
        /// Hands the message to every listener of this instance. With push (the default) and
        /// without onlyInstance, a message that did not itself come from a push notification is
        /// also pushed to the other instances. The task is complete once every listener has run.
        /// </summary>
        public Task HasMessage(MessageEventArgs e, bool push = true, bool onlyInstance = false)
        {
            if (push && !onlyInstance && e.MessageSource != MessageSource.PushNotification)
            {
                PushMessage(e);
            }

            var handler = OnHasMessage;
            if (handler != null)
            {
                if (main != null && !main.IsDisposed && main.InvokeRequired)
                {
                    main.Invoke(new Action(() => handler(this, e)));
                }
                else
                {
                    handler(this, e);
                }
            }

            return Task.CompletedTask;
        }

        public void HasMessage(Guid? appIdentity, int locationId, MessageType messageType, bool push)
        {
            HasMessage(new MessageEventArgs(appIdentity, locationId, messageType), push);
        }

        public void HasMessage(Guid? appIdentity, int locationId, MessageType messageType, int patientId, bool push)
        {
            HasMessage(new MessageEventArgs(appIdentity, locationId, messageType, patientId), push);
        }

        /// <summary>
        /// Sends the message to the other instances on this database, on the channel its kind
        /// belongs to: appointment changes on the appointment channel, processed charges on their
        /// own, messages about one visit (a case and a date) on the therapy channel, and the rest
        /// on the notification channel. The keys are those the main presenter reads back. A message
        /// whose payload is an object of this instance (a control, a form, an image) is not sent.
        /// </summary>
        public void PushMessage(MessageEventArgs e)
        {
            if (main == null || string.IsNullOrEmpty(Dbkey)) return;
            if (e.Payload != null && !(e.Payload is string) && !e.Payload.GetType().IsPrimitive) return;

            var data = new Dictionary<string, object>
            {
                { "MessageTypeId", (int)e.MessageType },
                { "ID", e.ID },
                { "PatientId", e.PatientID },
                { "PatientCaseId", e.PatientCaseID },
                { "Payload", e.Payload == null ? "" : e.Payload.ToString() },
                { "appIdentity", e.AppIdentity == null ? "" : e.AppIdentity.ToString() }
            };

            switch (e.MessageType)
            {
                case MessageType.ApptAdded:
                case MessageType.ApptUpdated:
                case MessageType.ApptDeleted:
                case MessageType.SignedIn:
                case MessageType.RoomChanged:
                    if (e.Date != null) data.Add("ApptDate", e.Date.Value);
                    main.PublishApptOp(Dbkey, data);
                    break;

                case MessageType.ChargesProcessed:
                    main.PublishChargesProcessed(Dbkey, data);
                    break;

                default:
                    if (e.Date != null && e.PatientCaseID > 0)
                    {
                        data.Add("VisitDate", e.Date.Value);
                        main.PublishTherapyOp(Dbkey, data);
                    }
                    else
                    {
                        data.Add("msg", e.Message ?? "");
                        data.Add("user", e.Username ?? "");
                        data.Add("facilityId", e.LocationID);
                        main.PublishNotificationOp(Dbkey, data);
                    }
                    break;
            }
        }
    }
}
