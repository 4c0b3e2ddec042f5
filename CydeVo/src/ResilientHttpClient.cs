/*
 * Wraps a caller-supplied HttpClient so that GET and POST requests are retried with exponential
 * backoff when they fail with HttpRequestException, logging each retry and each final failure
 * through NLog. The constructor builds one Polly retry policy that every request shares through
 * HttpInvoker. Token sets the bearer header on the shared client for all later requests. Both
 * request methods time the whole call, retry waits included, and rethrow any failure as a plain
 * Exception carrying only the original message.
 */
using NLog;
using Polly;
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace CydeVo
{
    public class ResilientHttpClient : IHttpClient
    {
        private readonly HttpClient _client;
        private readonly Logger _logger;
        private readonly IAsyncPolicy _retryPolicy;
        public ResilientHttpClient(HttpClient client, Logger logger)
        {
            _client = client;
            _logger = logger;
            _retryPolicy = CreatePolicy();
        }
        public HttpClient MyClient => _client;
        public string Token
        {
            // Write-only; the header is set on the shared client's defaults, so it applies to
            // every later request made through this HttpClient.
            set => _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", value);
        }
        private IAsyncPolicy CreatePolicy()
        {
            // Other exception types, including timeouts and cancellations, are not retried. After
            // the sixth retry fails, the last HttpRequestException propagates, so a request that
            // keeps failing waits up to 126 seconds in total before the caller's catch runs.
            return Policy.Handle<HttpRequestException>().WaitAndRetryAsync(6, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)),  // 2, 4, 8, 16, 32, 64 seconds
                    (exception, timeSpan, retryCount, context) =>
                    {
                        string msg = $"Retry {retryCount} implemented with Pollys RetryPolicy " + "of " + context.PolicyKey + " due to: " + exception.Message + ".";
                        _logger.Warn(msg);
                        return;
                    });
        }
        private Task<T> HttpInvoker<T>(Func<Task<T>> action)
        {

            // Executes the action applying all
            // the policies defined in the wrapper
            return _retryPolicy.ExecuteAsync(() => action());
        }
        public async Task<HttpResponseMessage> PostAsync(Uri uri, HttpContent content)
        {
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                // A null body yields a null response rather than a faulted task, so a caller that
                // uses the result gets a NullReferenceException.
                if (content == null)
                {
                    return null;
                }

                return await HttpInvoker(async () => await _client.PostAsync(uri, content));
            }
            catch (Exception e) when (e is TaskCanceledException || e is TimeoutException)
            {
                sw.Stop();

                // The elapsed time logged here includes any earlier retry delays, not just the
                // attempt that failed.
                _logger.Error(e, $"Timeout during POST request to {uri.AbsolutePath} after {sw.ElapsedMilliseconds}ms");

                // Only the message survives; the original exception type and stack trace remain
                // only in the log entry written above.
                throw new Exception(e.Message);
            }
            catch (Exception e)
            {
                sw.Stop();

                _logger.Error(e, $"Exception during POST request to {uri.AbsolutePath} after {sw.ElapsedMilliseconds}ms");

                throw new Exception(e.Message);
            }
        }

        public async Task<HttpResponseMessage> GetAsync(Uri uri)
        {
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                // Same retry, timing and rethrow path as PostAsync, without the null-content
                // check.
                return await HttpInvoker(async () => await _client.GetAsync(uri));
            }
            catch (Exception e) when (e is TaskCanceledException || e is TimeoutException)
            {
                sw.Stop();

                _logger.Error(e, $"Timeout during GET request to {uri.AbsolutePath} after {sw.ElapsedMilliseconds}ms");

                throw new Exception(e.Message);
            }
            catch (Exception e)
            {
                sw.Stop();

                _logger.Error(e, $"Exception during GET request to {uri.AbsolutePath} after {sw.ElapsedMilliseconds}ms");

                throw new Exception(e.Message);
            }
        }
    }
}
