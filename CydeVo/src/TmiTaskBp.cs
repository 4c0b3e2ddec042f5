/*
 * Wraps a TmiTaskService, built from the caller's UserAuth and owned here, in blocking methods.
 * Each method runs its service call through Task.Run and waits on Result, so exceptions arrive
 * wrapped in an AggregateException. Disposing this object disposes the service.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo {
    public class TmiTaskBp : IDisposable {
        private readonly TmiTaskService svc;

        public TmiTaskBp(UserAuth auth) {
            this.svc = new TmiTaskService(auth);
        }

        public int GetTmiTaskAlert(int UserID) {
            return Task.Run(() => this.svc.GetTmiTaskAlert(UserID)).Result;
        }

        public int GetUnreadMessageCount(int UserID) {
            return Task.Run(() => this.svc.GetUnreadMessageCount(UserID)).Result;
        }

        public bool PushCheckChatCount(string ChatUserId) {
            return Task.Run(() => this.svc.PushCheckChatCount(ChatUserId)).Result;
        }

        public List<UserLess> GetUserList(int FacilityID, int UserID) {
            return Task.Run(() => this.svc.GetUserList(FacilityID, UserID)).Result;
        }

        /// <summary>
        /// The model object passes to the service unchanged; no field is converted here, unlike the
        /// time values in TherapyLogBp.
        /// </summary>
        public int InsertTmiTask(TmiTask m) {
            return Task.Run(() => this.svc.InsertTmiTask(m)).Result;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the owned service whatever the disposing flag says.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            this.svc?.Dispose();
        }
    }
}
