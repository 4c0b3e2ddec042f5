/*
 * Edits one visit's adjustment record held in Ct: its comma-joined Locations, its Extremity JSON
 * and its Custom text. The Diversified, Gonstead, generic-region and permanent-listing tabs all
 * route through AddLocation and RemoveLocation. Each change rewrites Ct, raises OnValueChanged,
 * then LoadValues refreshes the read-only summary and CheckValues re-syncs tab icons, button
 * colours and enabled states. Initialize must run before anything else, because Ct and Extremities
 * stay null until then. The permanent listings text is reported separately through
 * OnListingsChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CydeVo;
using ZendeTor;
using CydeVo.Model;
using ZendeTor.Images;
using Infragistics.Win;

namespace NorroTra.Modules.EhrVisit {
	public partial class AdjustmentView : UserControl {

		#region Initialize Methods

		public AdjustmentView() {
			InitializeComponent();
		}

		/// <summary>
		/// Wires the child views to Ct, builds one region button per database region plus a leading
		/// empty entry and "Other", and creates the extremity view.
		/// </summary>
		public void Initialize(IVisitData vd, VisitObvetro ct, string listings) {
			Ct = ct;
			PromptLabel.Text = $"{ct.Name} listings for this visit";
			Diversified.Initialize(false);
			Diversified.OnAddItem += Diversified_OnAddItem;
			Diversified.OnRemoveItem += Diversified_OnRemoveItem;
			Gonstead.Initialize();
			Gonstead.OnAddItem += Gonstead_OnAddItem;
			ListingsEditor.Text = listings;
			LoadValues();
			List<IdAndName> regions = vd.Db.GetObveTroRegions();
			List<string> regionNames = new List<string> { "" };
			foreach (IdAndName reg in regions) {
				regionNames.AddToList(reg.Name, true);
			}
			regionNames.AddToList("Other", true);
			int col = 0;
			int row = 0;
			int bi = 1;
			// Removes the designer's placeholder buttons so that only the database-driven buttons
			// remain; CheckValues casts every child here to UltraButton.
			RegionPanel.ClientArea.Controls.Clear();
			foreach (string nr in regionNames) {
				var btn = new UltraButton {
					Name = $"btn{bi++}",
					Size = new Size(139, 35),
					Text = nr
				};
				btn.Click += RegionButton_Click;
				RegionPanel.ClientArea.Controls.Add(btn);
				btn.GetTextSize(btn.Text);
				col++;
				if (col > 4) {
					row++;
					col = 0;
				}
			}

			List<string> extremities = vd.Db.GetBodyRegionList(7);
			List<string> extNames = new List<string>();
			foreach (string nr in extremities) {
				extNames.AddToList(nr, true);
			}
			Extremities = new ExtremityAdjView();
			TabMain.Tabs["ex"].TabPage.Controls.Add(Extremities);
			Extremities.Dock = DockStyle.Fill;
			Extremities.Initialize(vd);
			Extremities.OnValueChanged += Extremities_ValueChanged;
			// Must come after Extremities is created, because CheckValues calls
			// Extremities.LoadData.
			CheckValues(true);

			// The tab chosen here replaces whatever CheckValues(true) just selected; an
			// "Extremity" record shows only the extremities tab.
			if (ct.Name == "Extremity") {
				ValuePanel.Visible = false;
				CustomPanel.Visible = false;
				foreach (var tb in TabMain.Tabs) {
					if (tb.Key != "ex") { tb.Visible = false; }
				}
				TabMain.SelectedTab = TabMain.Tabs["ex"];
			} else {
				TabMain.SelectedTab = TabMain.Tabs["div"];
			}
		}

		#endregion

		#region Events

		public event EventHandler<ObvetroEventArgs> OnValueChanged;
		public event EventHandler<TextEventArgs> OnListingsChanged;
		public event EventHandler OnShowWaitCursor;
		public event EventHandler OnShowDefaultCursor;
		#endregion

		#region Methods

		public int CtID {
			get {
				if (Ct != null) { return Ct.ID; }
				return 0;
			}

			// Dereferences Ct, so the setter needs Initialize to have run, unlike the getter,
			// which falls back to 0.
			set { Ct.ID = value; }
		}

		private VisitObvetro Ct { get; set; }
		private bool HasLocations => Ct.Locations.Length + Ct.Extremity.Length > 0;
		private string TempValues { get; set; }

		/// <summary>
		/// The summary joins the plain locations with the list decoded from the Extremity string.
		/// </summary>
		private void LoadValues() {
			List<string> listvals = new List<string>();
			listvals.AddRange(Ct.Locations.RemoveCommas());
			if (Ct.Extremity.Length > 0) {
				listvals.AddRange(Ct.Extremity.GetObvetroExtremityList());
			}
			ValuesEditor.Text = listvals.AddCommas();
			CustomEditor.Text = Ct.Custom;
			UndoButton.Enabled = Ct.Locations.Length > 0;
		}

		private void AddLocation(string value) {
			List<string> locs = Ct.Locations.RemoveCommas();
			locs.AddToList(value, true);
			Ct.Locations = locs.AddCommas();
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
		}

		private void AddLocation(List<string> value) {
			List<string> locs = Ct.Locations.RemoveCommas();
			locs.AddToList(value, true);
			Ct.Locations = locs.AddCommas();
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
		}

		/// <summary>
		/// Removes every case-insensitive match, walking backwards so that RemoveAt never shifts an
		/// index not yet visited; removing "C1" from C1,c1,T2 leaves T2.
		/// </summary>
		private void RemoveLocation(string value) {
			List<string> locs = Ct.Locations.RemoveCommas();
			for (int i = locs.Count - 1; i >= 0; i += -1) {
				if (locs[i].ToLower() == value.ToLower()) {
					locs.RemoveAt(i);
				}
			}
			Ct.Locations = locs.AddCommas();
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
		}

		/// <summary>
		/// firstTab starts at "perm" and is overwritten in the order div, ex, gen, while gon only
		/// wins when nothing earlier matched. If div and a generic button both match, "gen" is
		/// selected. Each tab's icon ends up marking whether that tab had a match.
		/// </summary>
		private void CheckValues(bool init = false) {
			var locs = Ct.Locations.RemoveCommas().ToList();
			var firstTab = "perm";
			//specifics
			if (Diversified.LoadValues(locs)) {
				firstTab = "div";
			}
			TabMain.Tabs["div"].Appearance.Image = firstTab == "div" ? Methods.GetAppImage(Fa.Lens_Search) : null;

			//extremities
			if (Extremities.LoadData(Ct.Extremity)) {
				firstTab = "ex";
			}
			TabMain.Tabs["ex"].Appearance.Image = firstTab == "ex" ? Methods.GetAppImage(Fa.Lens_Search) : null;

			//gonstead
			if (Gonstead.LoadValues(locs)) {
				firstTab = firstTab == "perm" ? "gon" : firstTab;
				TabMain.Tabs["gon"].Appearance.Image = Methods.GetAppImage(Fa.Lens_Search);
			} else {
				TabMain.Tabs["gon"].Appearance.Image = null;
			}

			//generic
			foreach (Control ctl in RegionPanel.ClientArea.Controls) {
				((UltraButton)ctl).SetBackColor(Color.Gainsboro);
				foreach (string loc in locs) {
					if (ctl.Text.ToLower() == loc.ToLower()) {
						((UltraButton)ctl).SetBackColor(Color.Yellow);
						firstTab = "gen";
					}
				}
			}
			TabMain.Tabs["gen"].Appearance.Image = firstTab == "gen" ? Methods.GetAppImage(Fa.Lens_Search) : null;
			SelectListingsButton.Enabled = ListingsEditor.Text.Trim().Length > 0;
			ClearListingsButton.Enabled = ListingsEditor.Text.Trim().Length > 0;
			PermanentButton.Enabled = HasLocations;
			ClearAllButton.Enabled = HasLocations;
			UndoButton.Enabled = HasLocations;

			// The tab is only switched on the first load, so later edits never move the user away
			// from the current tab.
			if (init) {
				TabMain.SelectedTab = TabMain.Tabs[firstTab];
			}
		}
		#endregion

		#region Control Events

		/// <summary>
		/// The button colour set by CheckValues is the selection state: clicking a yellow button
		/// removes its location, and clicking a grey one adds it.
		/// </summary>
		private void RegionButton_Click(object sender, EventArgs e) {
			if (((UltraButton)sender).Text == "Other") {
				string txt = Methods.GetValue("Enter Region", "Enter a region name for " + Ct.Name, "", 50);
				// An empty entry from the prompt adds nothing.
				if (txt.Length > 0) {
					AddLocation(txt);
				}
			} else if (((UltraButton)sender).GetBackColor() == Color.Yellow) {
				RemoveLocation(((UltraButton)sender).Text);
			} else {
				AddLocation(((UltraButton)sender).Text);
			}
		}

		/// <summary>
		/// Clears the extremities as well as the locations; the cursor events bracket the whole
		/// refresh.
		/// </summary>
		private void ClearAllButton_Click(object sender, EventArgs e) {
			OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
			Ct.Locations = "";
			Ct.Extremity = "";
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
			OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
		}

		private void UndoButton_Click(object sender, EventArgs e) {
			OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
			List<string> locations = Ct.Locations.RemoveCommas();
			// RemoveLocation drops every match, so undoing the last entry "T2" from T2,L1,T2
			// leaves only L1.
			if (locations.Count > 0) {
				RemoveLocation(locations[locations.Count - 1]);
			}
			OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Only the custom text changes, so no LoadValues or CheckValues refresh follows.
		/// </summary>
		private void CustomClearButton_Click(object sender, EventArgs e) {
			CustomEditor.Text = "";
			Ct.Custom = "";
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
		}

		/// <summary>
		/// Merges the saved permanent listings into this visit's locations.
		/// </summary>
		private void SelectListingsButton_Click(object sender, EventArgs e) {
			AddLocation(ListingsEditor.Text.RemoveCommas());
		}

		private void Diversified_OnAddItem(object sender, TextEventArgs e) {
			AddLocation(e.Value);
		}

		private void Diversified_OnRemoveItem(object sender, TextEventArgs e) {
			RemoveLocation(e.Value);
		}

		private void Extremities_ValueChanged(object sender, NameAndLeftRightEventArgs e) {
			// The extremity view's values are stored on Ct as JSON.
			Ct.Extremity = JsonHelpers.ToJson(e.Values);
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
		}

		private void Gonstead_OnAddItem(object sender, TextEventArgs e) {
			AddLocation(e.Value);
		}

		private void PermanentButton_Click(object sender, EventArgs e) {
			// Copies the current visit locations into the permanent listings and reports them to
			// the host.
			ListingsEditor.Text = Ct.Locations;
			OnListingsChanged?.Invoke(this, new TextEventArgs(ListingsEditor.Text));
			CheckValues(false);
		}

		/// <summary>
		/// Raised on every leave, even when the text is unchanged.
		/// </summary>
		private void ListingsEditor_Leave(object sender, EventArgs e) {
			OnListingsChanged?.Invoke(this, new TextEventArgs(ListingsEditor.Text));
			CheckValues(false);
		}

		private void ClearListingsButton_Click(object sender, EventArgs e) {
			ListingsEditor.Text = "";
			OnListingsChanged?.Invoke(this, new TextEventArgs(""));
			CheckValues(false);
		}

		private void CustomEditor_Leave(object sender, EventArgs e) {
			// TempValues is the snapshot taken on Enter, so an unedited field raises no change.
			if (TempValues != null && TempValues == CustomEditor.Text) { return; }
			Ct.Custom = CustomEditor.Text;
			OnValueChanged?.Invoke(this, new ObvetroEventArgs(Ct));
			LoadValues();
			CheckValues(false);
		}

		private void CustomEditor_Enter(object sender, EventArgs e) {
			TempValues = CustomEditor.Text;
		}
		#endregion
	}
}
