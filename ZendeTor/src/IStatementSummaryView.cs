/*
 * Declares the statement summary view contract. It is initialized with a statement date, runnable
 * batch patients and a print count, then filled with summary patients. It raises events for
 * navigation, preview, notes, holds, collections and saving. The process methods return and update
 * lists of patient IDs for printing and portal delivery.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CydeVo;

namespace ZendeTor {
	public interface IStatementSummaryView {
		#region Events
		event EventHandler OnClose;
		event EventHandler<LoadStmtChargeEventArgs> OnLoadCharges;
		event EventHandler<IntEventArgs> OnNext;
		event EventHandler<IdAndValueEventArgs> OnNotesUpdated;
		event EventHandler<IntEventArgs> OnPreviewStatement;
		event EventHandler OnRefresh;
		event EventHandler OnReload;
		event EventHandler<IntEventArgs> OnPrintCountChanged;
		event EventHandler<StatementBatchReportEventArgs> OnSave;
		event EventHandler OnPrintReport;
		event EventHandler<IdAndBoolEventArgs> OnUpdateCollections;
		event EventHandler<IntEventArgs> OnHold;
		#endregion

		#region Properties
		bool DisplayingOther { get; }
		#endregion

		#region Methods
		List<int> GetPatientIds(string key);
		/// <summary>
		/// Takes a grid row with color and tooltip strings, while UnhighlightRow takes only the
		/// row.
		/// </summary>
		void HighlightRow(UltraGridRow aRow, string hiColor, string toolTip);
		void Initialize(DateTime statementDate, List<StatementBatchPatient> runnable, int printCount);
		/// <summary>
		/// Accepts any WinForms Control to host.
		/// </summary>
		void LoadControl(Control ctrl);
		void LoadData(List<StatementSummaryPatient> summaries);
		void UnhighlightRow(UltraGridRow aRow);
		#region Batch Template
		void Save();
		#endregion Batch Template
		#region Process Methods
		/// <summary>
		/// Takes a print count and returns patient IDs; GetPortalIds takes no count.
		/// </summary>
		List<int> GetPrintIds(int printCount);
		List<int> GetPortalIds();
		List<int> GetPrinted();
		List<int> GetSentToPortal();
		void UpdatePrinted(List<int> patientIds);
		void UpdateSentToPortal(List<int> patientIds);
		#endregion Process Methods

		#endregion
	}
}
