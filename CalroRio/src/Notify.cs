// The program's real-time messaging client: Notify (the channels between running programs) and
// UnreadMessageCount (the user's unread team-chat count). Both talk to the publish/subscribe
// service under the API's /pubsub/{subscribeKey}/ routes (a stand-in of the hosted service is
// served by stubs/ApiServer): Notify on the API endpoint of the signed-in location, the chat count
// on the address its caller passes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorroTra;
using ZendeTor;

namespace CalroRio
{
    /// <summary>
    /// Subscribes the channels its callers name ("type-key": the type is one of Constants' ch_*
    /// names, the key the database key, or the chat user id for team chat) and raises what arrives
    /// on them: a message object through OnNotification with its channel and JSON, a plain text
    /// through OnHasMessage; a failure through OnException. Publish* send their data on the same
    /// channels. With a log folder, what is sent and received is written to Notify.log there.
    /// </summary>
    public class Notify : IDisposable
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private readonly string subscribeKey;
        private readonly string logFile;
        private readonly object sync = new object();
        // Each channel with the number of the last message it has had (at first, the last one
        // published before it was subscribed).
        private readonly Dictionary<string, long> channels = new Dictionary<string, long>();
        private CancellationTokenSource listening;

        public event EventHandler<NotificationEventArgs> OnNotification;
        public event EventHandler<MessageEventArgs> OnHasMessage;
        public event EventHandler<TextEventArgs> OnException;

        public Notify(string publishKey, string subscribeKey, string userId, string appIdentity)
        {
            this.subscribeKey = subscribeKey ?? "";
            // The listener ends with the program: a listen cut off as the process exits is no failure to report.
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        }

        private void OnProcessExit(object sender, EventArgs e)
        {
            Shutdown();
        }

        public Notify(string publishKey, string subscribeKey, string userId, string appIdentity, string logFolder)
            : this(publishKey, subscribeKey, userId, appIdentity)
        {
            logFile = Path.Combine(logFolder, "Notify.log");
        }

        private string ServiceUrl => $"{Constants.TheUser.ApiUrl.TrimEnd('/')}/pubsub/{Uri.EscapeDataString(subscribeKey)}/";

        public void SubscribeNewCheckin(string dbkey) { Subscribe(Constants.ch_new_checkin + "-" + dbkey); }
        public void SubscribeApptOp(string dbkey) { Subscribe(Constants.ch_appt_op + "-" + dbkey); }
        public void SubscribeTherapyOp(string dbkey) { Subscribe(Constants.ch_therapy_op + "-" + dbkey); }
        public void SubscribeChargesProcessed(string dbkey) { Subscribe(Constants.ch_charges_processed + "-" + dbkey); }
        public void SubscribeNotificationOp(string dbkey) { Subscribe(Constants.ch_notify_op + "-" + dbkey); }
        public void SubscribeTaskOp(string dbkey) { Subscribe(Constants.ch_task_op + "-" + dbkey); }
        public void SubscribeTeamChat(string chatUserId) { Subscribe(Constants.ch_team_chat + "-" + chatUserId); }

        public void PublishApptOp(string dbkey, Dictionary<string, object> data) { Publish(Constants.ch_appt_op + "-" + dbkey, data); }
        public void PublishTherapyOp(string dbkey, Dictionary<string, object> data) { Publish(Constants.ch_therapy_op + "-" + dbkey, data); }
        public void PublishNotificationOp(string dbkey, Dictionary<string, object> data) { Publish(Constants.ch_notify_op + "-" + dbkey, data); }
        public void PublishChargesProcessed(string dbkey, Dictionary<string, object> data) { Publish(Constants.ch_charges_processed + "-" + dbkey, data); }

        /// <summary>
        /// Only what is published after this call reaches the channel's listeners; the first
        /// subscription starts listening.
        /// </summary>
        private void Subscribe(string channel)
        {
            try
            {
                long start = Convert.ToInt64(client.GetStringAsync(ServiceUrl + "time").Result);
                lock (sync)
                {
                    if (channels.ContainsKey(channel)) return;
                    channels[channel] = start;
                    if (listening == null)
                    {
                        listening = new CancellationTokenSource();
                        var token = listening.Token;
                        new Thread(() => Listen(start, token)) { IsBackground = true, Name = "Notify" }.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                Failed("Subscribe " + channel, ex);
            }
        }

        private void Listen(long since, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    string names;
                    List<string> asked;
                    lock (sync) names = string.Join(",", (asked = channels.Keys.ToList()).Select(Uri.EscapeDataString));
                    var answer = JObject.Parse(client.GetStringAsync($"{ServiceUrl}subscribe/{names}?since={since}").Result);
                    if (token.IsCancellationRequested) return;
                    foreach (JObject m in answer["messages"])
                    {
                        string channel = (string)m["channel"];
                        bool wanted;
                        lock (sync) if (wanted = channels.TryGetValue(channel, out long start) && (long)m["seq"] > start) channels[channel] = (long)m["seq"];
                        if (wanted) Receive(channel, m["message"]);
                    }
                    // A channel subscribed while this listen waited was not asked for: the next
                    // listen asks from its start, so what came on it meanwhile is not passed over.
                    lock (sync) since = channels.Where(c => !asked.Contains(c.Key)).Select(c => c.Value).Concat(new[] { (long)answer["since"] }).Min();
                }
                catch (Exception ex)
                {
                    if (token.IsCancellationRequested) return;
                    Failed("Listen", ex);
                    token.WaitHandle.WaitOne(TimeSpan.FromSeconds(5));
                }
            }
        }

        private void Receive(string channel, JToken message)
        {
            Log($"received {channel}: {message.ToString(Newtonsoft.Json.Formatting.None)}");
            if (message.Type == JTokenType.Object)
            {
                OnNotification?.Invoke(this, new NotificationEventArgs(new Response { Channel = channel, Message = message.ToString(Newtonsoft.Json.Formatting.None) }));
            }
            else
            {
                OnHasMessage?.Invoke(this, new MessageEventArgs(null) { Message = message.ToString(), MessageSource = MessageSource.PushNotification });
            }
        }

        private void Publish(string channel, Dictionary<string, object> data)
        {
            try
            {
                string json = JsonConvert.SerializeObject(data);
                Log($"publish {channel}: {json}");
                client.PostAsync(ServiceUrl + "publish/" + Uri.EscapeDataString(channel), new StringContent(json, Encoding.UTF8, "application/json"))
                    .Result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                Failed("Publish " + channel, ex);
            }
        }

        private void Failed(string where, Exception ex)
        {
            var error = ex is AggregateException agg ? agg.InnerException : ex;
            Log($"{where}: {error.Message}");
            OnException?.Invoke(this, new TextEventArgs($"Notify.{where}: {error.Message}"));
        }

        private void Log(string line)
        {
            if (logFile == null) return;
            try
            {
                lock (sync) File.AppendAllText(logFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {line}{Environment.NewLine}");
            }
            catch (IOException) { }
        }

        /// <summary>Ends the subscription: nothing more is received.</summary>
        public void Shutdown()
        {
            lock (sync)
            {
                listening?.Cancel();
                listening = null;
                channels.Clear();
            }
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.ProcessExit -= OnProcessExit;
            Shutdown();
        }
    }

    /// <summary>
    /// The user's unread team-chat count: Start asks the service, on a worker thread, how many chat
    /// messages the user's team-chat channel holds and reports it through HasCount, or the failure
    /// through HasError.
    /// </summary>
    public class UnreadMessageCount
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private string apiUrl, subscribeKey, userId;

        public event EventHandler<IntEventArgs> HasCount;
        public event EventHandler<ErrEventArgs> HasError;

        public void Initialize(string apiUrl, string subscribeKey, string userId)
        {
            this.apiUrl = apiUrl;
            this.subscribeKey = subscribeKey;
            this.userId = userId;
        }

        public void Start()
        {
            Task.Run(() =>
            {
                try
                {
                    string channel = Uri.EscapeDataString(Constants.ch_team_chat + "-" + userId);
                    int count = Convert.ToInt32(client.GetStringAsync($"{apiUrl.TrimEnd('/')}/pubsub/{Uri.EscapeDataString(subscribeKey ?? "")}/count/{channel}").Result);
                    HasCount?.Invoke(this, new IntEventArgs(count));
                }
                catch (Exception ex)
                {
                    HasError?.Invoke(this, new ErrEventArgs("UnreadMessageCount.Start", (ex is AggregateException agg ? agg.InnerException : ex).Message));
                }
            });
        }
    }
}
