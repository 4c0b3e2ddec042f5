/*
 * Gives callers a blocking interface to a visit's palpation data: spinal palps, palp and
 * subluxation type lists, subluxation findings by vertebra and side, other palp findings, and
 * extremity palps by region and side. Each method runs the matching PalpService call on a
 * thread-pool task, blocks on Result and returns the service's value unchanged. One PalpService is
 * built from the UserAuth in the constructor, shared by every call, and released by Dispose.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class PalpBp : System.IDisposable
    {
        /// <summary>
        /// Created once per instance and owned by it. Every wrapper method reads it, and Dispose
        /// releases it, so any call made after Dispose reaches a disposed service.
        /// </summary>
        private readonly PalpService svc;
        public PalpBp(UserAuth auth)
        {
            svc = new PalpService(auth);
        }
        /// <summary>
        /// Task.Run moves the service call off the calling thread, and Result blocks until it
        /// finishes. An exception thrown by the service reaches the caller wrapped in an
        /// AggregateException rather than as itself. Every other method here follows this same
        /// pattern.
        /// </summary>
        public List<VisitPalp> GetSpinalPalps(int VisitID)
        {
            return Task.Run(() =>
            {
                return svc.GetSpinalPalps(VisitID);
            }).Result;
        }
        public bool UpdateVisitPalp(int VisitID, string Name, string Field, string Value)
        {
            return Task.Run(() =>
            {
                return svc.UpdateVisitPalp(VisitID, Name, Field, Value);
            }).Result;
        }
        /// <summary>
        /// Both visit IDs go straight to the service, in the same order. What is carried over from
        /// PrevVisitID to VisitID is decided by the service, and its bool result is returned as is.
        /// </summary>
        public bool SyncPalps(int VisitID, int PrevVisitID)
        {
            return Task.Run(() =>
            {
                return svc.SyncPalps(VisitID, PrevVisitID);
            }).Result;
        }
        public bool DeleteVisitPalp(int VisitID, string Name)
        {
            return Task.Run(() => svc.DeleteVisitPalp(VisitID, Name)).Result;
        }
        /// <summary>
        /// Takes only the visit ID, whereas DeleteVisitPalp also passes a Name.
        /// </summary>
        public bool ClearSpinalPalps(int VisitID)
        {
            return Task.Run(() => svc.ClearSpinalPalps(VisitID)).Result;
        }
        //////////////////////////////////////////////////////////////
        // Palp Types
        //////////////////////////////////////////////////////////////
        public List<PalpType> GetPalpTypes()
        {
            return Task.Run(() => { return svc.GetPalpTypes(); }).Result;
        }
        /// <summary>
        /// Returns the service's Success object unchanged, where the visit-level updates return a
        /// bool.
        /// </summary>
        public Success UpdatePalpType(PalpType m)
        {
            return Task.Run(() => { return svc.UpdatePalpType(m); }).Result;
        }
        public List<SubluxType> GetSubluxTypes()
        {
            return Task.Run(() => { return svc.GetSubluxTypes(); }).Result;
        }
        public Success UpdateSubluxType(SubluxType m)
        {
            return Task.Run(() => { return svc.UpdateSubluxType(m); }).Result;
        }
        /// <summary>
        /// The only read here that takes a Username as well as the visit ID; both are forwarded
        /// unchanged.
        /// </summary>
        public SubluxConfig GetSubluxConfig(int VisitID, string Username)
        {
            return Task.Run(() => { return svc.GetSubluxConfig(VisitID, Username); }).Result;
        }
        /// <summary>
        /// GetSubluxSummary and GetSubluxAll take the same visit ID and return the same element
        /// type. They differ only in which service call fills the list.
        /// </summary>
        public List<SubluxVertebrae> GetSubluxSummary(int VisitID)
        {
            return Task.Run(() => { return svc.GetSubluxSummary(VisitID); }).Result;
        }
        public List<SubluxVertebrae> GetSubluxAll(int VisitID)
        {
            return Task.Run(() => { return svc.GetSubluxAll(VisitID); }).Result;
        }
        /// <summary>
        /// leftRight selects the side of the vertebra, and value carries the RenvatecState for the given
        /// subluxation type code.
        /// </summary>
        public bool UpdateSublux(int visitId, string vert, bool leftRight, string subluxTypeCode, RenvatecState value)
        {
            return Task.Run(() => { return svc.UpdateSublux(visitId, vert, leftRight, subluxTypeCode, value); }).Result;
        }
        /// <summary>
        /// Takes the same arguments as UpdateSublux, adds technique, and forwards all of them in
        /// the same order.
        /// </summary>
        public bool UpdateSubluxAndTechnique(int visitId, string vert, bool leftRight, string subluxTypeCode, RenvatecState value, string technique)
        {
            return Task.Run(() => { return svc.UpdateSubluxAndTechnique(visitId, vert, leftRight, subluxTypeCode, value, technique); }).Result;
        }
        /// <summary>
        /// Takes no subluxation type code; only the visit, vertebra, side and state are forwarded.
        /// </summary>
        public bool UpdateSubluxSide(int visitId, string vert, bool leftRight, RenvatecState value)
        {
            return Task.Run(() => { return svc.UpdateSubluxSide(visitId, vert, leftRight, value); }).Result;
        }
        public bool UpdateSubluxSideAndTechnique(int visitId, string vert, bool leftRight, RenvatecState value, string technique)
        {
            return Task.Run(() => { return svc.UpdateSubluxSideAndTechnique(visitId, vert, leftRight, value, technique); }).Result;
        }
        public bool ClearSublux(int VisitID)
        {
            return Task.Run(() => { return svc.ClearSublux(VisitID); }).Result;
        }
        /// <summary>
        /// This overload also forwards Name, while the single-argument ClearSublux passes only the
        /// visit ID.
        /// </summary>
        public bool ClearSublux(int VisitID, string Name)
        {
            return Task.Run(() => { return svc.ClearSublux(VisitID, Name); }).Result;
        }
        public bool UpdateObvetro(int VisitID, string Vert, string Technique)
        {
            return Task.Run(() => svc.UpdateObvetro(VisitID, Vert, Technique)).Result;
        }
        /// <summary>
        /// Adds Username and Listing to what UpdateObvetro forwards, and places Username before
        /// Vert, so callers must watch the argument order.
        /// </summary>
        public bool UpdateObvetroAndListing(int VisitID, string Username, string Vert, string Technique, string Listing)
        {
            return Task.Run(() => svc.UpdateObvetroAndListing(VisitID, Username, Vert, Technique, Listing)).Result;
        }
        public List<VisitPalpSummary> GetOtherPalpSummary(int VisitID)
        {
            return Task.Run(() => { return svc.GetOtherPalpSummary(VisitID); }).Result;
        }
        public List<VisitPalpSummary> GetOtherPalpAll(int VisitID)
        {
            return Task.Run(() => { return svc.GetOtherPalpAll(VisitID); }).Result;
        }
        /// <summary>
        /// Has the same shape as UpdateSublux, with Name in the vertebra position and PalpTypeCode
        /// in the subluxation type code position.
        /// </summary>
        public bool UpdateVisitPalpFinding(int VisitID, string Name, bool LeftRight, string PalpTypeCode, RenvatecState Value)
        {
            return Task.Run(() => svc.UpdateVisitPalpFinding(VisitID, Name, LeftRight, PalpTypeCode, Value)).Result;
        }
        public bool DeleteOtherPalp(int VisitID, string Name)
        {
            return Task.Run(() => svc.DeleteOtherPalp(VisitID, Name)).Result;
        }
        public bool ClearOtherPalps(int VisitID)
        {
            return Task.Run(() => svc.ClearOtherPalps(VisitID)).Result;
        }


        // Extremity PalpTypes
        public VisitExPalps GetExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            // Extremity reads and writes are keyed by visit, OrthoRegionID and side together.
            // GetExPalpsAll takes only the visit ID and returns a single VisitExPalps.
            return Task.Run(() => { return svc.GetExPalps(VisitID, OrthoRegionID, LeftRight); }).Result;
        }
        public VisitExPalps GetExPalpsAll(int VisitID)
        {
            return Task.Run(() => { return svc.GetExPalpsAll(VisitID); }).Result;
        }
        public bool UpdateVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name, string Field, string Value)
        {
            return Task.Run(() => { return svc.UpdateVisitExPalp(VisitID, OrthoRegionID, LeftRight, Name, Field, Value); }).Result;
        }
        /// <summary>
        /// Carries both an ID and a Name, whereas DeleteVisitOtherPalp identifies its entry by Name
        /// alone.
        /// </summary>
        public bool UpdateVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value)
        {
            return Task.Run(() => { return svc.UpdateVisitOtherPalp(VisitID, OrthoRegionID, LeftRight, ID, Name, Field, Value); }).Result;
        }
        public bool DeleteVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            return Task.Run(() => { return svc.DeleteVisitExPalp(VisitID, OrthoRegionID, LeftRight, Name); }).Result;
        }
        public bool DeleteVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            return Task.Run(() => { return svc.DeleteVisitOtherPalp(VisitID, OrthoRegionID, LeftRight, Name); }).Result;
        }
        public bool ClearExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            return Task.Run(() => { return svc.ClearExPalps(VisitID, OrthoRegionID, LeftRight); }).Result;
        }

        /// <summary>
        /// Calls Dispose(true) and then SuppressFinalize, so the runtime skips finalization for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Dispose(bool) ignores its disposing flag and releases svc on every call, repeated
            // calls included.
            if (this.svc != null)
            {
                svc.Dispose();
            }
        }
    }
}
