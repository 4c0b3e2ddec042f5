/*
 * Exports a patient and links patient records across facilities as synchronous calls, wrapping an
 * ExportService built from the caller's UserAuth. Each call runs on the thread pool, blocks on
 * Result and returns the service's Success value.
 */
namespace CydeVo
{
    using System;
    using System.Threading.Tasks;
    using CydeVo.Model;
    using CydeVo.Service;

    public class ExportBp : IDisposable
    {
        private readonly ExportService svc;

        public ExportBp(UserAuth auth)
        {
            svc = new ExportService(auth);
        }

        public Success ExportPatient(ExportPatientQueryObj m)
        {
            return Task.Run(() => svc.ExportPatient(m)).Result;
        }

        public Success LinkPatient(int SourceFacilityID, int SourcePatientID, int DestFacilityID, int DestPatientID)
        {
            // The source facility and patient come first, then the destination pair; all four are
            // plain ints, so a swap still compiles.
            return Task.Run(() => svc.LinkPatient(SourceFacilityID, SourcePatientID, DestFacilityID, DestPatientID)).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
    }
}
