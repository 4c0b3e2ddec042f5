#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using CydeVo;
using ZendeTor;
using CydeVo.Model;
using DockStyle = System.Windows.Forms.DockStyle;

#endregion // Using directives

namespace NorroTra.Modules.Notes

{
	public class HtmlEditViewLarge : System.Windows.Forms.UserControl
	{
		#region _partial

		#region Fields

		private class Saved
        {
			public Saved() { }
			public Saved(bool value, bool future) {
				Value = value;
				Future = future;
            }

			public bool Value { get; set; } = false;
			public bool Future { get; set; } = false;
        }

		#endregion // Fields

		#region Constructor

		public HtmlEditViewLarge()
		{
			InitializeComponent();

			//Initialize toolbar
			TbmMain.FormatToolbarManager(5);
			TbmMain.AddButtonTool("close", "Close", "close");
			TbmMain.AddButtonTool("save", "Save", "save");
			TbmMain.AddButtonTool("save_close", "Save && Close", "save");
			TbmMain.AddButtonTool("delete", "Delete", "delete");

			// Initialize HtmlEditor
			HtmlEditor = new HtmlView();
			MainPanel.Controls.Add(HtmlEditor);
			HtmlEditor.Dock = DockStyle.Fill;

			// Initialize PhGrid
			PhGrid = new PlaceholderGrid();
			SavedPhPanel.Controls.Add(PhGrid);
			PhGrid.Dock = DockStyle.Fill;
			PhGrid.OnInsertPlaceholder += new EventHandler<PhEventArgs>(PhGrid_OnInsertPlaceholder);
			PhGrid.OnSearchTextChanged += new EventHandler<TextEventArgs>(PhGrid_OnSearchTextChanged);
			PhGrid.OnSearchCleared += new EventHandler(PhGrid_OnSearchCleared);
		}

		#endregion // Constructor

		#region Events

		public event EventHandler<HtmlEventArgs> OnSaved;

		public event EventHandler<MicroNoteEventArgs> OnMicroNoteSaved;

		#endregion // Events

		#region Properties

		HtmlView HtmlEditor = null;
		PlaceholderGrid PhGrid = null;

		IUserInfo TheUser => Constants.TheUser;
        ILocationData MyLoc => TheUser.Location;
		NoteModule NoteModule { get; set; }
		MicroNote MicroNote { get; set; }
		bool IsMicroNote { get; set; } = false;
		int ID => IsMicroNote
			? (MicroNote == null) ? 0 : MicroNote.ID
			: (NoteModule == null) ? 0 : NoteModule.ID;
		List<NoteModulePlaceholder> NoteModulePlaceholders { get; set; }
		List<MicroNotePlaceholder> MicroNotePlaceholders { get; set; }

		#endregion // Properties

		#region Methods

		public void Initialize(bool showSave, bool showClose, bool showSaveAndClose, bool showDelete) {
			//Toolbar buttons
			TbmMain.SetToolVisible("save", showSave);
			TbmMain.SetToolVisible("close", showClose);
			TbmMain.SetToolVisible("save_close", showSaveAndClose);
			TbmMain.SetToolVisible("delete", showDelete);

			//HtmlEditor
			HtmlEditor.Initialize(false);
			HtmlEditor.HtmlToolbarVisible();
			HtmlEditor.OnPlaceholderClicked += new EventHandler<PhEventArgs>(HtmlEditor_OnPlaceholderClicked);
			HtmlEditor.OnHtmlChanged += new EventHandler<TextEventArgs>(HtmlEditor_OnHtmlChanged);

			//Placeholder Types
			foreach (var phType in Constants.GetPlaceholderTypes()) {
				PhTypeDataSource.Rows.Add(new object[] { phType.ID, phType.Description });
			}
			PhGrid.LoadPlaceholders(false);

			SoapEditor.Text = "S";
			NoteModule = new NoteModule() { Custom = true };
			NoteModulePlaceholders = new List<NoteModulePlaceholder>();
		}

		public void Clear() {
			NoteModule = null;
			NoteModulePlaceholders.Clear();
			DescriptionEditor.Text = "";
			HtmlEditor.Html = "";
		}

		public void LoadNoteModule(int id) {
            try {
				IsMicroNote = false;
				NoteModule = MyLoc.GetNoteModule(id);
				DescriptionEditor.Text = NoteModule.Description;
				SoapEditor.Visible = true;
				SoapEditor.Text = NoteModule.SOAP;
				HtmlEditor.Html = MyLoc.GetNoteModuleHtml(id);
				NoteModulePlaceholders = MyLoc.GetNoteModulePlaceholders(id);
				Enabled = true;
			}
            catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.LoadNoteModule"); }
        }

		public void LoadMicroNote(int id) {
			try {
				IsMicroNote = true;
				MicroNote = MyLoc.GetMicroNote(id);
				DescriptionEditor.Text = MicroNote.Description;
				SoapEditor.Visible = false;
				HtmlEditor.Html = MicroNote.Value;
				MicroNotePlaceholders = MyLoc.GetMicroNotePlaceholders(id);
				Enabled = true;
            }
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.LoadMicroNote"); }
        }

		public void LoadMicroNote(int noteModuleId, string type, string region, int ordinal) {
            try {
				IsMicroNote = true;
				SoapEditor.Visible = false;
				MicroNote = new MicroNote() {
					NoteModuleID = noteModuleId,
					Type = type,
					Region = region,
					Ordinal = ordinal
				};
				Clear();
            }
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.LoadMicroNote"); }
        }

		bool Save() => (IsMicroNote) ? SaveMicroNote() : SaveNoteModule();

        bool SaveNoteModule() {
			try {
				NoteModule.Description = DescriptionEditor.Text.Trim();
				NoteModule.SOAP = SoapEditor.Text;
				if (NoteModule.ID == 0) {
					NoteModule.User = TheUser.UserLogin;
					NoteModule.CreatedBy = TheUser.Name;
					NoteModule.ID = MyLoc.InsertNoteModule(NoteModule);
                }
                else { MyLoc.UpdateNoteModule(NoteModule); }
				var html = Html.HtmlHelpers.RemoveEmptyLinks(HtmlEditor.Html);
				MyLoc.UpdateNoteModuleHtml(NoteModule.ID, html);
				OnSaved?.Invoke(this, new HtmlEventArgs(NoteModule.Description, html));
				TheUser.HasMessage(MessageType.Save);
				return true;
			}
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.SaveNoteModule"); }
			return false;
        }

		bool SaveMicroNote() {
			try {
				MicroNote.Description = DescriptionEditor.Text.Trim();
				MicroNote.IsHtml = true;
				MicroNote.Value = HtmlEditor.Html;
                if (MicroNote.ID == 0) {
					if (MicroNote.User.IsNullOrEmpty()) { MicroNote.User = TheUser.UserLogin; }
					MicroNote.ID = MyLoc.InsertMicroNote(MicroNote);
				}
                else { MyLoc.UpdateMicroNote(MicroNote); }
				//Process placeholders to change note indexes if necessary
				try {
					using (var blNote = new NoteBp(TheUser.ConnectionString)) {
						blNote.CheckMicroNotePlaceholders(MicroNote.ID);
                    }
                }
                catch (Exception ex) { Methods.WriteEx(ex, "CheckMicroNotePlaceholders"); }
                //Notify calling form
                OnMicroNoteSaved?.Invoke(this, new MicroNoteEventArgs(MicroNote));
				return true;
			}
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.SaveMicroNote"); }
			return false;
		}

		bool Delete() {
			if (!Methods.GetYesNo("Are you certain you want to delete this Module?", "Delete Module", false)) return false;
			try {
				return IsMicroNote ? MyLoc.DeleteMicroNote(this.ID) : MyLoc.DeleteNoteModule(this.ID);
			}
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.DeleteNoteModule"); }
			return false;
		}

        void HandleToolbarButtonClick(string key) {
			switch (key) {
				case "close":
					ParentForm.Close();
					break;
				case "save":
					Save();
					break;
				case "save_close":
					if (Save()) { ParentForm.Close(); }
					break;
				case "delete":
					if (Delete()) { ParentForm.Close(); }
					break;
			}
        }

		void InsertPlaceholder(int placeholderId, PhType phType, string description, string prompt) {
			if (HtmlEditor.SelectedText.Length > 0) prompt = HtmlEditor.SelectedText;

			//If a new ModulePlaceholder then save the parent ModuleNote first
			//to avoid having to create a MicroNote like we typically do for controls
			if (ID == 0) { Save(); }

			if (IsMicroNote) InsertMicroNotePlaceholder(placeholderId, phType, description, prompt);
            else InsertNoteModulePlaceholder(placeholderId, phType, description, prompt);
        }
		void InsertNoteModulePlaceholder(int placeholderId, PhType phType, string description, string prompt) {
            try {
				var m = new NoteModulePlaceholder {
					NoteModuleID = NoteModule.ID,
					PlaceholderID = placeholderId,
					PlaceholderTypeID = (int)phType,
					Description = description,
					Prompt = prompt,
					Values = MyLoc.GetPlaceholderValuesString(placeholderId)
				};
				var saved = EditNoteModulePlaceholder(m);
                if (saved.Value) {
                    m = MyLoc.UpdateNoteModulePlaceholder(m);
                    if (m.ID > 0) {
                        //Insert Placeholder into Text
                        HtmlEditor.InsertPlaceholder(m);
                        //Update PlaceholderGrid
                        if (saved.Future) {
                            MyLoc.AddPlaceholder(m);
                            PhGrid.LoadPlaceholders(false);
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.InsertNoteModulePlaceholder"); }
        }
		void InsertMicroNotePlaceholder(int placeholderId, PhType phType, string description, string prompt) {
            try {
				var m = new MicroNotePlaceholder {
					MicroNoteID = MicroNote.ID,
					PlaceholderID = placeholderId,
					PlaceholderTypeID = (int)phType,
					Description = description,
					Prompt = prompt,
					Values = MyLoc.GetPlaceholderValuesString(placeholderId)
				};
				var saved = EditMicroNotePlaceholder(m);
                if (saved.Value) {
                    m = MyLoc.UpdateMicroNotePlaceholder(m);
                    if (m.ID > 0) {
                        //Insert Placeholder into Text
                        HtmlEditor.InsertPlaceholder(m);
                        //Update PlaceholderGrid
                        if (saved.Future) {
                            MyLoc.AddPlaceholder(m);
                            PhGrid.LoadPlaceholders(false);
                        }
					}
				}
			}
			catch (Exception ex) { Methods.DisplayEx(ex, "HtmlEditView.InsertMicroNotePlaceholder"); }
		}

		void InsertPlaceholder(PhType phType, string description) {
			if (IsMicroNote) InsertMicroNotePlaceholder(phType, description);
			else InsertNoteModulePlaceholder(phType, description);
		}
		void InsertNoteModulePlaceholder(PhType phType, string description) {
			//Insert a new UnNamed NoteModulePlaceholder
			var m = new NoteModulePlaceholder {
				NoteModuleID = NoteModule.ID,
				PlaceholderTypeID = (int)phType,
				Description = description,
				Prompt = HtmlEditor.SelectedText //may be ""
			};
			var saved = EditNoteModulePlaceholder(m);
			if (saved.Value) {
				//To allow MicroNotePlaceholders to have no value contained within the html tags
				//as in the case of a Table Indexed MicroNotePlaceholder for example
				//we set the ID to the negative of the PlaceholderID
				if (m.ID == 0 && m.Prompt.Length == 0 && m.Values.Length == 0) {
					m.ID = -(m.PlaceholderID);
				}
				//Update the NoteModulePlaceholder
				m = MyLoc.UpdateNoteModulePlaceholder(m);
				//Insert Placeholder into Text, may be "" for non-text Placeholders
				HtmlEditor.InsertPlaceholder(m);
				//Update PlaceholderGrid
				if (saved.Future) {
					MyLoc.AddPlaceholder(m);
					PhGrid.LoadPlaceholders(true);
				}
			}
		}
		void InsertMicroNotePlaceholder(PhType phType, string description) {
			//Insert a new UnNamed MicroNotePlaceholder
			var m = new MicroNotePlaceholder {
				MicroNoteID = MicroNote.ID,
				PlaceholderTypeID = (int)phType,
				Description = description,
				Prompt = HtmlEditor.SelectedText //may be ""
			};
			var saved = EditMicroNotePlaceholder(m);
			if (saved.Value) {
				//To allow MicroNotePlaceholders to have no value contained within the html tags
				//as in the case of a Table Indexed MicroNotePlaceholder for example
				//we set the ID to the negative of the PlaceholderID
				if (m.ID == 0 && m.Prompt.Length == 0 && m.Values.Length == 0) {
					m.ID = -(m.PlaceholderID);
				}
				//Update the MicroNotePlaceholder
				m = MyLoc.UpdateMicroNotePlaceholder(m);
				//Insert Placeholder into Text, may be "" for non-text Placeholders
				HtmlEditor.InsertPlaceholder(m);
				//Update PlaceholderGrid
				if (saved.Future) {
					MyLoc.AddPlaceholder(m);
					PhGrid.LoadPlaceholders(true);
				}
			}
		}

		NoteModulePlaceholder EditNoteModulePlaceholder(PhType phType, string description, string prompt) {
			var m = new NoteModulePlaceholder {
				PlaceholderTypeID = (int)phType,
				Description = description,
				Prompt = prompt
			};
			var saved = EditNoteModulePlaceholder(m);
			//Only update the Placeholder if modified
			if (saved.Value && (m.Prompt.Length > 0 || m.Description != description || m.Values.Length > 0)) {
				m = MyLoc.UpdateNoteModulePlaceholder(m);
				if (saved.Future) {
					MyLoc.AddPlaceholder(m);
					PhGrid.LoadPlaceholders(false);
				}
				return m;
			}
			return new NoteModulePlaceholder();
		}
        MicroNotePlaceholder EditMicroNotePlaceholder(PhType phType, string description, string prompt) {
            var m = new MicroNotePlaceholder {
				PlaceholderTypeID = (int)phType,
				Description = description,
				Prompt = prompt
			};
			var saved = EditMicroNotePlaceholder(m);
			//Only update the Placeholder if modified
			if (saved.Value && (m.Prompt.Length > 0 || m.Description != description || m.Values.Length > 0)) {
                m = MyLoc.UpdateMicroNotePlaceholder(m);
                if (saved.Future) {
                    MyLoc.AddPlaceholder(m);
                    PhGrid.LoadPlaceholders(false);
                }
				return m;
            }
			return new MicroNotePlaceholder();
        }

		Saved EditNoteModulePlaceholder(NoteModulePlaceholder m) {
            //Check for Select Placeholders - Find Values using sp's
            if (m.IsSelect()) {
				using (var frm = new ControlForm())
				using (var control = new PlaceholderView()) {
					Methods.InitializeForm(frm, control, "Edit Merge Field");
					control.Initialize(m.Description, m.Prompt, m.Values, (PhType)m.PlaceholderTypeID, m.PlaceholderID == 0);
					frm.ShowDialog();
					if (control.Saved) {
						m.Description = control.Description;
						m.Prompt = control.Prompt;
						m.Values = control.Values;
						m.PlaceholderTypeID = control.PlaceholderTypeID;
						return new Saved(true, control.Future);
					}
				}
            }
            else {
				using (var frm = new ControlForm())
				using (var control = new MergeFieldView()) {
					Methods.InitializeForm(frm, control, "Edit Merge Field");
					control.Initialize((PhType)(m.PlaceholderTypeID), m.Description, m.Prompt);
					frm.ShowDialog();
					if (control.Saved) {
						m.PlaceholderTypeID = (int)(control.PlaceholderType);
						m.Description = control.Description;
						m.Prompt = control.Prompt;
						//If the new PlaceholderType is a "Select" we need to go back and filter
						if (m.IsSelect()) { return EditNoteModulePlaceholder(m); }
						return new Saved(true, control.Future);
                    }
                }
            }
			return new Saved();
        }

		Saved EditMicroNotePlaceholder(MicroNotePlaceholder m) {
            //Check for Select Placeholders - Find Values using sp's
            if (m.IsSelect()) {
				using (var frm = new ControlForm())
				using (var control = new PlaceholderView()) {
					Methods.InitializeForm(frm, control, "Edit Merge Field");
					control.Initialize(m.Description, m.Prompt, m.Values, (PhType)m.PlaceholderTypeID, m.PlaceholderID == 0);
					frm.ShowDialog();
					if (control.Saved) {
						m.Description = control.Description;
						m.Prompt = control.Prompt;
						m.Values = control.Values;
						m.PlaceholderTypeID = control.PlaceholderTypeID;
						return new Saved(true, control.Future);
					}
				}
            }
            else {
				using (var frm = new ControlForm())
				using (var control = new MergeFieldView()) {
					Methods.InitializeForm(frm, control, "Edit Merge Field");
					control.Initialize((PhType)(m.PlaceholderTypeID), m.Description, m.Prompt);
					frm.ShowDialog();
					if (control.Saved) {
						m.PlaceholderTypeID = (int)(control.PlaceholderType);
						m.Description = control.Description;
						m.Prompt = control.Prompt;
						//If the new PlaceholderType is a "Select" we need to go back and filter
						if (m.IsSelect()) { return EditMicroNotePlaceholder(m); }
						return new Saved(true, control.Future);
                    }
                }
            }
			return new Saved();
        }

		#endregion // Methods

		#region UI Events
		private void DescriptionEditor_Leave(object sender, EventArgs e) {
            //Save if Description changed
            if (IsMicroNote) {
				if (DescriptionEditor.Text != MicroNote.Description) { Save(); }
            }
            else if (DescriptionEditor.Text != NoteModule.Description) { Save(); }
        }
		#endregion // UI Events

		#region PhGrid Events

		private void PhGrid_OnInsertPlaceholder(object sender, PhEventArgs e) {
			InsertPlaceholder(e.PlaceholderID, e.PlaceholderType, e.Description, e.Prompt);
		}

		void PhGrid_OnSearchTextChanged(object sender, TextEventArgs e) {
			Ultra.FilterGrid(PhTypeGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, false);
		}

		void PhGrid_OnSearchCleared(object sender, EventArgs e) {
			Ultra.FilterGrid(PhTypeGrid, "", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith, false);
		}
		#endregion // PhGrid Events

		#region HtmlEditor Events
        private void HtmlEditor_OnPlaceholderClicked(object sender, PhEventArgs e) {
			// Need to get back the ID, Description and Prompt since
			// the ID is actually the PlaceholderID

			int phId = 0;
			string description = e.Description;
			if (e.ID.IsNumeric()) { phId = Convert.ToInt32(e.ID); }
			if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric()) { phId = Convert.ToInt32(e.ID.Replace("m", "")); }
			
			if (IsMicroNote) {
				MicroNotePlaceholder ph;
				if (phId < 0) {
					ph = EditMicroNotePlaceholder((PhType)(-phId), description, "");
					//Return if new placeholder is Not saved
					if (ph.ID == 0) return;

					//If Not a New MicroPlaceholder then e.ID <> ""
					e.ID = string.Format("m{0}", ph.ID);
					e.Description = ph.Description;
					return;
                }
                //The HtmlEditor PlaceholderPoup form has just edited the properties of the
                //MicroNotePlaceholder, attached to the requesting MicroNote
                //so we just need to make sure we attach all changes to the correct record
                ph = MyLoc.GetMicroNotePlaceholder(phId);
				ph.MicroNoteID = this.MicroNote.ID;
                if (ph.PlaceholderTypeID == 0) ph.PlaceholderTypeID = (int)PhType.Text;
                if (e.PlaceholderType == (PhType)0) { e.PlaceholderType = (PhType)ph.PlaceholderTypeID; }
				var saved = EditMicroNotePlaceholder(ph);
                if (saved.Value) {
					if (ph.ID == 0 && ph.Prompt.Length == 0 && ph.Values.Length == 0) {
						//Do not save, this is a temporary placeholder
						e.ID = (-ph.PlaceholderTypeID).ToString();
						e.Description = ph.Description;
						return;
					}
                    ph = MyLoc.UpdateMicroNotePlaceholder(ph);
                    e.ID = string.Format("m{0}", ph.ID);
                    e.Description = ph.Description;
                    if (saved.Future) {
                        //Update Global Definitions
                        MyLoc.AddPlaceholder(ph);
						PhGrid.LoadPlaceholders(false);
					}
                }
            }
			else {
				NoteModulePlaceholder ph;
                if (phId < 0) {
                    ph = EditNoteModulePlaceholder((PhType)(-phId), description, "");
                    //Return if new placeholder is Not saved
                    if (ph.ID == 0) return;

                    //If Not a New ModulePlaceholder then e.ID <> ""
                    e.ID = ph.ID.ToString();
                    e.Description = ph.Description;
                    return;
                }
                //The HtmlEditor PlaceholderPoup form has just edited the properties of the
                //NoteModulePlaceholder, attached to the requesting NoteModule
                //so we just need to make sure we attach all changes to the correct record
                ph = MyLoc.GetNoteModulePlaceholder(phId);
				//Sanity check
                if (ph.PlaceholderTypeID == 0) ph.PlaceholderTypeID = (int)PhType.Text;
				var saved = EditNoteModulePlaceholder(ph);
				if (saved.Value) {
					if (ph.ID == 0 && ph.Prompt.Length == 0 && ph.Values.Length == 0) {
						//Do not save, this is a temporary placeholder
						e.ID = (-ph.PlaceholderTypeID).ToString();
						e.Description = ph.Description;
						return;
					}
					ph = MyLoc.UpdateNoteModulePlaceholder(ph);
					e.ID = ph.ID.ToString();
					e.Description = ph.Description;
					if (saved.Future) {
						//Update Global Definitions
						MyLoc.AddPlaceholder(ph);
						PhGrid.LoadPlaceholders(false);
					}
				}
			}
		}

        private void HtmlEditor_OnHtmlChanged(object sender, TextEventArgs e) {
			if (!IsMicroNote) { Save(); }
		}

		#endregion // HtmlEditor Events

		#region PhTypeGrid Events

        private void PhTypeGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
			var band = e.Layout.Bands[0];
            //Function Button Columns
            band.FormatFuncCol("select", Properties.Resources.arrow_left, Infragistics.Win.HAlign.Center, "", 23);
        }

		private void PhTypeGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            var id = e.Cell.Row.GId();
            InsertPlaceholder((PhType)id, "");
		}

        private void PhTypeGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) {
            var id = e.Row.GId();
            InsertPlaceholder((PhType)id, "");
        }
        #endregion // PhTypeGrid Events

        #region TbmMain Toolbar Events

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			this.ShowWaitCursor();
			HandleToolbarButtonClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

        #endregion // TbmMain Toolbar Events

        #region Dispose Boilerplate

        protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
                if (!HtmlEditor.IsDisposed) { HtmlEditor.Dispose(); }
                if (!PhGrid.IsDisposed) { PhGrid.Dispose(); }
            }
            base.Dispose(disposing);
		}

		#endregion //Dispose Boilerplate

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("select", 0);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.DescriptionPanel = new System.Windows.Forms.Panel();
			this.SoapEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.PhPanel = new System.Windows.Forms.Panel();
			this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.PhTypePanel = new System.Windows.Forms.Panel();
			this.PhTypeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.PhTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.SavedPhPanel = new System.Windows.Forms.Panel();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
			this.DescriptionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SoapEditor)).BeginInit();
			this.PhPanel.SuspendLayout();
			this.PhTypePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PhTypeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PhTypeDataSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ToolPanel
			// 
			this.ToolPanel.AutoSize = true;
			this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// ToolPanel.ClientArea
			// 
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1024, 50);
			this.ToolPanel.TabIndex = 0;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.StyleSetName = "NewToolbar";
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// TbmMain
			// 
			this.TbmMain.DesignerFlags = 1;
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.StyleSetName = "NewToolbar";
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 50);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Right.StyleSetName = "NewToolbar";
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 50);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.StyleSetName = "NewToolbar";
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 50);
			this._ClientArea_Toolbars_Dock_Area_Top.StyleSetName = "NewToolbar";
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(7, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(83, 19);
			this.ultraLabel1.TabIndex = 5;
			this.ultraLabel1.Text = "Description";
			// 
			// DescriptionEditor
			// 
			this.DescriptionEditor.Location = new System.Drawing.Point(96, 8);
			this.DescriptionEditor.MaxLength = 50;
			this.DescriptionEditor.Name = "DescriptionEditor";
			this.DescriptionEditor.Size = new System.Drawing.Size(473, 26);
			this.DescriptionEditor.StyleSetName = "Normal";
			this.DescriptionEditor.TabIndex = 0;
			this.DescriptionEditor.Leave += new System.EventHandler(this.DescriptionEditor_Leave);
			// 
			// MainPanel
			// 
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 91);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(737, 677);
			this.MainPanel.TabIndex = 1;
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Controls.Add(this.SoapEditor);
			this.DescriptionPanel.Controls.Add(this.DescriptionEditor);
			this.DescriptionPanel.Controls.Add(this.ultraLabel1);
			this.DescriptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DescriptionPanel.Location = new System.Drawing.Point(0, 50);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.Size = new System.Drawing.Size(1024, 41);
			this.DescriptionPanel.TabIndex = 0;
			// 
			// SoapEditor
			// 
			valueListItem1.DataValue = "";
			valueListItem1.DisplayText = " ";
			valueListItem2.DataValue = "S";
			valueListItem3.DataValue = "O";
			valueListItem4.DataValue = "A";
			valueListItem5.DataValue = "P";
			this.SoapEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem1,
			valueListItem2,
			valueListItem3,
			valueListItem4,
			valueListItem5});
			this.SoapEditor.LimitToList = true;
			this.SoapEditor.Location = new System.Drawing.Point(575, 8);
			this.SoapEditor.MaxLength = 1;
			this.SoapEditor.Name = "SoapEditor";
			this.SoapEditor.Size = new System.Drawing.Size(50, 26);
			this.SoapEditor.TabIndex = 1;
			// 
			// PhPanel
			// 
			this.PhPanel.Controls.Add(this.ultraSplitter1);
			this.PhPanel.Controls.Add(this.PhTypePanel);
			this.PhPanel.Controls.Add(this.SavedPhPanel);
			this.PhPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.PhPanel.Location = new System.Drawing.Point(737, 91);
			this.PhPanel.Name = "PhPanel";
			this.PhPanel.Size = new System.Drawing.Size(287, 677);
			this.PhPanel.TabIndex = 2;
			// 
			// ultraSplitter1
			// 
			this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraSplitter1.Location = new System.Drawing.Point(0, 268);
			this.ultraSplitter1.Name = "ultraSplitter1";
			this.ultraSplitter1.RestoreExtent = 219;
			this.ultraSplitter1.Size = new System.Drawing.Size(287, 6);
			this.ultraSplitter1.TabIndex = 2;
			// 
			// PhTypePanel
			// 
			this.PhTypePanel.Controls.Add(this.PhTypeGrid);
			this.PhTypePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PhTypePanel.Location = new System.Drawing.Point(0, 268);
			this.PhTypePanel.Name = "PhTypePanel";
			this.PhTypePanel.Size = new System.Drawing.Size(287, 409);
			this.PhTypePanel.TabIndex = 0;
			// 
			// PhTypeGrid
			// 
			this.PhTypeGrid.DataSource = this.PhTypeDataSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.PhTypeGrid.DisplayLayout.Appearance = appearance1;
			this.PhTypeGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3});
			this.PhTypeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.PhTypeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.PhTypeGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PhTypeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.PhTypeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.PhTypeGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PhTypeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.PhTypeGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.PhTypeGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PhTypeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.PhTypeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.PhTypeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.PhTypeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.PhTypeGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.PhTypeGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.PhTypeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.PhTypeGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.PhTypeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.PhTypeGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.PhTypeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.PhTypeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.PhTypeGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.PhTypeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PhTypeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.PhTypeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.PhTypeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.PhTypeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.PhTypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PhTypeGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PhTypeGrid.Location = new System.Drawing.Point(0, 0);
			this.PhTypeGrid.Name = "PhTypeGrid";
			this.PhTypeGrid.Size = new System.Drawing.Size(287, 409);
			this.PhTypeGrid.StyleSetName = "WhiteGrid";
			this.PhTypeGrid.TabIndex = 0;
			this.PhTypeGrid.Text = "Merge Field Types";
			this.PhTypeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PhTypeGrid_InitializeLayout);
			this.PhTypeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PhTypeGrid_ClickCellButton);
			this.PhTypeGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.PhTypeGrid_DoubleClickRow);
			// 
			// PhTypeDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			this.PhTypeDataSource.Band.Columns.AddRange(new object[] {
			ultraDataColumn1,
			ultraDataColumn2});
			// 
			// SavedPhPanel
			// 
			this.SavedPhPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SavedPhPanel.Location = new System.Drawing.Point(0, 0);
			this.SavedPhPanel.Name = "SavedPhPanel";
			this.SavedPhPanel.Size = new System.Drawing.Size(287, 268);
			this.SavedPhPanel.TabIndex = 1;
			// 
			// HtmlEditViewLarge
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.PhPanel);
			this.Controls.Add(this.DescriptionPanel);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "HtmlEditViewLarge";
			this.Size = new System.Drawing.Size(1024, 768);
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
			this.DescriptionPanel.ResumeLayout(false);
			this.DescriptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SoapEditor)).EndInit();
			this.PhPanel.ResumeLayout(false);
			this.PhTypePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PhTypeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PhTypeDataSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion // Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Panel DescriptionPanel;
		private System.Windows.Forms.Panel PhPanel;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor SoapEditor;
		private System.Windows.Forms.Panel SavedPhPanel;
		private System.Windows.Forms.Panel PhTypePanel;
		private Infragistics.Win.UltraWinGrid.UltraGrid PhTypeGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource PhTypeDataSource;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;

		#endregion _partial
	}
}
