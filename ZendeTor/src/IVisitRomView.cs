/*
 * Declares a Rom view whose Initialize takes an IVisitData and an optional jointName defaulting to
 * "", and which raises OnUpdate.
 */
using System;

namespace ZendeTor
{
    public interface IVisitRomView
    {
        IVisitSummaryView VisitSummary { get; set; }
        event EventHandler<VisitControlEventArgs> OnHasTitle;
        event EventHandler OnUpdate;

        void Complete();
        void Initialize(IVisitData vd, string jointName = "");
        void ReturnToMain();
    }
}
