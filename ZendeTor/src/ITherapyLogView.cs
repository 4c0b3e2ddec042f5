/*
 * Declares a disposable view whose Initialize defaults to a null visit date, ID 0, IsReadOnly
 * false, an empty ReturnTo and a visible toolbar, with Start called separately.
 */
using CydeVo;
using System;
namespace ZendeTor {
	public interface ITherapyLogView : IDisposable {
		int SingleTherapyLogID { get; }
		void Initialize(IEhrDataAccess data, DateTime? VisitDate = default, int TherapyLogID = 0, bool IsReadOnly = false, string ReturnTo = "", bool ToolbarVisible = true);
		void Start();
		event EventHandler OnComplete;
		event EventHandler<TextEventArgs> OnReturnTo;
	}
}
