/*
 * Contract for a previous-visit summary view that reports included items through OnInclude.
 */
using System;

namespace ZendeTor
{
    public interface IPreviousVisitSummaryView
    {
        event EventHandler<IdAndValueEventArgs> OnInclude;

        void Initialize(IEhrDataAccess db, int VisitID, bool AllowImport);
    }
}
