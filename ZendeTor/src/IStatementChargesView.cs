/*
 * Declares a view that is initialized with a last statement date and an end date and filled with
 * StatementCharge items. It raises close, hold and refresh events.
 */
using System;
using System.Collections.Generic;
using CydeVo.Model;
namespace ZendeTor {
	public interface IStatementChargesView {
		#region Events
		event EventHandler OnClose;
		event EventHandler<StatementChargeEventArgs> OnHold;
		event EventHandler<StatementChargeEventArgs> OnRefresh;
		#endregion

		void Initialize(DateTime lastStatementDate, DateTime dateTo);
		void LoadData(List<StatementCharge> charges);
	}
}
