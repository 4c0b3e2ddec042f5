/*
 * Declares a sublux view started from an IVisitData that raises OnSave and
 * OnRefreshAdditionalFindings alongside OnHasTitle, with Complete and ReturnToMain.
 */
using System;

namespace ZendeTor
{
    public interface IVisitSubluxView
    {
        IVisitSummaryView VisitSummary { get; set; }
        event EventHandler<VisitControlEventArgs> OnHasTitle;
        event EventHandler OnRefreshAdditionalFindings;
        event EventHandler OnSave;

        void Complete();
        void Initialize(IVisitData visitData);
        void ReturnToMain();
    }
}
