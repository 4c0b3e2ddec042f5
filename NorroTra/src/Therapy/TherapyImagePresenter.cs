/*
 * Connects a TherapyImageView to user data. The constructor hooks the view's Disposed event back
 * to this presenter and passes itself to the view. The view then calls back here to split image
 * URLs into a container and a file name. LoadData pushes an exercise description and an image list
 * into the view. Disposal only sets a flag that IsDisposed reports.
 */
using System;
using System.Collections.Generic;

using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.Therapy
{
    public class TherapyImagePresenter : IDisposable
    {
        private bool disposedValue = false;

        private IUserData Data { get; }
        private TherapyImageView View { get; }

        public TherapyImagePresenter(IUserData data, TherapyImageView view)
        {
            Data = data;
            View = view;

            // Subscribing before Initialize means that disposing the view also marks this
            // presenter as disposed.
            View.Disposed += View_Disposed;
            View.Initialize(this);
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        public void LoadData(string ExerciseDescription, List<ExerciseImage> ImageList)
        {
            View.ExerciseDescription = ExerciseDescription;
            View.LoadData(ImageList);
        }

        public string GetImageContainer(string url)
        {
            string[] urlBreakout = url.Split('/');
            // The second-last segment is the container, so "x/imgs/p.jpg" gives "imgs". A URL with
            // no slash uses the data's default exercise image container instead.
            if (urlBreakout.Length < 2)
            {
                return Data.GetExerciseImageContainer();
            }
            return urlBreakout[urlBreakout.Length - 2];
        }

        public string GetImageFileName(string url)
        {
            string[] urlBreakout = url.Split('/');
            // The last segment is the file name. A URL without a slash returns the whole string,
            // and a trailing slash returns an empty string.
            return urlBreakout[urlBreakout.Length - 1];
        }

        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // No resources are released here; disposal only sets the flag.
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        public bool IsDisposed
        {
            get { return disposedValue; }
        }
    }
}
