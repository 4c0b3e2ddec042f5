/*
 * Declares a plan view started from an IVisitData, exposing PlanID as a get-only int list and a
 * settable IVisitSummaryView.
 */
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IVisitPlanView
    {
        List<int> PlanID { get; }
        IVisitSummaryView VisitSummary { get; set;  }
        event EventHandler<VisitControlEventArgs> OnHasTitle;
        void Complete();
        void Initialize(IVisitData vd);
        void ReturnToMain();
    }
}
