/*
 * Declares nested helper types for BillingView: a state enum, plain holders for combinations of
 * entity, bill-type and EDI-setup IDs, invoice-claim records, and delegate signatures that take a
 * progress value, a status string or a grid row. The holders have no logic; they only keep the
 * values passed in or set later.
 */
using CydeVo;
using ZendeTor;

using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Billing
{
    public partial class BillingView : UserControl, IBillingView
	{
		#region "Private Members"

		private enum BillState
		{
			/// <summary>
			/// Def is set to -1, below Idle at 0; the members after Idle count up from there, so
			/// Claims is 1 and Rollback is 5.
			/// </summary>
			Def = -1,
			Idle = 0,
			Claims,
			EDI,
			EDIFile,
			Waiting,
			Rollback
		}

		private class ListType
		{
			public ListType(int entity, int billtype, int edisetup)
			{
				this.EntityID = entity;
				this.BillTypeID = billtype;
				this.EDISetupID = edisetup;
			}

			public int EntityID { get; set; }
			public int BillTypeID { get; set; }
			public int EDISetupID { get; set; }
		}

		private class InvClm
		{
			public InvClm(int entID, int b_typeID, int edi_setID, int bill_toID, int invID, int clm_id, int carrID)
			{
				this.EntityID = entID;
				this.BillTypeID = b_typeID;
				this.EDISetupID = edi_setID;
				this.BillToID = bill_toID;
				this.InvoiceID = invID;
				this.ClmID = clm_id;
				this.CarrierID = carrID;
			}

			public int EntityID { get; set; }
			public int BillTypeID { get; set; }
			public int EDISetupID { get; set; }
			public int BillToID { get; set; }
			public int InvoiceID { get; set; }
			public int ClmID { get; set; }
			public int CarrierID { get; set; }
			/// <summary>
			/// HasDef is not a constructor argument, so it stays false until it is assigned.
			/// </summary>
			public bool HasDef { get; set; }
		}

		private class Clm
		{
			public Clm(int invID, int cID, BillTo billT)
			{
				this.InvoiceID = invID;
				this.ClmID = cID;
				// Here BillToID holds a BillTo value, while InvClm keeps BillToID as an int.
				this.BillToID = billT;
			}

			public int InvoiceID { get; set; }
			public int ClmID { get; set; }
			public BillTo BillToID { get; set; }
			/// <summary>
			/// ClaimID is separate from ClmID and is not set by the constructor, so it is 0 until
			/// assigned.
			/// </summary>
			public int ClaimID { get; set; }
		}

		private delegate void SetStatusBarProgDelegate(int value);
		private delegate void SetStatusBarStatusDelegate(string status);
		private delegate void ClearRowDefDelegate(UltraGridRow TheRow);
		private delegate void SetRowDefDelegate(UltraGridRow ChgRow, string def_desc);

        #endregion
    }
}
