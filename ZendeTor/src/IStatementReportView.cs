/*
 * Declares a report view with two Initialize overloads: one takes separate print and portal
 * XtraReports, the other a print report and a portal flag. SendToFileVault takes a report with
 * category, patient, entity-tree and date values and returns an int.
 */
using System;
using DevExpress.XtraReports.UI;
namespace ZendeTor {
    public interface IStatementReportView {
        event EventHandler OnBack;
        event EventHandler<BoolEventArgs> OnPrintIt;
        event EventHandler OnPortal;
        void Initialize(XtraReport rptPrint, XtraReport rptPortal);
        void Initialize(XtraReport rptPrint, bool canPortal);
        void PrintIt();
        void StatementsPrinted();
        void StatementsSentToPortal();
		int SendToFileVault(XtraReport Rpt, int categoryId, int patientId, int defaultEntityTreeId, DateTime fileDate);
    }
}
