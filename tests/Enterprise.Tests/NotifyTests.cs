/*
 * Checks that appointment notifications pass between two Notify instances built for the same
 * signed-in user, and that a channel the receiver has not subscribed to stays silent. Only the
 * second station subscribes, to the appointment channel of the user's database. The first station
 * publishes one therapy message and then one appointment. Notifications go into a blocking queue
 * so the test thread can wait for them with a timeout, and any OnException text is collected and
 * must stay empty.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CalroRio;
using CydeVo;
using Newtonsoft.Json.Linq;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class NotifyTests
    {
        /// <summary>A Notify as MainView.InitializeNotifications makes it for the signed-in user's location.</summary>
        private static Notify NewStation(IUserInfo user) =>
            new Notify(user.Location.GetFacilitySetting("PnPublishKey"), user.Location.GetFacilitySetting("PnSubscribeKey"),
                user.GetPubnubUserId(), Guid.NewGuid().ToString());

        [Fact]
        public void AnApptPublishedOnOneStationReachesTheOtherOnlyOnItsSubscribedChannel()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Thread-safe queue: TryTake below blocks until the handler adds an item or the
                // timeout passes.
                var received = new BlockingCollection<NotificationEventArgs>();
                var errors = new List<string>();
                using (var first = NewStation(user))
                using (var second = NewStation(user))
                {
                    first.OnException += (s, e) => errors.Add(e.Value);
                    second.OnException += (s, e) => errors.Add(e.Value);
                    second.OnNotification += (s, e) => received.Add(e);
                    // Subscribed before either publish, so the appointment is sent while the
                    // second station is listening.
                    second.SubscribeApptOp(user.DbName);

                    // The therapy channel is not subscribed on the second station, so only the appointment reaches it.
                    first.PublishTherapyOp(user.DbName, new Dictionary<string, object> { { "MessageTypeId", (int)MessageType.ApptUpdated }, { "ID", 99 } });
                    first.PublishApptOp(user.DbName, new Dictionary<string, object>
                        { { "MessageTypeId", (int)MessageType.ApptAdded }, { "ID", 7 }, { "PatientId", 1 }, { "Payload", "" } });

                    Assert.True(received.TryTake(out var e, TimeSpan.FromSeconds(10)), "no notification arrived");
                    Assert.Equal("ch_appt_op-" + user.DbName, e.Response.Channel);
                    var data = JObject.Parse(e.Response.Message);
                    Assert.Equal((int)MessageType.ApptAdded, (int)data["MessageTypeId"]);
                    Assert.Equal(7, (int)data["ID"]);
                    Assert.Equal(1, (int)data["PatientId"]);
                    // A further one-second wait must find nothing, so the therapy message did not
                    // arrive late.
                    Assert.False(received.TryTake(out _, TimeSpan.FromSeconds(1)));
                    Assert.Empty(errors);
                }
            }
        }
    }
}
