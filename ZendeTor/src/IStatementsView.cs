/*
 * Declares the statements host view contract. It has filter and option properties for a statement
 * run, message and yes/no prompts, and Load and Hide pairs for the summary, charge, report,
 * processing and hold sub-views. Each Load method receives handler delegates alongside the
 * sub-view's data, so the caller supplies the event routing. The process and print/portal methods
 * have the same signatures as those on IStatementSummaryView and IStatementReportView.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
namespace ZendeTor {
	public interface IStatementsView {
		#region Events
		event EventHandler<BoolEventArgs> OnGetStatementData;
		event EventHandler OnLoadSummary;
		event EventHandler<StatementChargeEventArgs> OnLoadHoldView;
		#endregion

		#region Properties
		bool AllChg { get; set; }
		List<CaseTypeFinCat> CaseTypes { get; set; }
		string CaseTypeDescription { get; }
		int Collections { get; set; }
		DateTime DateFrom { get; set; }
		DateTime DateTo { get; set; }
		bool NoChg { get; set; }
		/// <summary>
		/// PatientID, CaseTypeDescription and LogIt are read-only here; the other run options can
		/// be set by the caller.
		/// </summary>
		int PatientID { get; }
		bool PendIns { get; set; }
		DateTime PmtDueDate { get; set; }
		DateTime StatementDate { get; set; }
		bool ZeroChg { get; set; }
		string StmtMsg { get; set; }
		bool LogIt { get; }
		#endregion

		#region Methods

		void DisplayMsg(string msg, string title);
		bool GetYesNo(string question, string title);
		void SetStatus(string msg);

		#region Batch Methods
		void Run();

		void HideSummaryView();
		/// <summary>
		/// The two overloads differ only by a leading PatientID.
		/// </summary>
		void Initialize(StatementSettings settings);
		void Initialize(int PatientID, StatementSettings settings);
		/// <summary>
		/// Takes eleven handlers whose delegate types match the like-named events on
		/// IStatementSummaryView.
		/// </summary>
		void LoadSummaryView(EventHandler SummaryView_OnClose, EventHandler<IdAndValueEventArgs> SummaryView_OnNotesUpdated, EventHandler SummaryView_OnRefresh, EventHandler<IntEventArgs> SummaryView_OnPrintCountChanged, EventHandler<IntEventArgs> SummaryView_OnNext, EventHandler<LoadStmtChargeEventArgs> SummaryView_OnLoadCharges, EventHandler<IntEventArgs> SummaryView_OnPreviewStatement, EventHandler<StatementBatchReportEventArgs> SummaryView_OnSave, EventHandler SummaryView_OnPrintReport, EventHandler<IdAndBoolEventArgs> SummaryView_OnUpdateCollections, EventHandler<IntEventArgs> SummaryView_OnHold);
		void ShowSummaryView(DateTime StatementDate, List<StatementSummaryPatient> summaries, List<StatementBatchPatient> runnable);
		void ReloadSummaryViewData(List<StatementSummaryPatient> summaries, bool initSave);
		/// <summary>
		/// The handler types are a grid popup-menu show, a popup tool click and a plain refresh.
		/// </summary>
		void LoadChargeView(int patientId, string name, List<LedgerCharge> charges, EventHandler<GridMenuEventArgs> ChargeView_OnShowPopupMenu, EventHandler<GridMenuToolClickEventArgs> ChargeView_OnPopupMenuToolClick, EventHandler ChargeView_OnRefreshData);
		void RefreshChargeData(List<LedgerCharge> charges);
		void RefreshCharges(List<int> chargeIds);
		void StartChargeViewRefresh();
		void LoadReportView(XtraReport rpt, EventHandler ReportView_OnBack);
		void HideReportView();
		/// <summary>
		/// The two overloads mirror the two IStatementReportView.Initialize shapes. Their back,
		/// print and portal handlers have the types of that view's OnBack, OnPrintIt and OnPortal.
		/// </summary>
		void LoadProcessingView(XtraReport rptPrint, XtraReport rptPortal, EventHandler ProcessingView_OnBack, EventHandler<BoolEventArgs> ProcessingView_OnPrint, EventHandler ProcessingView_OnPortal);
		void LoadProcessingView(XtraReport rptPrint, bool canPortal, EventHandler ProcessingView_OnBack, EventHandler<BoolEventArgs> ProcessingView_OnPrint, EventHandler ProcessingView_OnPortal);
		void HideProcessingView();
		/// <summary>
		/// The dates come in the order DateTo, then LastStatementDate, the reverse of
		/// IStatementChargesView.Initialize. The refresh and hold handler types match that view's
		/// OnRefresh and OnHold.
		/// </summary>
		void LoadHoldView(DateTime DateTo, DateTime LastStatementDate, EventHandler HoldView_OnBack, EventHandler<StatementChargeEventArgs> HoldView_OnRefresh, EventHandler<StatementChargeEventArgs> HoldView_OnHold);
		void HideHoldView();
		void LoadOnHoldData(List<StatementCharge> charges);
		#endregion

		#region Process Methods
		List<int> GetPrintIds(int printCount);
		List<int> GetPortalIds();
		List<int> GetPrinted();
		List<int> GetSentToPortal();
		void UpdatePrinted(List<int> patientIds);
		void UpdateSentToPortal(List<int> patientIds);
		#endregion Process Methods
		void PrintIt();
		void StatementsPrinted();
		void StatementsSentToPortal();
		int SendToFileVault(XtraReport Rpt, int categoryId, int patientId, int defaultEntityTreeId, DateTime fileDate);

		#endregion
	}
}
