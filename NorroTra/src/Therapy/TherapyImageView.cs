/*
 * Shows up to two exercise images for a therapy exercise, one in each image editor. Initialize
 * must supply the presenter before LoadData, because loading an image asks the presenter to split
 * its URL into a container and a file name for TheUser.GetExerciseImage. A zoom on either editor
 * raises OnGetExerciseImage so a handler can supply the image URL. The view then builds a
 * full-size ImageView and passes it out through OnDisplayControl. The close button raises OnClose.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using CydeVo.Model;

namespace NorroTra.Modules.Therapy
{
    public partial class TherapyImageView : UserControl
    {
        public TherapyImageView()
        {
            InitializeComponent();

            Image1Editor.OnZoom += ImageEditor_OnZoom;
            Image2Editor.OnZoom += ImageEditor_OnZoom;
        }

        private TherapyImagePresenter Presenter { get; set; }
        private int ExerciseID { get; set; }

        public string ExerciseDescription { get; set; }

        public void Initialize(TherapyImagePresenter presenter)
        {
            Presenter = presenter;
        }

        private ZendeTor.IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        public void LoadData(System.Collections.Generic.List<CydeVo.Model.ExerciseImage> ImageList)
        {
            foreach (ExerciseImage rec in ImageList) LoadExerciseImage(rec);
        }

        public void LoadExerciseImage(ExerciseImage r)
        {
            // Each record overwrites ExerciseID, so after LoadData it holds the last record's
            // value, which the zoom handler uses later.
            ExerciseID = r.ExerciseID;
            // Ordinal 1 fills the first editor, and any other ordinal, such as 0 or 3, fills the
            // second. A later record for the same editor overwrites an earlier one.
            var editor = r.Ordinal == 1 ? Image1Editor : Image2Editor;
            editor.ID = r.ID;
            editor.Ordinal = r.Ordinal;
            // An empty description keeps the designer default, "Starting Position" or "Movement".
            if (r.Description.Length > 0) editor.Description = r.Description;
            editor.Instructions = r.Instructions;
            if (r.Url.Length > 0)
            {
                editor.HasImage = true;
                if (r.HasThumb)
                {
                    string thumbUrl = r.Url;
                    // "c/ex.jpg" becomes "c/ex_thumb.jpg", and "c/ex.png" becomes
                    // "c/ex.png_thumb". The container is still taken from the original URL.
                    if (thumbUrl.ToLower().EndsWith(".jpg"))
                    {
                        thumbUrl = thumbUrl.Replace(".jpg", "_thumb.jpg");
                    }
                    else
                    {
                        thumbUrl += "_thumb";
                    }
                    editor.LoadImage(TheUser.GetExerciseImage(Presenter.GetImageContainer(r.Url), Presenter.GetImageFileName(thumbUrl)));
                }
                else
                {
                    editor.LoadImage(TheUser.GetExerciseImage(Presenter.GetImageContainer(r.Url), Presenter.GetImageFileName(r.Url)));
                }
            }
            else
            {
                // With no URL, the editor is cleared and disabled.
                editor.HasImage = false;
                editor.LoadImage(null);
                editor.ImageDisabled();
            }
        }

        private void ImageEditor_OnZoom(object sender, IdAndDescEventArgs e)
        {
            // A handler is expected to fill in ID and Url, looked up from this exercise and the
            // zoomed editor's image ID.
            ExerciseImageEventArgs imageArg = new ExerciseImageEventArgs(ExerciseID, e.ID);

            OnGetExerciseImage?.Invoke(this, imageArg);

            // If nothing was found, or no handler filled in the arguments, no viewer is shown.
            if (imageArg.ID == 0) return;
            if (imageArg.Url.Length == 0) return;

            NorroTra.Modules.Common.ImageView imageViewer = new Common.ImageView();
            var image = TheUser.GetExerciseImage(Presenter.GetImageContainer(imageArg.Url), Presenter.GetImageFileName(imageArg.Url));
            imageViewer.LoadImage(image);

            // The title combines the exercise description and the editor's description, for
            // example "Squat: Movement".
            OnDisplayControl?.Invoke(this, new ZendeTor.ControlEventArgs(imageViewer, String.Format("{0}: {1}", ExerciseDescription, e.Description)));
        }

        public event System.EventHandler<ExerciseImageEventArgs> OnGetExerciseImage;
        public event System.EventHandler<ZendeTor.ControlEventArgs> OnDisplayControl;
        public event EventHandler OnClose;

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
