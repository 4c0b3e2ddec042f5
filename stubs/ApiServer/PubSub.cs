// Stand-in for the hosted publish/subscribe service behind the program's Notify and
// UnreadMessageCount (real-time notifications between running programs), which can't be had here.
// Served by the API stand-in under /pubsub/{subscribeKey}/...: a message published to a channel is
// numbered in order; a subscriber asks for what came on its channels after the number it holds and
// waits (long poll) until something comes. Nothing is kept beyond the server's run.
//   GET  /pubsub/{key}/time                          the number of the last message (start here)
//   POST /pubsub/{key}/publish/{channel}             body: the message (JSON); answers its number
//   GET  /pubsub/{key}/subscribe/{channel,...}?since=N&wait=S
//                                                    {"since": last, "messages": [{"seq","channel","message"}]}
//   GET  /pubsub/{key}/count/{channel}               how many messages the channel has had
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public class PubSub
    {
        private readonly object _sync = new object();
        private readonly List<Published> _messages = new List<Published>();

        private class Published
        {
            public long Seq;
            public string Key;
            public string Channel;
            public JToken Message;
        }

        /// <summary>
        /// Answers one request whose path starts with "pubsub"; segments are the path's parts.
        /// </summary>
        public JToken Answer(List<string> segments, string body, System.Collections.Specialized.NameValueCollection query)
        {
            if (segments.Count < 3) throw new ArgumentException("pubsub: /pubsub/{key}/{time|publish|subscribe|count}/...");
            string key = segments[1];
            string verb = segments[2].ToLowerInvariant();
            string channel = segments.Count > 3 ? segments[3] : "";
            switch (verb)
            {
                case "time":
                    lock (_sync) return Last();
                case "publish":
                    return Publish(key, channel, string.IsNullOrWhiteSpace(body) ? JValue.CreateNull() : JToken.Parse(body));
                case "subscribe":
                    long since = long.TryParse(query["since"], out long s) ? s : -1;
                    int wait = int.TryParse(query["wait"], out int w) ? w : 20;
                    return Subscribe(key, channel.Split(','), since, TimeSpan.FromSeconds(wait));
                case "count":
                    lock (_sync) return _messages.Count(m => m.Key == key && m.Channel == channel);
                default:
                    throw new ArgumentException("pubsub: unknown " + verb);
            }
        }

        private long Last()
        {
            return _messages.Count == 0 ? 0 : _messages[_messages.Count - 1].Seq;
        }

        public long Publish(string key, string channel, JToken message)
        {
            lock (_sync)
            {
                var published = new Published { Seq = Last() + 1, Key = key, Channel = channel, Message = message };
                _messages.Add(published);
                Console.WriteLine($"pubsub {key}/{channel} #{published.Seq}: {message.ToString(Newtonsoft.Json.Formatting.None)}");
                Monitor.PulseAll(_sync);
                return published.Seq;
            }
        }

        /// <summary>
        /// What came on the channels after "since", in order; with nothing yet, waits until
        /// something comes or the wait is over. A "since" below 0 answers at once with the last
        /// number, so a new subscriber starts from now.
        /// </summary>
        private JObject Subscribe(string key, string[] channels, long since, TimeSpan wait)
        {
            DateTime until = DateTime.UtcNow + wait;
            lock (_sync)
            {
                while (true)
                {
                    var found = since < 0 ? new List<Published>()
                        : _messages.Where(m => m.Seq > since && m.Key == key && channels.Contains(m.Channel)).ToList();
                    var left = until - DateTime.UtcNow;
                    if (found.Count > 0 || since < 0 || left <= TimeSpan.Zero)
                    {
                        return new JObject
                        {
                            ["since"] = Last(),
                            ["messages"] = new JArray(found.Select(m => new JObject { ["seq"] = m.Seq, ["channel"] = m.Channel, ["message"] = m.Message.DeepClone() }))
                        };
                    }
                    Monitor.Wait(_sync, left);
                }
            }
        }
    }
}
