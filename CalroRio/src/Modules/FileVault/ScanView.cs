/*
 * Captures page images from either a TWAIN scanner or a camera into one shared ImageCore buffer,
 * shows them in a main viewer and a thumbnail strip, and lets the user page through, delete and
 * export them. The constructor only builds the managers and binds the viewers; Initialize must run
 * before scanning or saving, because it loads Settings, fills the source list with TWAIN rows
 * (Type 0) and then camera rows (Type 1), and selects a source. SourceEditor_ValueChanged then
 * swaps between the TWAIN options and the live video panel and rebuilds the resolution list. Scan,
 * Cancel and every navigation handler end in CheckImageCount, which syncs CurrentImageIndex, the
 * page label, the nav buttons and the save panel with the buffer. Save fills FileBytes, stores the
 * settings and raises OnSave so the host can read FileBytes, SaveType, Key and the ids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Dynamsoft.Core;
using Dynamsoft.Core.Business;
using Dynamsoft.Core.Enums;
using Dynamsoft.TWAIN;
using Dynamsoft.TWAIN.Enums;
using Dynamsoft.TWAIN.Interface;
using Dynamsoft.UVC;
using CalroRio.Properties;
using CydeVo;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using Persits.PDF;

namespace CalroRio.Modules.FileVault
{
    public partial class ScanView : UserControl, IAcquireCallback, IScanView
    {
        #region Member Variables
        /// <summary>
        /// Both managers are built with the same facility license key; the TWAIN manager also
        /// supplies the source names listed in SourceEditor.
        /// </summary>
        private readonly TwainManager MyTwainManager;
        private readonly CameraManager MyCameraManager;
        /// <summary>
        /// Null until a camera row is selected; SourceEditor_ValueChanged assigns it, and
        /// SetResolution, Scan and Dispose use it.
        /// </summary>
        private Camera MyCamera;
        /// <summary>
        /// The one image store shared by both viewers, by TWAIN transfers through OnPostTransfer,
        /// by camera grabs, and by Save.
        /// </summary>
        private readonly ImageCore MyImageCore;
        #endregion

        #region Constructors
        public ScanView()
        {
            InitializeComponent();

            // Reads through TheUser, so Constants.TheUser and its Location must already be set
            // when the control is constructed.
            string DynamsoftTwainLicenseKey = TheUser.Location.GetFacilitySetting(Constants.DynamsoftTwainLicenseKey);
            MyTwainManager = new TwainManager(DynamsoftTwainLicenseKey);   
            MyCameraManager = new CameraManager(DynamsoftTwainLicenseKey);
            MyImageCore = new ImageCore();

            // Both viewers are bound to the same ImageCore, so every image loaded into it shows in
            // both without further code.
            DsViewer.Bind(MyImageCore);
            Thumbnail.Bind(MyImageCore);
            
            Thumbnail.SetViewMode(1, 4);

            Thumbnail.EnableKeyboardInteractive = false;
            Thumbnail.MouseShape = true;

            // -1 means no current image until CheckImageCount reads the buffer's index.
            CurrentImageIndex = -1;

            // Startup defaults (Gray, PDF); Initialize later overwrites the pixel type from
            // Settings but leaves the save type as set here.
            PixelTypeEditor.Value = 1;
            SaveTypeEditor.Value = "pdf";
        }
        #endregion

        #region Events
        public event EventHandler OnSave;
        #endregion

        #region Properties
        public string SaveType
        {
            get
            {
                // Returns the DataValue of the chosen option, "pdf", "jpg", "bmp" or "png"; Save
                // switches on exactly these strings.
                return SaveTypeEditor.Value.ToString();
            }
        }

        /// <summary>
        /// Holds the result of the last Save that succeeded and stays null before any save; the
        /// host reads it after OnSave.
        /// </summary>
        public byte[] FileBytes { get; private set; }

        /// <summary>
        /// Key and the three ids below are stored by Initialize(key, …) and only exposed to the
        /// host; no other code here reads them.
        /// </summary>
        public string Key { get; private set; }

        public int CategoryId { get; private set; }

        public int DefaultEntityTreeID { get; private set; }

        public int EntityTreeID { get; private set; }

        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Type column of the selected row: 0 for a TWAIN source, 1 for a camera, as Initialize
        /// adds them, and -1 with no selection, in which case Scan and Cancel do nothing
        /// source-specific.
        /// </summary>
        private int SourceType
        {
            get
            {
                if (SourceEditor.SelectedRow != null)
                {
                    return SourceEditor.SelectedRow.GInt("Type");
                }
                return -1;
            }
        }

        /// <summary>
        /// Index is the position within its own manager's list, so a TWAIN row and a camera row can
        /// both hold 0; it only has meaning together with SourceType.
        /// </summary>
        private int SourceIndex
        {
            get
            {
                if (SourceEditor.SelectedRow != null)
                {
                    return SourceEditor.SelectedRow.GInt("Index");
                }
                return -1;
            }
        }

        private int CurrentImageIndex { get; set; }

        private ScanSettings Settings { get; set; }
        #endregion

        #region Methods
        #region Initialize
        public void Initialize(string key, int categoryId, int defaultEntityTreeId, int entityTreeId)
        {
            Key = key;
            CategoryId = categoryId;
            DefaultEntityTreeID = defaultEntityTreeId;
            EntityTreeID = entityTreeId;
            Initialize();
        }

        public void Initialize()
        {
            // An empty setting string yields a default ScanSettings, so first-time users start
            // from defaults.
            string SettingsJson = TheUser.GetUserFacilitySetting("ScanSettings");
            if (SettingsJson.Length > 0)
            {
                Settings = JsonHelpers.CreateFromJsonString<ScanSettings>(SettingsJson);
            }
            else
            {
                Settings = new ScanSettings();
            }

            DsViewer.IfFitWindow = true;
            DsViewer.MouseShape = false;
            DsViewer.SetViewMode(-1, -1);

            bool TwainFound = false;
            bool CameraFound = false;
            // Each TWAIN row gets Type 0 and its manager index. The TWAIN-only editors are enabled
            // only in this branch; with no TWAIN source they keep their designer state.
            if (MyTwainManager.SourceCount > 0)
            {
                SourceDataSource.Rows.Clear();
                for (int I = 0; I < MyTwainManager.SourceCount; I++)
                {
                    SourceDataSource.Rows.Add(new object[] { 0, I, MyTwainManager.SourceNameItems((short)I) });
                    TwainFound = true;
                }

                SourceEditor.Enabled = TwainFound;
                ShowUiEditor.Enabled = TwainFound;
                AdfEditor.Enabled = TwainFound;
                DuplexEditor.Enabled = TwainFound;
                PixelTypeEditor.Enabled = TwainFound;
            }

            int CameraCount = 0;
            // A null name list counts as zero cameras; camera rows are appended after the TWAIN
            // rows.
            if (MyCameraManager.GetCameraNames() != null)
            {
                CameraCount = MyCameraManager.GetCameraNames().Count;
            }
            if (CameraCount > 0)
            {
                for (int I = 0; I < CameraCount; I++)
                {
                    SourceDataSource.Rows.Add(new object[] { 1, I, MyCameraManager.GetCameraNames()[I] });
                    CameraFound = true;
                }
            }

            // Resolution stays usable if either kind of source was found.
            ResolutionEditor.Enabled = TwainFound | CameraFound;

            if (SourceDataSource.Rows.Count > 0)
            {
                // Matches the saved display text that SaveSettings took from SourceEditor.Text; if
                // that device is no longer listed, the first row is chosen instead, which is the
                // first TWAIN source whenever one exists.
                if (Settings.Source.Length > 0)
                {
                    foreach (UltraGridRow Row in SourceEditor.Rows)
                    {
                        if (Row.GDescription() == Settings.Source)
                        {
                            SourceEditor.SelectedRow = Row;
                            break;
                        }
                    }
                }
                if (SourceEditor.SelectedRow == null)
                {
                    SourceEditor.SelectedRow = SourceEditor.Rows[0];
                }
            }

            ShowUiEditor.Checked = Settings.ShowUI;
            AdfEditor.Checked = Settings.Adf;
            DuplexEditor.Checked = Settings.Duplex;
            PixelTypeEditor.Value = Settings.PixelType;

            // Restored as saved text, e.g. "300" for TWAIN or "640 X 480" for a camera, and only
            // when non-empty.
            if (Settings.Resolution.Length > 0)
            {
                ResolutionEditor.Value = Settings.Resolution;
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// These IAcquireCallback members request image info, and OnPostTransfer is the only
        /// callback that does any work.
        /// </summary>
        public bool IfGetImageInfo
        {
            get
            {
                return true;
            }
        }

        public bool IfGetExtImageInfo
        {
            get
            {
                return true;
            }
        }

        public void OnPostAllTransfers()
        {
        }

        public bool OnPostTransfer(Bitmap bit, string info)
        {
            // Each bitmap the TWAIN source transfers is added to the shared buffer, so it appears
            // in both viewers.
            MyImageCore.IO.LoadImage(bit);
            return true;
        }

        public void OnPreAllTransfers()
        {
        }

        public bool OnPreTransfer()
        {
            return true;
        }

        public void OnSourceUIClose()
        {
        }

        public void OnTransferCancelled()
        {
        }

        public void OnTransferError()
        {
        }
        #endregion

        #region Private
        private void EnableNav(bool enabled)
        {
            // All five buttons toggle together; CheckImageCount enables them only when more than
            // one image exists, so with one image Delete is disabled as well.
            FirstButton.Enabled = PreviousButton.Enabled = NextButton.Enabled = LastButton.Enabled = DeleteButton.Enabled = enabled;
        }

        /// <summary>
        /// Parses camera text of the form "W X H". For example, "640 X 480" splits into three
        /// parts, so W=640 and H=480, and the video panel height becomes 480*480/640 = 360, keeping
        /// the aspect ratio at the fixed 480 width. TWAIN values such as "150" split into one part
        /// and are ignored; parse or camera errors are swallowed.
        /// </summary>
        private void SetResolution()
        {
            if (ResolutionEditor.Text.Length > 0)
            {
                string[] Parts = ResolutionEditor.Text.Split(' ');
                if (Parts.Length == 3)
                {
                    try
                    {
                        int W = int.Parse(Parts[0]);
                        int H = int.Parse(Parts[2]);
                        MyCamera.CurrentResolution = new CamResolution(W, H);

                        // The decimal arithmetic keeps the fraction until the final cast, so the
                        // height is truncated only once.
                        VideoPanel.Height = (int)((decimal)480 * H / W);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Live video and the image viewers are exclusive; only one side is visible at a time.
        /// </summary>
        private void ShowVideoPanel(bool visible)
        {
            DsViewer.Visible = !visible;
            Thumbnail.Visible = !visible;
            VideoPanel.Visible = visible;
        }

        private void Scan()
        {
            try
            {
                if (SourceType == 0)
                {
                    // The current source is closed before a new one is selected, so each scan
                    // opens whichever source is selected now.
                    MyTwainManager.CloseSource();
                    MyTwainManager.SelectSourceByIndex(SourceIndex);
                    MyTwainManager.OpenSource();

                     MyImageCore.ImageBuffer.MaxImagesInBuffer = 100;

                    MyTwainManager.IfShowUI = ShowUiEditor.Checked;
                    MyTwainManager.IfFeederEnabled = AdfEditor.Checked;
                    MyTwainManager.IfDuplexEnabled = DuplexEditor.Checked;
                    MyTwainManager.IfDisableSourceAfterAcquire = true;
                    // In TWAIN a transfer count of -1 accepts as many pages as the source
                    // delivers, e.g. a whole feeder stack.
                    MyTwainManager.XferCount = -1;
                    // Option values 0, 1 and 2 map to black-and-white at 1 bit, gray at 8 bits and
                    // RGB at 24 bits.
                    switch ((int)PixelTypeEditor.Value)
                    {
                        case 0:
                            MyTwainManager.PixelType = TWICapPixelType.TWPT_BW;
                            MyTwainManager.BitDepth = 1;
                            break;
                        case 1:
                            MyTwainManager.PixelType = TWICapPixelType.TWPT_GRAY;
                            MyTwainManager.BitDepth = 8;
                            break;
                        case 2:
                            MyTwainManager.PixelType = TWICapPixelType.TWPT_RGB;
                            MyTwainManager.BitDepth = 24;
                            break;
                    }
                    // TWAIN resolution text must be a plain integer such as "200"; anything else
                    // throws and is reported by the catch below.
                    MyTwainManager.Resolution = int.Parse(ResolutionEditor.Text);
                    // This control is passed as the callback, so pages arrive through
                    // OnPostTransfer.
                    MyTwainManager.AcquireImage(this);
                    CheckImageCount();
                }
                else if (SourceType == 1)
                {
                    // Grabs one frame from the camera opened on source selection, then hides the
                    // video so the grabbed image is visible.
                    MyImageCore.IO.LoadImage(MyCamera.GrabImage());
                    CheckImageCount();
                    ShowVideoPanel(false);
                }
            }
            catch (Exception Ex)
            {
                // The count is still refreshed after an error so the UI matches any pages captured
                // before the failure.
                Methods.DisplayMsg(Ex.Message, "Scan Documents Problem", false);
                CheckImageCount();
            }
        }

        private void SaveSettings()
        {
            // The source is saved by display text, which Initialize compares against each row's
            // description.
            Settings.Source = SourceEditor.Text;
            Settings.ShowUI = ShowUiEditor.Checked;
            Settings.Adf = AdfEditor.Checked;
            Settings.Duplex = DuplexEditor.Checked;
            Settings.PixelType = (int)PixelTypeEditor.Value;
            Settings.Resolution = ResolutionEditor.Text;
            Settings.SaveType = SaveTypeEditor.Value.ToString();
            // Stored as JSON under "ScanSettings", the key Initialize reads.
            TheUser.UpdateUserFacilitySetting("ScanSettings", Settings.ToJson());
        }

        private void CheckImageCount()
        {
            try
            {
                // The label is 1-based: buffer index 2 of 5 images shows "3 / 5", and an empty
                // buffer shows "0 / 0" whatever the index. The save panel appears only when at
                // least one image exists.
                CurrentImageIndex = MyImageCore.ImageBuffer.CurrentImageIndexInBuffer;
                int Current = CurrentImageIndex + 1;
                int Total = MyImageCore.ImageBuffer.HowManyImagesInBuffer;
                if (Total == 0)
                {
                    Current = 0;
                }
                PageCountLabel.Text = String.Format("{0} / {1}", Current, Total);
                EnableNav(Total > 1);
                SavePanel.Visible = Total > 0;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Scan Documents Problem", false);
            }
        }

        private void Save()
        {
            try
            {
                switch (SaveType)
                {
                    case "pdf":
                        PdfManager Manager = new PdfManager
                        {
                            RegKey = TheUser.Location.GetFacilitySetting("PersitsPdfLicenseKey")
                        };
                        PdfDocument PdfDocument = Manager.CreateDocument();

                        // Each buffer image is exported as PNG bytes and given its own page sized
                        // in points. For example, 1700 px at 200 dpi gives 1700*72/200 = 612 pt,
                        // and the image is drawn at the origin so it fills the page.
                        for (int I = 0; I <= MyImageCore.ImageBuffer.HowManyImagesInBuffer - 1;I++)
                        {
                            PdfImage Image = PdfDocument.OpenImage(MyImageCore.IO.SaveImageToBytes((short)I, EnumImageFileFormat.WEBTW_PNG));
                            float W = Image.Width * 72f / Image.ResolutionX;
                            float H = Image.Height * 72f / Image.ResolutionY;
                            PdfPage CurrentPage = PdfDocument.Pages.Add(W, H);
                            CurrentPage.Canvas.DrawImage(Image, "x=0, y=0");
                        }
                        FileBytes = PdfDocument.SaveToMemory();
                        break;
                    case "jpg":
                        // JPG, BMP and PNG export only the current image, not the whole buffer.
                        FileBytes = MyImageCore.IO.SaveImageToBytes(MyImageCore.ImageBuffer.CurrentImageIndexInBuffer, EnumImageFileFormat.WEBTW_JPG);
                        break;
                    case "bmp":
                        FileBytes = MyImageCore.IO.SaveImageToBytes(MyImageCore.ImageBuffer.CurrentImageIndexInBuffer, EnumImageFileFormat.WEBTW_BMP);
                        break;
                    case "png":
                        FileBytes = MyImageCore.IO.SaveImageToBytes(MyImageCore.ImageBuffer.CurrentImageIndexInBuffer, EnumImageFileFormat.WEBTW_PNG);
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Save Scanned Documents Problem", false);
                return;
            }
            // Settings are saved and OnSave is raised only when saving succeeded.
            SaveSettings();
            OnSave?.Invoke(this, EventArgs.Empty);
        }
        #endregion
        #endregion

        #region Control Events
        #region SavePanel
        private void ScanButton_Click(object sender, EventArgs e)
        {
            // Scan catches its own exceptions, so the default cursor is always restored.
            this.ShowWaitCursor();

            Scan();

            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            Save();

            this.ShowDefaultCursor();
       }

        /// <summary>
        /// Cancel discards every image; for a camera it also returns to live video. CheckImageCount
        /// then finds zero images, hides the save panel and shows "0 / 0".
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            switch (SourceType)
            {
                case 0:
                    break;
                case 1:
                    SavePanel.Visible = false;
                    ShowVideoPanel(true);
                    break;
            }
            MyImageCore.ImageBuffer.RemoveAllImages();

            CheckImageCount();
        }
        #endregion

        #region AquirePanel
        /// <summary>
        /// Choosing a TWAIN source closes any open camera, shows the viewers and restores the fixed
        /// DPI list with "100" selected. Choosing a camera opens it, points its video at VideoPanel
        /// and lists its resolutions as "W X H" text, then applies the first one.
        /// </summary>
        private void SourceEditor_ValueChanged(object sender, EventArgs e)
        {
            switch (SourceType)
            {
                case 0:
                    ScanButton.Text = "Scan Now";
                    MyCamera?.Close();
                    ShowVideoPanel(false);
                    TwainPanel.Enabled = true;
                    ResolutionEditor.Items.Clear();
                    ResolutionEditor.Items.Add("100");
                    ResolutionEditor.Items.Add("150");
                    ResolutionEditor.Items.Add("200");
                    ResolutionEditor.Items.Add("300");
                    ResolutionEditor.SelectedIndex = 0;
                    break;
                case 1:
                    ScanButton.Text = "Grab Now";
                    TwainPanel.Enabled = false;
                    SavePanel.Visible = false;
                    ShowVideoPanel(true);

                    MyCamera = MyCameraManager.SelectCamera((short)(SourceIndex));
                    MyCamera.SetVideoContainer(VideoPanel.Handle);

                    ResolutionEditor.Items.Clear();
                    List<CamResolution> Resolutions = MyCamera.SupportedResolutions;
                    if (Resolutions != null)
                    {
                        foreach (CamResolution Resolution in Resolutions)
                        {
                            ResolutionEditor.Items.Add(Resolution.Width.ToString() + " X " + Resolution.Height.ToString());
                        }
                    }
                    if (ResolutionEditor.Items.Count > 0)
                    {
                        ResolutionEditor.SelectedIndex = 0;
                    }
                    SetResolution();
                    break;
            }
        }

        /// <summary>
        /// Fires on every text change, including TWAIN values, which SetResolution ignores.
        /// </summary>
        private void ResolutionEditor_TextChanged(object sender, EventArgs e)
        {
            SetResolution();
        }
        #endregion

        #region NavPanel
        /// <summary>
        /// Each navigation handler moves the buffer's current index while keeping it within 0 to
        /// count-1, then refreshes the label through CheckImageCount.
        /// </summary>
        private void FirstButton_Click(object sender, EventArgs e)
        {
            if (MyImageCore.ImageBuffer.HowManyImagesInBuffer > 0)
            {
                MyImageCore.ImageBuffer.CurrentImageIndexInBuffer = 0;
            }

            CheckImageCount();
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            if (MyImageCore.ImageBuffer.HowManyImagesInBuffer > 0 && MyImageCore.ImageBuffer.CurrentImageIndexInBuffer > 0)
            {
                MyImageCore.ImageBuffer.CurrentImageIndexInBuffer--;
            }

            CheckImageCount();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            if (MyImageCore.ImageBuffer.HowManyImagesInBuffer > 0 && 
                MyImageCore.ImageBuffer.CurrentImageIndexInBuffer < MyImageCore.ImageBuffer.HowManyImagesInBuffer - 1)
            {
                MyImageCore.ImageBuffer.CurrentImageIndexInBuffer++;
            }

            CheckImageCount();
        }

        private void LastButton_Click(object sender, EventArgs e)
        {
            if (MyImageCore.ImageBuffer.HowManyImagesInBuffer > 0)
            {
                // The cast is needed because the buffer's current index is typed as short.
                MyImageCore.ImageBuffer.CurrentImageIndexInBuffer = (short)(MyImageCore.ImageBuffer.HowManyImagesInBuffer-1);
            }

            CheckImageCount();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (MyImageCore.ImageBuffer.HowManyImagesInBuffer > 0)
            {
                // Removes the current image; CheckImageCount then shows whatever index the buffer
                // reports afterwards.
                MyImageCore.ImageBuffer.RemoveImage(MyImageCore.ImageBuffer.CurrentImageIndexInBuffer);
            }

            CheckImageCount();
        }

        #endregion
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so on a normal Dispose the
            // managers, the camera (closed first) and the image core are all released here.
            if (disposing && (components != null))
            {
                components.Dispose();
                MyTwainManager.Dispose();
                if (MyCamera != null)
                {
                    MyCamera.Close();
                    MyCamera.Dispose();
                }
                MyCameraManager.Dispose();
                MyImageCore.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
