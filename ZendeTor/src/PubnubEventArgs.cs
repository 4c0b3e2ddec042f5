/*
 * Event data carrying PubNub publish and subscribe keys and a user id, all three set by the
 * constructor.
 */
using System;

namespace ZendeTor {
    public class PubnubEventArgs : EventArgs {
        public PubnubEventArgs(string publishKey, string subscribeKey, string userId) {
            this.PublishKey = publishKey;
            this.SubscribeKey = subscribeKey;
            this.UserId = userId;
        }

        public string PublishKey { get; set; }
        public string SubscribeKey { get; set; }
        public string UserId { get; set; }
    }
}
