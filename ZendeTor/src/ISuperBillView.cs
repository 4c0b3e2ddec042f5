/*
 * Declares a view initialized from IVisitData, with CanClose and IsComplete flags, completion and
 * navigation events, and a ContinueLoading method separate from Initialize.
 */
using System;
namespace ZendeTor
{
	public interface ISuperBillView
	{
		bool CanClose { get; set; }
		bool IsComplete { get; set; }
		event EventHandler OnComplete;
		event EventHandler OnDashboard;
		event EventHandler OnNext;
		event EventHandler OnRefresh;
		event EventHandler OnSign;
		
		void CloseControl();
		void ContinueLoading();
		void Initialize(IVisitData vd);
	}
}
