/*
 * Declares a problem-list view started from an IVisitData and an AddNew flag, with a settable
 * Saved flag and summary view.
 */
using System;

namespace ZendeTor
{
    public interface IVisitProblemListView
    {
        bool Saved { get; set; }
        IVisitSummaryView VisitSummary { get; set; }
        event EventHandler<VisitControlEventArgs> OnHasTitle;

        void Complete();
        void Initialize(IVisitData vd, bool AddNew);
        void ReturnToMain();
    }
}
