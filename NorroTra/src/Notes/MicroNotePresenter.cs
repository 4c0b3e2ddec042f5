/*
 * Hosts a single micro note editor inside a MicroNoteView. EditMicroNote picks an HTML or
 * plain-text editor by the note's IsHtml, wires its events and loads the note. A save in the
 * editor comes back as OnSelect, carrying a MicroNote built from the editor's values, and cancel
 * is forwarded as OnCancel.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
	public class MicroNotePresenter
	{
		private readonly IUserData data;
		private MicroNotesParm parm;

		private MicroNoteEditPresenter edit_presenter;

		private bool disposedValue;

		public MicroNotePresenter(IUserData data, MicroNoteView view)
		{
			this.data = data;
			View = view;
			View.Disposed += View_Disposed;
			SelectedValue = new MicroNote();
		}
		private void View_Disposed(object sender, EventArgs e)
		{
			View.Disposed -= View_Disposed;
			Dispose();
		}
		public MicroNoteView View { get; }
		public MicroNote SelectedValue { get; set; }
		public event EventHandler Disposed;
		public event EventHandler<ValueEventArgs> OnSelect;
		public event EventHandler OnCancel;

		public void EditMicroNote(MicroNotesParm parm, string value = "")
		{
			this.parm = parm;
			// The description is the first 50 characters of the text, matching the plain editor's
			// limit: an 80-character value gives a 50-character description and keeps all 80
			// characters as Value.
			EditMicroNote(new MicroNote
			{
				Type = parm.Type,
				Region = parm.Region,
				Description = value.Length > 50 ? value.Substring(0, 50) : value,
				Value = value
			});
		}
		/// <summary>
		/// With no argument and a stored parm, this starts a blank snippet carrying the parm's Type
		/// and Region; with neither there is nothing to edit.
		/// </summary>
		public void EditMicroNote(MicroNote value = null)
		{
			if (value == null && parm != null)
			{
				value = new MicroNote
				{
					Type = parm.Type,
					Region = parm.Region
				};
			}
			if (value == null) return;
			// The editor is built only once and later calls reuse it, so its HTML or plain kind
			// stays that of the first note until the editor is disposed.
			if (edit_presenter == null)
			{
				IMicroNoteEditView edit_view;
				if (value.IsHtml)
				{
					edit_view = new HtmlEditViewSmall();
					edit_view.Initialize();
				}
				else
				{
					edit_view = new MicroNoteEditView();
				}

				edit_presenter = new MicroNoteEditPresenter(data, edit_view);
				edit_presenter.Disposed += Edit_Disposed;
				edit_presenter.OnSave += Edit_OnSave;
				edit_presenter.OnCancel += Edit_OnCancel;
			}
			edit_presenter.LoadData(value);
			View.LoadView((UserControl)edit_presenter.View);
		}
		private void Edit_OnCancel(object sender, EventArgs e)
		{
			OnCancel?.Invoke(this, EventArgs.Empty);
		}
		private void Edit_Disposed(object sender, EventArgs e)
		{
			// Clearing the field lets the next EditMicroNote build a fresh editor.
			edit_presenter = null;
		}
		private void Edit_OnSave(object sender, EventArgs e)
		{
			// Built from the editor's properties, so ID includes one assigned by an insert.
			MicroNote pair = new MicroNote
			{
				ID = edit_presenter.ID,
				Type = edit_presenter.TextType,
				Description = edit_presenter.Description,
				Value = edit_presenter.Value
			};
			OnSelect?.Invoke(this, new ValueEventArgs(pair));
		}
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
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
