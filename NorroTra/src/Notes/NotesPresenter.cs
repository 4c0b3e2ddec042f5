/*
 * Edits a note's text in a NotesView and, when given a MicroNotesParm, manages the list of
 * reusable micro notes for that parm's Type and Region. Adding or editing a micro note swaps a
 * MicroNotePresenter into the view. Its save passes the note to View.LoadMicroNote, and in add
 * mode it also appends the snippet to the note. One LoadData overload must run first to fill the
 * view and to load or hide the list. Saving raises OnSave with Region, the note text and Type.
 */
using System;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
	public class NotesPresenter : IDisposable
	{
		private bool disposedValue;
		private IUserData Data { get; set; }
		private string Region { get; set; }
		private string Type { get; set; }
		private bool AddMode { get; set; }
		private MicroNotesParm Micro_notes_parm { get; set; }
		private MicroNotePresenter Micro_note_presenter { get; set; }
		private IPatientData MyPatient { get; set; }
		private IVisitData Vd { get; set; }
		public NotesPresenter(NotesView view, MicroNotesParm micro_notes_parm = null)
		{
			// The connection string comes from Constants.TheUser through the TheUser property.
			Data = new UserData(TheUser.ConnectionString);
			View = view;
			Micro_notes_parm = micro_notes_parm;
			View.Disposed += View_Disposed;
			View.OnSave += Save;
			//** add note
			View.OnAddMicroNote += AddMicroNote;
			View.OnEditMicroNote += EditMicroNote;
			View.OnDeleteMicroNote += DeleteMicroNote;
			View.OnAddText += View_OnAddText;
			View.OnUpdateOrdinals += View_OnUpdateOrdinals;
			View.OnUpdateMicroNote += View_OnUpdateMicroNote;
			View.OnReloadMicroNotes += View_OnReloadMicroNotes;

			// Region and Type stay empty unless the LoadData overload taking them sets them; the
			// other overloads reset both.
			Region = "";
			Type = "";
		}
		private void View_Disposed(object sender, EventArgs e)
		{
			View.Disposed -= View_Disposed;
			Dispose();
		}
		public NotesView View { get; }
		public string NoteType
		{
			get
			{
				return Micro_notes_parm != null ? Micro_notes_parm.Type : "";
			}
		}
		public bool NoteSaved { get; set; }
		private IUserInfo TheUser { get { return Constants.TheUser; } }
		public event EventHandler Disposed;
		public event EventHandler<ValueEventArgs> OnSave;
		private void Save(object sender, EventArgs e)
		{
			NoteSaved = true;
			OnSave?.Invoke(this, new ValueEventArgs(Region, View.Value, Type));
		}
		private void AddMicroNote(object sender, EventArgs e)
		{
			// Without a parm there is no list to add to, so the request is ignored.
			if (Micro_notes_parm == null) { return; }
			// Only one micro note presenter is active at a time; disposing it runs
			// MicroNote_Disposed, which clears the property before it is replaced.
			Micro_note_presenter?.Dispose();
			string value = "";
			// The current note text prefills the new snippet unless it is empty or
			// View.ValueExists returns true for it.
			if (View.Value.Length > 0)
			{
				if (!View.ValueExists(View.Value))
				{
					value = View.Value;
				}
			}
			// Add mode makes MicroNote_Selected also append a saved snippet to the note.
			AddMode = true;
			MicroNoteView view = new MicroNoteView
			{
				Font = View.Font
			};
			Micro_note_presenter = new MicroNotePresenter(Data, view);
			Micro_note_presenter.Disposed += MicroNote_Disposed;
			Micro_note_presenter.OnSelect += MicroNote_Selected;
			Micro_note_presenter.OnCancel += MicroNote_Cancel;
			Micro_note_presenter.EditMicroNote(Micro_notes_parm, value);
			View.DisplayControl(Micro_note_presenter.View, "New Micro Note for " + Micro_notes_parm.Title);
		}
		private void DeleteMicroNote(object sender, IdEventArgs e)
		{
			Data.DeleteMicroNote(e.ID);
		}
		private void EditMicroNote(object sender, MicroNoteEventArgs e)
		{
			if (Micro_notes_parm == null) return;
			Micro_note_presenter?.Dispose();
			AddMode = false;
			MicroNoteView view = new MicroNoteView
			{
				Font = View.Font
			};
			Micro_note_presenter = new MicroNotePresenter(Data, view);
			Micro_note_presenter.Disposed += MicroNote_Disposed;
			Micro_note_presenter.OnSelect += MicroNote_Selected;
			Micro_note_presenter.OnCancel += MicroNote_Cancel;
			// The passed note takes this list's Type and Region, which the editor's duplicate
			// check uses.
			e.Value.Type = Micro_notes_parm.Type;
			e.Value.Region = Micro_notes_parm.Region;
			Micro_note_presenter.EditMicroNote(e.Value);
			View.DisplayControl(Micro_note_presenter.View, "Micro Note for " + Micro_notes_parm.Title);
		}
		private void AddText(string value, bool isHtml)
		{
			// HTML is appended only when a visit was given through LoadData; otherwise it is
			// dropped.
			if (isHtml)
			{
				if (Vd != null)
				{
					View.AppendText(Vd.FormatHtml(value, false, true));
				}
			}
			else
			{
				if (MyPatient != null)
				{
					value = MyPatient.FormatText(value);
				}
				// Plain text already present is not appended again: with note text "Pain noted."
				// and the same snippet, nothing changes.
				if (!View.Value.Contains(value))
				{
					View.AppendText(value);
				}
			}
		}
		private void MicroNote_Disposed(object sender, EventArgs e)
		{
			Micro_note_presenter = null;
		}
		private void MicroNote_Cancel(object sender, EventArgs e)
		{
			View.DisplayNotesControl();
		}
		private void MicroNote_Selected(object sender, ValueEventArgs e)
		{
			// The view gets the saved note for both add and edit; only add mode changes the note
			// text.
			View.LoadMicroNote(e.MicroNotesValue);
			if (AddMode)
			{
				AddText(e.MicroNotesValue.Value, e.MicroNotesValue.IsHtml);
			}
			View.DisplayNotesControl();
		}
		private void View_OnAddText(object sender, TextEventArgs e)
		{
			string value = e.Value;
			AddText(value, e.IsHtml);
		}
		private void View_OnUpdateOrdinals(object sender, IdAndIntEventArgs e)
		{
			Data.UpdateMicroNoteOrdinals(e.Values);
		}
		private void View_OnUpdateMicroNote(object sender, IdAndValueEventArgs e)
		{
			Data.UpdateMicroNote(new MicroNote
			{
				ID = e.ID,
				Description = e.Description,
				Value = e.Value
			});
		}
		private void View_OnReloadMicroNotes(object sender, EventArgs e)
		{
			// This dereferences Micro_notes_parm directly, so the event needs a parm set at
			// construction.
			View.LoadMicroNoteList(Data.GetMicroNoteList(Micro_notes_parm.Type, Micro_notes_parm.Region));
		}
		public void LoadData(string prompt, string value, bool use_events, IVisitData vd)
		{
			View.Prompt = prompt;
			View.SetValue(value);
			View.UseEvents = use_events;
			Region = "";
			Type = "";
			Vd = vd;
			// vd must not be null; its patient is used to format plain snippets.
			MyPatient = vd.GetPatient();
			if (Micro_notes_parm == null)
			{
				View.HideMicroNoteList();
			}
			else
			{
				View.LoadMicroNoteList(Data.GetMicroNoteList(Micro_notes_parm.Type, Micro_notes_parm.Region));
			}
		}
		public void LoadData(string prompt, string value, bool use_events, IPatientData patient, int max_length = 0)
		{
			View.Prompt = prompt;
			View.SetValue(value);
			View.UseEvents = use_events;
			// A max_length of zero or less leaves the view's current limit in place.
			if (max_length > 0)
			{
				View.MaxLength = max_length;	
			}
			Region = "";
			Type = "";
			MyPatient = patient;
			if (Micro_notes_parm == null)
			{
				View.HideMicroNoteList();
			}
			else
			{
				View.LoadMicroNoteList(Data.GetMicroNoteList(Micro_notes_parm.Type, Micro_notes_parm.Region));
			}
		}
		public void LoadData(string prompt, string value, bool use_events, int max_length)
		{
			View.Prompt = prompt;
			View.SetValue(value);
			View.UseEvents = use_events;
			View.MaxLength = max_length;
			Region = "";
			Type = "";
			if (Micro_notes_parm == null)
			{
				View.HideMicroNoteList();
			}
			else
			{
				View.LoadMicroNoteList(Data.GetMicroNoteList(Micro_notes_parm.Type, Micro_notes_parm.Region));
			}
		}
		public void LoadData(string prompt, string value, string region, string type, bool use_events, int max_length = 0)
		{
			View.Prompt = prompt;
			View.SetValue(value);
			if (max_length > 0)
			{
				View.MaxLength = max_length;
			}
			Region = region;
			Type = type;
			View.UseEvents = use_events;
			if (Micro_notes_parm == null)
			{
				View.HideMicroNoteList();
			}
			else
			{
				View.LoadMicroNoteList(Data.GetMicroNoteList(Micro_notes_parm.Type, Micro_notes_parm.Region));
			}
		}
		/// <summary>
		/// Reloads the list from the passed parm only; the stored parm is not replaced, and with
		/// null only the text is reset.
		/// </summary>
		public void Reload(string value, MicroNotesParm micro_notes_parm = null)
		{
			View.SetValue(value);
			if (micro_notes_parm != null)
			{
				View.LoadMicroNoteList(Data.GetMicroNoteList(micro_notes_parm.Type, micro_notes_parm.Region));
			}
		}
		public string GetValue()
		{
			return View.Value;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
					// The open micro note presenter is disposed only once, but the Disposed event
					// is still raised on every call.
					Micro_note_presenter?.Dispose();
				}
				disposedValue = true;
			}
			// event
			Disposed?.Invoke(this, EventArgs.Empty);
		}
		public void Dispose()
		{
			// Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
			Dispose(disposing: true);
		}
	}
}
