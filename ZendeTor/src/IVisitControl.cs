/*
 * Contract for a visit screen: a settable summary view plus return and complete actions.
 */
using CydeVo.Model;

namespace ZendeTor
{
    public interface IVisitControl
    {
        IVisitSummaryView VisitSummary { get; set; }

        void ReturnToMain();
        void Complete();
    }
}
