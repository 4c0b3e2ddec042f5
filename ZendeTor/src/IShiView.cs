/*
 * Declares a view contract around a Shin object. Initialize receives data access, the Shin and two
 * flags, and GetShi returns a Shin. Settable flags and the save, complete, graph and show-all
 * events report the outcome.
 */
using System;
using CydeVo;
using CydeVo.Model;
namespace ZendeTor {
	public interface IShiView {
		bool Xray { get; }
		bool Cancelled { get; set; }
		bool CanClose { get; set; }
		bool Deleted { get; set; } // True if this Shi was deleted
		bool Graph { get; set; }
		int ShinID { get; }
		event EventHandler OnSave;
		event EventHandler OnComplete;
		event EventHandler OnGraph;
		event EventHandler OnShowAll;
		void CloseControl();
		void Initialize(IEhrDataAccess db, Shin shi, bool has_exam, bool SaveVisible);
		Shin GetShi();
	}
}
