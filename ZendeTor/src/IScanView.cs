/*
 * Declares a disposable view contract for image transfers. It has hooks before and after all
 * transfers and before and after each single transfer, and OnPostTransfer receives a Bitmap and an
 * info string and returns a bool. It also has callbacks for a cancelled transfer, a transfer error
 * and the source UI closing.
 */
using System;
using System.Drawing;

namespace ZendeTor {
	public interface IScanView : IDisposable {
		int CategoryId { get; }
		int DefaultEntityTreeID { get; }
		int EntityTreeID { get; }
		byte[] FileBytes { get; }
		bool IfGetExtImageInfo { get; }
		bool IfGetImageInfo { get; }
		string Key { get; }
		string SaveType { get; }
		event EventHandler OnSave;
		void Initialize();
		void Initialize(string key, int categoryId, int defaultEntityTreeId, int entityTreeId);
		void OnPostAllTransfers();
		bool OnPostTransfer(Bitmap bit, string info);
		void OnPreAllTransfers();
		bool OnPreTransfer();
		void OnSourceUIClose();
		void OnTransferCancelled();
		void OnTransferError();
	}
}
