/*
 * Wraps an AiService built from the caller's UserAuth and exposes its model listing, upload URL,
 * transcription, generation and flagging calls as blocking methods. Each call runs inside Task.Run
 * and reads .Result, so the caller's thread waits for the answer and any failure surfaces as an
 * AggregateException.
 */
using CydeVo.Service;
using Newtonsoft.Json;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NLog;

namespace CydeVo
{
    public class AiBp : IDisposable
    {
        private readonly AiService svc;
        public AiBp(UserAuth auth)
        {
            svc = new AiService(auth);
        }
        public IDictionary<string, string> GetAvailableModels()
        {
            // Reading Result blocks until the service call finishes, so synchronous callers can
            // use this without await.
            return Task.Run(() => { return svc.GetAvailableModels(); }).Result;
        }
        public string GetSasUrl(string fileName)
        {
            return Task.Run(() => { return svc.GetSasUrl(fileName); }).Result;
        }

        public AIResponseModel Transcribe(string fileName, int facilityId, int visitId, int userId)
        {
            return Task.Run(() => { return svc.Transcribe(fileName, facilityId, visitId, userId); }).Result;
        }

        public AIResponseModel Generate(string model, string context, int facilityId, int visitId, int userId)
        {
            return Task.Run(() => { return svc.Generate(model, context, facilityId, visitId, userId); }).Result;
        }

        public bool Flag(int logId, bool flagged)
        {
            return Task.Run(() => { return svc.Flag(logId, flagged); }).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not checked, so the service is disposed every time this runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
    }
}
