/*
 * One statement batch header: who created it and when, the statement date, the covered date range,
 * the payment due date, a description and a settings string.
 */
namespace CydeVo.Model
{
    using System;

    public class StatementBatch
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public DateTime StatementDate { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime PmtDueDate { get; set; }
        public string Description { get; set; }
        public string Settings { get; set; }
    }
}
