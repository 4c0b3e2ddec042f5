// Stands in for the Exceptionless error-reporting client. The hosted service can't be reached
// from here and no registry serves the client, so events are written to the program's own NLog
// log instead of being sent anywhere.
using System;
using System.Collections.Generic;
using NLog;

namespace Exceptionless
{
    public class ExceptionlessConfiguration
    {
        public string ApiKey { get; set; }
    }

    public class ExceptionlessClient
    {
        private static readonly Logger Log = LogManager.GetLogger("Exceptionless");
        private bool registered;

        public static ExceptionlessClient Default { get; } = new ExceptionlessClient();

        public ExceptionlessConfiguration Configuration { get; } = new ExceptionlessConfiguration();

        /// <summary>Unhandled exceptions of the process are written to the log as well.</summary>
        public void Register()
        {
            if (registered) return;
            registered = true;
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                if (e.ExceptionObject is Exception ex)
                    Submit(ex, new List<string> { "unhandled" });
            };
        }

        internal void Submit(Exception ex, List<string> tags)
        {
            Log.Error(ex, tags.Count > 0 ? "Exception event [" + string.Join(", ", tags) + "]" : "Exception event");
        }
    }

    public class EventBuilder
    {
        private readonly Exception exception;
        private readonly List<string> tags = new List<string>();

        internal EventBuilder(Exception exception)
        {
            this.exception = exception;
        }

        public EventBuilder AddTags(params string[] values)
        {
            foreach (var v in values)
                if (!string.IsNullOrEmpty(v) && !tags.Contains(v))
                    tags.Add(v);
            return this;
        }

        public void Submit()
        {
            ExceptionlessClient.Default.Submit(exception, tags);
        }
    }

    public static class ExceptionlessExtensions
    {
        public static EventBuilder ToExceptionless(this Exception exception)
        {
            return new EventBuilder(exception);
        }
    }
}
