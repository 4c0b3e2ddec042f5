/*
 * Static helpers that write NLog error and info messages and build a UserAuth whose
 * ResilientHttpClient carries the caller's token.
 */
using NLog;
using CydeVo.Model;
using System.Net.Http;

namespace CydeVo
{
    public static class Connectivity
    {
        public static void LogError(string where, string msg)
        {
            // Prefixes the message with where; for example, where "Save" and msg "timeout" log
            // "Save: timeout".
            LogManager.GetCurrentClassLogger().Error($"{where}: {msg}");
        }

        public static void LogInfo(string msg)
        {
            LogManager.GetCurrentClassLogger().Info(msg);
        }

        public static UserAuth GetUserAuth(string apiUrl, string dbName, string token)
        {
            // Each call wraps a new HttpClient. The token is set on the client and is also passed
            // to UserAuth.
            var httpClient = new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())
            {
                Token = token
            };

            return new UserAuth(apiUrl, dbName, httpClient, token);
        }
    }
}
