/*
 * Pairs one header with a patient list. The constructor creates both, so neither is null on a new
 * instance.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;
    public class StatementSummary
    {
        public StatementSummary()
        {
            Header = new StatementSummaryHeader();
            Patients = new List<StatementSummaryPatient>();
        }

        public StatementSummaryHeader Header { get; set; }
        public List<StatementSummaryPatient> Patients { get; set; }
    }
}
