/*
 * Shows a set of buttons that each carry a text tag, and reports the tag of a clicked button to
 * listeners through the OnAddItem event. Initialize must be called after construction to hook each
 * button's Click to Button_Click, which checks the tag and raises the event. LoadValues takes
 * entries already chosen, re-enables the nested controls, then disables each button whose tag
 * starts with the leading words of an entry, so those buttons cannot be picked again. Both walks
 * reach only controls sitting inside the control's direct children, one level down, such as
 * buttons placed in a layout panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
	public partial class Gonstead : UserControl
	{
		/// <summary>
		/// Holds designer-created components; Dispose releases it only when disposing and the
		/// container is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The methods of this class never touch these buttons by field name; they find them by
		/// walking Controls, so a button's Tag, not its field, decides what it adds and what
		/// LoadValues disables.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnT3PRS;
		private Infragistics.Win.Misc.UltraGridBagLayoutPanel pnlT1;
		private Infragistics.Win.Misc.UltraLabel UltraLabel12;
		private Infragistics.Win.Misc.UltraButton btnT1PRS;
		private Infragistics.Win.Misc.UltraLabel UltraLabel11;
		private Infragistics.Win.Misc.UltraButton btnT1PRI;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Infragistics.Win.Misc.UltraButton btnT2PRS;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Infragistics.Win.Misc.UltraButton btnT6PL;
		private Infragistics.Win.Misc.UltraLabel UltraLabel8;
		private Infragistics.Win.Misc.UltraButton btnT6PR;
		private Infragistics.Win.Misc.UltraLabel UltraLabel7;
		private Infragistics.Win.Misc.UltraButton btnT2PRI;
		private Infragistics.Win.Misc.UltraButton btnT5PL;
		private Infragistics.Win.Misc.UltraButton btnT5PR;
		private Infragistics.Win.Misc.UltraButton btnT3PRI;
		private Infragistics.Win.Misc.UltraButton btnT4PRS;
		private Infragistics.Win.Misc.UltraButton btnT4PL;
		private Infragistics.Win.Misc.UltraButton btnT4PR;
		private Infragistics.Win.Misc.UltraButton btnT4PRI;
		private Infragistics.Win.Misc.UltraButton btnT5PRS;
		private Infragistics.Win.Misc.UltraButton btnT3PL;
		private Infragistics.Win.Misc.UltraButton btnT3PR;
		private Infragistics.Win.Misc.UltraButton btnT6p;
		private Infragistics.Win.Misc.UltraButton btnT5PRI;
		private Infragistics.Win.Misc.UltraButton btnT5p;
		private Infragistics.Win.Misc.UltraButton btnT4p;
		private Infragistics.Win.Misc.UltraButton btnT6PRS;
		private Infragistics.Win.Misc.UltraButton btnT2p;
		private Infragistics.Win.Misc.UltraButton btnT6PLI;
		private Infragistics.Win.Misc.UltraButton btnT3p;
		private Infragistics.Win.Misc.UltraButton btnT6PLS;
		private Infragistics.Win.Misc.UltraButton btnT1PL;
		private Infragistics.Win.Misc.UltraButton btnT5PLI;
		private Infragistics.Win.Misc.UltraButton btnT1PR;
		private Infragistics.Win.Misc.UltraButton btnT5PLS;
		private Infragistics.Win.Misc.UltraButton btnT6PRI;
		private Infragistics.Win.Misc.UltraButton btnT4PLI;
		private Infragistics.Win.Misc.UltraButton btnT1p;
		private Infragistics.Win.Misc.UltraButton btnT4PLS;
		private Infragistics.Win.Misc.UltraButton btnT2PR;
		private Infragistics.Win.Misc.UltraButton btnT3PLI;
		private Infragistics.Win.Misc.UltraButton btnT2PL;
		private Infragistics.Win.Misc.UltraButton btnT3PLS;
		private Infragistics.Win.Misc.UltraButton btnT1PLS;
		private Infragistics.Win.Misc.UltraButton btnT2PLI;
		private Infragistics.Win.Misc.UltraButton btnT1PLI;
		private Infragistics.Win.Misc.UltraButton btnT2PLS;
		private Infragistics.Win.Misc.UltraButton btnC1ASRA;
		private Infragistics.Win.Misc.UltraGridBagLayoutPanel pnlC;
		private Infragistics.Win.Misc.UltraLabel UltraLabel20;
		private Infragistics.Win.Misc.UltraButton btnOcciputR;
		private Infragistics.Win.Misc.UltraLabel UltraLabel19;
		private Infragistics.Win.Misc.UltraLabel UltraLabel18;
		private Infragistics.Win.Misc.UltraButton btnC1ASRP;
		private Infragistics.Win.Misc.UltraLabel UltraLabel17;
		private Infragistics.Win.Misc.UltraButton btnC2PRS;
		private Infragistics.Win.Misc.UltraLabel UltraLabel16;
		private Infragistics.Win.Misc.UltraButton btnC7PLI;
		private Infragistics.Win.Misc.UltraLabel UltraLabel15;
		private Infragistics.Win.Misc.UltraButton btnOcciputL;
		private Infragistics.Win.Misc.UltraLabel UltraLabel14;
		private Infragistics.Win.Misc.UltraButton btnC7PLS;
		private Infragistics.Win.Misc.UltraLabel UltraLabel13;
		private Infragistics.Win.Misc.UltraButton btnC7PL;
		private Infragistics.Win.Misc.UltraButton btnC6PLI;
		private Infragistics.Win.Misc.UltraButton btnC7PR;
		private Infragistics.Win.Misc.UltraButton btnC6PLS;
		private Infragistics.Win.Misc.UltraButton btnC2PRI;
		private Infragistics.Win.Misc.UltraButton btnC5PLI;
		private Infragistics.Win.Misc.UltraButton btnC3PRS;
		private Infragistics.Win.Misc.UltraButton btnC5PLS;
		private Infragistics.Win.Misc.UltraButton btnC6PL;
		private Infragistics.Win.Misc.UltraButton btnC4PLI;
		private Infragistics.Win.Misc.UltraButton btnC6PR;
		private Infragistics.Win.Misc.UltraButton btnC4PLS;
		private Infragistics.Win.Misc.UltraButton btnC3PRI;
		private Infragistics.Win.Misc.UltraButton btnC3PLI;
		private Infragistics.Win.Misc.UltraButton btnC4PRS;
		private Infragistics.Win.Misc.UltraButton btnC3PLS;
		private Infragistics.Win.Misc.UltraButton btnC5PL;
		private Infragistics.Win.Misc.UltraButton btnC2PLI;
		private Infragistics.Win.Misc.UltraButton btnC5PR;
		private Infragistics.Win.Misc.UltraButton btnC2PLS;
		private Infragistics.Win.Misc.UltraButton btnC1ASLP;
		private Infragistics.Win.Misc.UltraButton btnC4PRI;
		private Infragistics.Win.Misc.UltraButton btnC1ASLA;
		private Infragistics.Win.Misc.UltraButton btnC5PRS;
		private Infragistics.Win.Misc.UltraButton btnC4PL;
		private Infragistics.Win.Misc.UltraButton btnC4PR;
		private Infragistics.Win.Misc.UltraButton btnC5PRI;
		private Infragistics.Win.Misc.UltraButton btnC6PRS;
		private Infragistics.Win.Misc.UltraButton btnC3PL;
		private Infragistics.Win.Misc.UltraButton btnC3PR;
		private Infragistics.Win.Misc.UltraButton btnC6PRI;
		private Infragistics.Win.Misc.UltraButton btnC7PRS;
		private Infragistics.Win.Misc.UltraButton btnC2PL;
		private Infragistics.Win.Misc.UltraButton btnC2PR;
		private Infragistics.Win.Misc.UltraButton btnC7PRI;
		private Infragistics.Win.Misc.UltraButton btnC2P;
		private Infragistics.Win.Misc.UltraButton btnC3P;
		private Infragistics.Win.Misc.UltraButton btnC7p;
		private Infragistics.Win.Misc.UltraButton btnC4P;
		private Infragistics.Win.Misc.UltraButton btnC6p;
		private Infragistics.Win.Misc.UltraButton btnC5P;
		private Infragistics.Win.Misc.UltraButton btnT7PRS;
		private Infragistics.Win.Misc.UltraGridBagLayoutPanel pnlT2;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.Misc.UltraLabel UltraLabel5;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.Misc.UltraButton btnT7PRI;
		private Infragistics.Win.Misc.UltraLabel UltraLabel3;
		private Infragistics.Win.Misc.UltraButton btnT12PL;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.Misc.UltraButton btnT12PR;
		private Infragistics.Win.Misc.UltraButton btnT8PRS;
		private Infragistics.Win.Misc.UltraButton btnT8PRI;
		private Infragistics.Win.Misc.UltraButton btnT11PL;
		private Infragistics.Win.Misc.UltraButton btnT11PR;
		private Infragistics.Win.Misc.UltraButton btnT9PRS;
		private Infragistics.Win.Misc.UltraButton btnT9PRI;
		private Infragistics.Win.Misc.UltraButton btnT10PL;
		private Infragistics.Win.Misc.UltraButton btnT10PR;
		private Infragistics.Win.Misc.UltraButton btnT10PRS;
		private Infragistics.Win.Misc.UltraButton btnT10PRI;
		private Infragistics.Win.Misc.UltraButton btnT9PL;
		private Infragistics.Win.Misc.UltraButton btnT9PR;
		private Infragistics.Win.Misc.UltraButton btnT11PRS;
		private Infragistics.Win.Misc.UltraButton btnT11PRI;
		private Infragistics.Win.Misc.UltraButton btnT8PL;
		private Infragistics.Win.Misc.UltraButton btnT8PR;
		private Infragistics.Win.Misc.UltraButton btnT12PRS;
		private Infragistics.Win.Misc.UltraButton btnT12PRI;
		private Infragistics.Win.Misc.UltraButton btnT7PL;
		private Infragistics.Win.Misc.UltraButton btnT7PR;
		private Infragistics.Win.Misc.UltraButton btnT7p;
		private Infragistics.Win.Misc.UltraButton btnT8p;
		private Infragistics.Win.Misc.UltraButton btnT9p;
		private Infragistics.Win.Misc.UltraButton btnT10p;
		private Infragistics.Win.Misc.UltraButton btnT11p;
		private Infragistics.Win.Misc.UltraButton btnT12p;
		private Infragistics.Win.Misc.UltraButton btnT7PLS;
		private Infragistics.Win.Misc.UltraButton btnT7PLI;
		private Infragistics.Win.Misc.UltraButton btnT8PLS;
		private Infragistics.Win.Misc.UltraButton btnT8PLI;
		private Infragistics.Win.Misc.UltraButton btnT9PLS;
		private Infragistics.Win.Misc.UltraButton btnT9PLI;
		private Infragistics.Win.Misc.UltraButton btnT10PLS;
		private Infragistics.Win.Misc.UltraButton btnT10PLI;
		private Infragistics.Win.Misc.UltraButton btnT11PLS;
		private Infragistics.Win.Misc.UltraButton btnT11PLI;
		private Infragistics.Win.Misc.UltraButton btnT12PLI;
		private Infragistics.Win.Misc.UltraButton btnT12PLS;
		private Infragistics.Win.Misc.UltraButton btnL1PRS;
		private Infragistics.Win.Misc.UltraGridBagLayoutPanel pnlL;
		private Infragistics.Win.Misc.UltraLabel UltraLabel27;
		private Infragistics.Win.Misc.UltraLabel UltraLabel25;
		private Infragistics.Win.Misc.UltraLabel UltraLabel26;
		private Infragistics.Win.Misc.UltraLabel UltraLabel24;
		private Infragistics.Win.Misc.UltraButton btnREX;
		private Infragistics.Win.Misc.UltraLabel UltraLabel23;
		private Infragistics.Win.Misc.UltraButton btnL1p;
		private Infragistics.Win.Misc.UltraLabel UltraLabel22;
		private Infragistics.Win.Misc.UltraButton btnRIN;
		private Infragistics.Win.Misc.UltraLabel UltraLabel21;
		private Infragistics.Win.Misc.UltraButton btnL1PLS;
		private Infragistics.Win.Misc.UltraButton btnRPI;
		private Infragistics.Win.Misc.UltraButton btnL1PLI;
		private Infragistics.Win.Misc.UltraButton btnRAS;
		private Infragistics.Win.Misc.UltraButton btnL1PL;
		private Infragistics.Win.Misc.UltraButton btnLEX;
		private Infragistics.Win.Misc.UltraButton btnL1PR;
		private Infragistics.Win.Misc.UltraButton btnLIN;
		private Infragistics.Win.Misc.UltraButton btnL1PRI;
		private Infragistics.Win.Misc.UltraButton btnLPI;
		private Infragistics.Win.Misc.UltraButton btnL2PLS;
		private Infragistics.Win.Misc.UltraButton btnLAS;
		private Infragistics.Win.Misc.UltraButton btnL2PRS;
		private Infragistics.Win.Misc.UltraButton btnL5PR;
		private Infragistics.Win.Misc.UltraButton btnRPIIN;
		private Infragistics.Win.Misc.UltraButton btnL5PL;
		private Infragistics.Win.Misc.UltraButton btnRasex;
		private Infragistics.Win.Misc.UltraButton btnL4PR;
		private Infragistics.Win.Misc.UltraButton btnL2p;
		private Infragistics.Win.Misc.UltraButton btnL4PL;
		private Infragistics.Win.Misc.UltraButton btnlasex;
		private Infragistics.Win.Misc.UltraButton btnL3PR;
		private Infragistics.Win.Misc.UltraButton btnLPIIN;
		private Infragistics.Win.Misc.UltraButton btnL3PL;
		private Infragistics.Win.Misc.UltraButton btnL2PLI;
		private Infragistics.Win.Misc.UltraButton btnL2PR;
		private Infragistics.Win.Misc.UltraButton btnL3PLS;
		private Infragistics.Win.Misc.UltraButton btnL2PL;
		private Infragistics.Win.Misc.UltraButton btnL3PLI;
		private Infragistics.Win.Misc.UltraButton btnL4PLS;
		private Infragistics.Win.Misc.UltraButton btnL4PLI;
		private Infragistics.Win.Misc.UltraButton btnL5PLS;
		private Infragistics.Win.Misc.UltraButton btnL5PLI;
		private Infragistics.Win.Misc.UltraButton btnS1PL;
		private Infragistics.Win.Misc.UltraButton btnLASIN;
		private Infragistics.Win.Misc.UltraButton btnLPIEX;
		private Infragistics.Win.Misc.UltraButton btnL2PRI;
		private Infragistics.Win.Misc.UltraButton btnL3PRS;
		private Infragistics.Win.Misc.UltraButton btnL3PRI;
		private Infragistics.Win.Misc.UltraButton btnL4PRS;
		private Infragistics.Win.Misc.UltraButton btnL4PRI;
		private Infragistics.Win.Misc.UltraButton btnSacrump;
		private Infragistics.Win.Misc.UltraButton btnL5p;
		private Infragistics.Win.Misc.UltraButton btnL5PRS;
		private Infragistics.Win.Misc.UltraButton btnL5PRI;
		private Infragistics.Win.Misc.UltraButton btnS1PR;
		private Infragistics.Win.Misc.UltraButton btnRASIN;
		private Infragistics.Win.Misc.UltraButton btnRPIEX;
		private Infragistics.Win.Misc.UltraButton btnL3p;
		private Infragistics.Win.Misc.UltraButton btnL4p;

		/// <summary>
		/// Builds the child controls but wires no click handling; Initialize has to follow before
		/// clicks raise OnAddItem.
		/// </summary>
		public Gonstead()
		{
			InitializeComponent();
		}

		public void Initialize()
		{
			// Walks two levels only: direct children, then their children. A button placed
			// straight on this control, or nested deeper than one panel, gets no handler.
			foreach (Control c1 in this.Controls) 
			{
				foreach (Control c2 in c1.Controls) 
				{
					// Matches on the simple type name, so labels and panels are skipped, and a
					// subclass of the button with a different name would also be skipped.
					if (c2.GetType().Name == "UltraButton") 
					{
						// Each call adds another handler, so calling Initialize twice makes one
						// click raise OnAddItem twice; it must run exactly once.
						c2.Click += new System.EventHandler(Button_Click);
					}
				}
			}
		}

		/// <summary>
		/// Raised with the clicked button's tag text; with no subscriber a click only runs the tag
		/// check.
		/// </summary>
		public event EventHandler<TextEventArgs> OnAddItem;

		/// <summary>
		/// Returns whether, among all buttons matched across all values, the last one visited has a
		/// tag exactly equal to its compare prefix; with an empty list it returns false and leaves
		/// every nested control enabled.
		/// </summary>
		public bool LoadValues(List<string> values)
		{
			bool rtVal = false;

			// Re-enables every grandchild, labels included, so disabling left by an earlier call
			// is cleared before the new values are applied.
			foreach (Control c1 in this.Controls) 
			{
				foreach (Control c2 in c1.Controls) 
				{
					c2.Enabled = true;
				}
			}

			// A null list, or a null entry in it, throws here or at Split; entries are processed
			// in list order and each one can only disable more buttons.
			foreach (string value in values) 
			{
				// Splits on single spaces, so two spaces in a row produce an empty part that still
				// counts toward the part total.
				List<string> parts = value.Split(' ').ToList();

				string compare;

				// Only an entry of exactly three words keeps two of them: "C2 PRS x" gives "C2 PRS
				// ", while "C2 PRS" (two words) or a four-word entry falls to the else branch and
				// gives "C2 ".
				if (parts.Count == 3) 
				{
					compare = parts[0] + " " + parts[1] + " ";
				}
				else 
				{
					// With one word kept, the prefix matches every button whose tag begins with
					// that word, so a short entry can disable a whole row of buttons.
					compare = parts[0] + " ";
				}

				foreach (Control c1 in this.Controls) 
				{
					foreach (Control c2 in c1.Controls) 
					{
						if (c2.GetType().Name == "UltraButton") 
						{
							// The trailing space in compare stops partial-word hits: prefix "T1 "
							// matches a tag "T1 PRS " but not "T12 PRS ". Buttons with a null Tag
							// are never disabled here.
							if (c2.Tag != null && c2.Tag.ToString().StartsWith(compare)) 
							{
								// Disabling is the only state change; the button stays visible and
								// its tag is not altered.
								c2.Enabled = false;
								// Overwritten on every match rather than combined, so if tags "T1
								// " and then "T1 PRS " both match prefix "T1 ", the result ends
								// false even though an exact match was seen; the visit order of
								// Controls decides the outcome.
								rtVal = c2.Tag.ToString() == compare;
							}
						}
					}
				}
			}

			// Reflects only that final comparison; disabled buttons are the real effect for
			// callers that ignore the return value.
			return rtVal;
		}

		#region Methods

		/// <summary>
		/// Handles clicks for every button hooked in Initialize; those are all UltraButton
		/// controls, so the cast holds for them.
		/// </summary>
		private void Button_Click(object sender, System.EventArgs e)
		{
			Infragistics.Win.Misc.UltraButton button = (Infragistics.Win.Misc.UltraButton)sender;
			string tag;

			// A null or empty tag is treated as a setup problem: it is logged with the button's
			// caption and no event is raised.
			if (button.Tag != null && button.Tag.ToString().Length > 0) 
			{
				tag = button.Tag.ToString();
			}
			else 
			{
				// Returning here means a click on an untagged button adds nothing and gives the
				// user no visible response beyond the log entry.
				Methods.LogError("Gonstead", "No tag on " + button.Text);
				return;
			}

			// The tag is passed on as is; the same text can later come back as an entry to
			// LoadValues, where its first one or two words pick the buttons to disable.
			OnAddItem?.Invoke(this, new TextEventArgs(tag));
		}

		#endregion

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base class
		/// release the child controls and handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
