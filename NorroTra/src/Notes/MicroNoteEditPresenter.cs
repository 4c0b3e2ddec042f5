/*
 * Backs one micro note editor view. LoadData copies a MicroNote into the view. The view's save
 * request writes the edited description and text back into the model and rejects the save when
 * CheckMicroNoteExists finds that description under the note's Type and Region. Otherwise it
 * inserts or updates through IUserData, sets Saved and raises OnSave, while cancel is passed
 * straight on. LoadData must run before a save or before reading ID or TextType, because those
 * read the model.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
	public class MicroNoteEditPresenter
	{
		private IUserData data;
		private MicroNote model;
		private bool disposedValue;
		public MicroNoteEditPresenter(IUserData data, IMicroNoteEditView view)
		{
			this.data = data;
			View = view;
			((UserControl)View).Disposed += View_Disposed;
			View.OnSave += Save;
			View.OnCancel += Cancel;
		}
		private void View_Disposed(object sender, EventArgs e)
		{
			((UserControl)View).Disposed -= View_Disposed;
			Dispose();
		}
		public IMicroNoteEditView View { get; }
		public int ID { get { return model.ID; } }
		public string Description { get { return View.Description; } }
		public string Value { get { return View.Html; } }
		public string TextType { get { return model.Type; } }
		public bool Saved { get; set; }
		public event EventHandler Disposed;
		public event EventHandler OnSave;
		public event EventHandler OnCancel;
		private void Save(object sender, EventArgs e)
		{
			model.Description = View.Description;
			model.Value = View.Html;
			int result;
			try
			{
				// ID 0 marks a note not yet stored; the ID returned by the insert is kept so that
				// a later save updates instead.
				if (model.ID == 0)
				{
					if (data.CheckMicroNoteExists(model.Type, model.Region, model.Description) > 0)  //** check for duplicates
					{
						Methods.DisplayMsg($"{model.Description.Quote()} already exists as an option.", "", false);
						return;
					}
					result = data.InsertMicroNote(model);
					model.ID = result;
				}
				else
				{
					result = data.CheckMicroNoteExists(model.Type, model.Region, model.Description);
					// The lookup may find this same note: editing ID 7 with a result of 7 goes on
					// to update, while a result of 9 means another note holds the description.
					if (result > 0 && result != model.ID)
					{
						Methods.DisplayMsg($"{model.Description.Quote()} already exists as an option.", "", false);
						return;
					}
					data.UpdateMicroNote(model);
				}
			}
			catch (Exception ex)
			{
				// After a failure neither Saved nor OnSave is set.
				Methods.DisplayEx(ex, "MicroNoteEditPresenter.Save");
				return;
			}
			Saved = true;
			OnSave?.Invoke(this, EventArgs.Empty);
		}
		private void Cancel(object sender, EventArgs e)
		{
			OnCancel?.Invoke(this, EventArgs.Empty);
		}
		public void LoadData(MicroNote model)
		{
			this.model = model;
			View.Description = model.Description;
			View.Html = model.Value;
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
