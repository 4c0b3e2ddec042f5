/*
 * Shows an insurance cost summary whose value labels are filled by the caller through write-only
 * string properties, so any formatting such as currency happens before a value is assigned.
 * Clicking either button flips its flag and swaps its image between a checked and an empty square.
 */
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.CareCalc
{
	public partial class CareCalcSummaryIns : UserControl
	{
		#region Properties
		/// <summary>
		/// Both flags start true; the caller reads them back to learn what the user left checked.
		/// </summary>
		public bool IncludeMaximum { get; set; } = true;
		public bool IncludeDmpoOnly { get; set; } = true;
		#endregion

		#region Constructors
		public CareCalcSummaryIns()
		{
			InitializeComponent();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Call this after setting the flags so each button image matches its flag.
		/// </summary>
		public void Initialize()
		{
			MaximumButton.SetButtonImage(IncludeMaximum ? Properties.Resources.check_square : Properties.Resources.square);
			DmpoButton.SetButtonImage(IncludeDmpoOnly ? Properties.Resources.check_square : Properties.Resources.square);
		}
		#endregion

		#region Public Properties
		public string Carrier
		{
			set { CarrierLabel.Text = value; }
		}

		public string DedRem
		{
			set { DedRemLabel.Text = value; }
		}

		public string Copay
		{
			set { CopayLabel.Text = value; }
		}

		public string Coins
		{
			set { CoinsLabel.Text = value; }
		}

		public string Max
		{
			set { MaxLabel.Text = value; }
		}

		public string PriPmt
		{
			set { PriPmtLabel.Text = value; }
		}

		public string DedApp
		{
			set { DedAppLabel.Text = value; }
		}

		public string CoApp
		{
			set { CoappLabel.Text = value; }
		}

		public string AddExp
		{
			set { AddExpLabel.Text = value; }
		}

		public string Tax
		{
			set { TaxLabel.Text = value; }
		}

		public string PatResp
		{
			set { PatRespLabel.Text = value; }
		}

		/// <summary>
		/// Replaces the "DMPO" token in both description labels, so "Plan A" turns "DMPO Only" into
		/// "Plan A Only"; after that the token is gone, and a later set changes nothing unless the
		/// earlier value contained "DMPO".
		/// </summary>
		public string DmpoDescription
		{
			set
			{
				InsDmpoDescriptionLabel.Text = InsDmpoDescriptionLabel.Text.Replace("DMPO", value);
				DmpoOnlyDescriptionLabel.Text = DmpoOnlyDescriptionLabel.Text.Replace("DMPO", value);
			}
		}

		public string InsDmpo
		{
			set { InsDmpoLabel.Text = value; }
		}

		public string DmpoOnly
		{
			set { DmpoOnlyLabel.Text = value; }
		}

		public string CashOnly
		{
			set { CashOnlyLabel.Text = value; }
		}
		#endregion

		#region Events
		private void MaximumButton_Click(object sender, EventArgs e)
		{
			IncludeMaximum = !IncludeMaximum;
			MaximumButton.SetButtonImage(IncludeMaximum ? Properties.Resources.check_square : Properties.Resources.square);
		}

		private void DmpoButton_Click(object sender, EventArgs e)
		{
			IncludeDmpoOnly = !IncludeDmpoOnly;
			DmpoButton.SetButtonImage(IncludeDmpoOnly ? Properties.Resources.check_square : Properties.Resources.square);
		}
		#endregion
	}
}
