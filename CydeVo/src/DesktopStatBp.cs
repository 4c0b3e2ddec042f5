/*
 * Wraps DesktopStatService so its asynchronous reporting queries can be called synchronously.
 * These cover referral source summaries and analyses, CPT and item analyses, product summaries,
 * weekly stats, payer lists, a DataSet from a SQL string and a random name. Each method forwards
 * its arguments unchanged through Task.Run and blocks on Result. The service is built once from
 * the caller's UserAuth and is disposed when this object is.
 */
using System;
using System.Threading.Tasks;
using drec = CydeVo.Model;
using CydeVo.Service;
using System.Collections.Generic;
using System.Data;

namespace CydeVo
{
    public class DesktopStatBp : IDisposable
    {
        /// <summary>
        /// Readonly and set only in the constructor, and Dispose(bool) calls Dispose on it.
        /// </summary>
        readonly DesktopStatService svc;

        public DesktopStatBp(drec.UserAuth auth)
        {
            svc = new DesktopStatService(auth);
        }

        /// <summary>
        /// FacilityCodes is passed as the same list reference, not a copy, and DateFrom and DateTo
        /// go through as null when absent. Any use of Threshold or the Include flags happens in the
        /// service.
        /// </summary>
        public List<drec.ReferralSourceSummary> GetReferralSourceSummary(List<IdAndRegion> FacilityCodes, bool IncludeLocation, bool IncludeRegion, bool IncludeState, bool IncludeGroup, bool IncludeSource, bool FaOnly, DateTime? DateFrom, DateTime? DateTo, string Group, int Threshold)
        {
            return Task.Run(async () => { return await svc.GetReferralSourceSummary(FacilityCodes, IncludeLocation, IncludeRegion, IncludeState, IncludeGroup, IncludeSource, FaOnly, DateFrom, DateTo, Group, Threshold); }).Result;
        }

        public List<CodeAndDescription> GetPayerList(List<int> IDs)
        {
            return Task.Run(async () => { return await svc.GetPayerList(IDs); }).Result;
        }

        /// <summary>
        /// GetCptAnalysis and GetItemAnalysis take identical parameters and return the same model
        /// type; they differ only in which service method they call.
        /// </summary>
        public List<drec.CptAnalysis> GetCptAnalysis(List<IdAndRegion> IDs, bool IncludeRegion, bool IncludeState, bool IncludePayerID, DateTime? DateFrom, DateTime? DateTo, string Criteria, bool NonZeroUnitPrice, bool NonZeroPriPayment, int Threshold)
        {
            return Task.Run(async () => { return await svc.GetCptAnalysis(IDs, IncludeRegion, IncludeState, IncludePayerID, DateFrom, DateTo, Criteria, NonZeroUnitPrice, NonZeroPriPayment, Threshold); }).Result;
        }

        public List<drec.CptAnalysis> GetItemAnalysis(List<IdAndRegion> IDs, bool IncludeRegion, bool IncludeState, bool IncludePayerID, DateTime? DateFrom, DateTime? DateTo, string Criteria, bool NonZeroUnitPrice, bool NonZeroPriPayment, int Threshold)
        {
            return Task.Run(async () => { return await svc.GetItemAnalysis(IDs, IncludeRegion, IncludeState, IncludePayerID, DateFrom, DateTo, Criteria, NonZeroUnitPrice, NonZeroPriPayment, Threshold); }).Result;
        }

        /// <summary>
        /// Month and Year are passed alongside DateFrom and DateTo, and this class does not check
        /// that they agree.
        /// </summary>
        public List<drec.ProductSummary> GetProductSummary(int AllianceID, List<int> FacilityIds, int Month, int Year, DateTime? DateFrom, DateTime? DateTo, string Category, string Item, string Description)
        {
            return Task.Run(async () => { return await svc.GetProductSummary(AllianceID, FacilityIds, Month, Year, DateFrom, DateTo, Category, Item, Description); }).Result;
        }

        public drec.CorpWeeklyStats GetWeeklyStats(int AllianceID, int Year)
        {
            return Task.Run(async () => { return await svc.GetWeeklyStats(AllianceID, Year); }).Result;
        }

        public drec.WeeklyStatSetResult GetWeeklyStatSet(int AllianceID, int FacilityID, string Consultant, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(async () => { return await svc.GetWeeklyStatSet(AllianceID, FacilityID, Consultant, DateFrom, DateTo); }).Result;
        }

        public drec.ReferralSourceAnalysis GetReferralSourceAnalysis(int Year, int Month, int Period, int FacilityID, int AllianceID, string Consultant)
        {
            return Task.Run(async () => { return await svc.GetReferralSourceAnalysis(Year, Month, Period, FacilityID, AllianceID, Consultant); }).Result;
        }

        public drec.ReferralSourceAnalysisMonthly GetReferralSourceAnalysisMonthly(int FacilityID, int AllianceID, string Consultant)
        {
            return Task.Run(async () => { return await svc.GetReferralSourceAnalysisMonthly(FacilityID, AllianceID, Consultant); }).Result;
        }

        /// <summary>
        /// The sql string is forwarded verbatim, and the service's DataSet is returned as is.
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            return Task.Run(async () => { return await svc.GetDataSet(sql); }).Result;
        }

        public drec.RandomName GetRandomName(string Gender)
        {
            return Task.Run(async () => { return await svc.GetRandomName(Gender); }).Result;
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // Tells the runtime not to run a finalizer for this object, since disposal has just
            // been done.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The null-conditional skips the call when svc is null. There is no disposed flag, so
            // each call to Dispose calls svc.Dispose again, and disposing is not read.
            svc?.Dispose();
        }
    }
}
