// Stands in for the Dynamsoft scanner (TWAIN) and webcam (UVC) libraries and their image viewer.
// No registry serves them here and no scanner or camera is attached, so the managers answer as
// they would with no device: no TWAIN source, no camera. The image buffer and the viewer work
// for real on the pages the program loads into them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Dynamsoft.Core;
using Dynamsoft.Core.Business;
using Dynamsoft.Core.Enums;
using Dynamsoft.TWAIN.Enums;
using Dynamsoft.TWAIN.Interface;

namespace Dynamsoft.Core.Enums
{
    public enum EnumImageFileFormat
    {
        WEBTW_BMP,
        WEBTW_JPG,
        WEBTW_PNG
    }
}

namespace Dynamsoft.Core.Business
{
    /// <summary>The pages held in memory, in the order they came in.</summary>
    public class ImageBuffer
    {
        internal readonly List<Bitmap> Images = new List<Bitmap>();
        private short current = -1;

        internal event EventHandler Changed;

        public short MaxImagesInBuffer { get; set; } = 100;

        public short HowManyImagesInBuffer => (short)Images.Count;

        public short CurrentImageIndexInBuffer
        {
            get => current;
            set
            {
                if (value < 0 || value >= Images.Count)
                    throw new ArgumentOutOfRangeException(nameof(value));
                current = value;
                OnChanged();
            }
        }

        internal Bitmap CurrentImage => current >= 0 && current < Images.Count ? Images[current] : null;

        internal void Add(Bitmap image)
        {
            if (Images.Count >= MaxImagesInBuffer)
                throw new InvalidOperationException("The image buffer is full.");
            Images.Add(image);
            current = (short)(Images.Count - 1);
            OnChanged();
        }

        public void RemoveImage(short index)
        {
            Images[index].Dispose();
            Images.RemoveAt(index);
            if (current >= Images.Count)
                current = (short)(Images.Count - 1);
            OnChanged();
        }

        public void RemoveAllImages()
        {
            foreach (var image in Images)
                image.Dispose();
            Images.Clear();
            current = -1;
            OnChanged();
        }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class ImageIO
    {
        private readonly ImageBuffer buffer;

        internal ImageIO(ImageBuffer buffer)
        {
            this.buffer = buffer;
        }

        /// <summary>A copy of the image is appended to the buffer and becomes the current page.</summary>
        public void LoadImage(Image image)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));
            buffer.Add(new Bitmap(image));
        }

        public byte[] SaveImageToBytes(short index, EnumImageFileFormat format)
        {
            ImageFormat f = format == EnumImageFileFormat.WEBTW_JPG ? ImageFormat.Jpeg
                : format == EnumImageFileFormat.WEBTW_BMP ? ImageFormat.Bmp : ImageFormat.Png;
            using (var ms = new MemoryStream())
            {
                buffer.Images[index].Save(ms, f);
                return ms.ToArray();
            }
        }
    }
}

namespace Dynamsoft.Core
{
    public class ImageCore : IDisposable
    {
        public ImageCore()
        {
            ImageBuffer = new ImageBuffer();
            IO = new ImageIO(ImageBuffer);
        }

        public ImageBuffer ImageBuffer { get; }
        public ImageIO IO { get; }

        public void Dispose()
        {
            ImageBuffer.RemoveAllImages();
        }
    }
}

namespace Dynamsoft.Forms
{
    /// <summary>
    /// Shows the pages of the bound image buffer: the current page fitted to the control, or a
    /// grid of pages when a view mode of several columns or rows is set.
    /// </summary>
    public class DSViewer : Control
    {
        private ImageCore core;
        private int columns = 1;
        private int rows = 1;

        public DSViewer()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.ControlDark;
        }

        public double SelectionRectAspectRatio { get; set; }
        public bool IfFitWindow { get; set; }
        public int BackgroundColor { get; set; }
        public bool EnableKeyboardInteractive { get; set; } = true;
        public bool MouseShape { get; set; }

        public void Bind(ImageCore imageCore)
        {
            if (core != null)
                core.ImageBuffer.Changed -= Buffer_Changed;
            core = imageCore;
            core.ImageBuffer.Changed += Buffer_Changed;
            Invalidate();
        }

        public void SetViewMode(int columns, int rows)
        {
            this.columns = Math.Max(1, columns);
            this.rows = Math.Max(1, rows);
            Invalidate();
        }

        private void Buffer_Changed(object sender, EventArgs e)
        {
            if (IsHandleCreated)
                BeginInvoke((Action)Invalidate);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (core == null)
                return;
            var images = core.ImageBuffer.Images;
            if (columns == 1 && rows == 1)
            {
                var image = core.ImageBuffer.CurrentImage;
                if (image != null)
                    DrawFitted(e.Graphics, image, ClientRectangle);
                return;
            }
            int w = ClientSize.Width / columns, h = ClientSize.Height / rows;
            for (int i = 0; i < images.Count && i < columns * rows; i++)
            {
                var cell = new Rectangle((i % columns) * w + 2, (i / columns) * h + 2, w - 4, h - 4);
                DrawFitted(e.Graphics, images[i], cell);
                if (i == core.ImageBuffer.CurrentImageIndexInBuffer)
                    e.Graphics.DrawRectangle(Pens.Blue, cell);
            }
        }

        private static void DrawFitted(Graphics g, Image image, Rectangle area)
        {
            if (area.Width <= 0 || area.Height <= 0)
                return;
            double scale = Math.Min((double)area.Width / image.Width, (double)area.Height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            g.DrawImage(image, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
        }
    }
}

namespace Dynamsoft.TWAIN.Enums
{
    public enum TWICapPixelType
    {
        TWPT_BW,
        TWPT_GRAY,
        TWPT_RGB
    }
}

namespace Dynamsoft.TWAIN.Interface
{
    /// <summary>What a scan reports back to the program, page by page.</summary>
    public interface IAcquireCallback
    {
        bool IfGetImageInfo { get; }
        bool IfGetExtImageInfo { get; }
        void OnPreAllTransfers();
        bool OnPreTransfer();
        bool OnPostTransfer(Bitmap bit, string info);
        void OnPostAllTransfers();
        void OnSourceUIClose();
        void OnTransferCancelled();
        void OnTransferError();
    }
}

namespace Dynamsoft.TWAIN
{
    /// <summary>The TWAIN source manager. No scanner is attached here, so it lists no source.</summary>
    public class TwainManager : IDisposable
    {
        private readonly List<string> sources = new List<string>();

        public TwainManager(string licenseKey)
        {
            LicenseKey = licenseKey;
        }

        public string LicenseKey { get; }
        public short SourceCount => (short)sources.Count;
        public bool IfShowUI { get; set; }
        public bool IfFeederEnabled { get; set; }
        public bool IfDuplexEnabled { get; set; }
        public bool IfDisableSourceAfterAcquire { get; set; }
        public int XferCount { get; set; }
        public TWICapPixelType PixelType { get; set; }
        public int BitDepth { get; set; }
        public int Resolution { get; set; }

        public string SourceNameItems(short index) => sources[index];

        public void SelectSourceByIndex(int index)
        {
            if (index < 0 || index >= sources.Count)
                throw new InvalidOperationException("No scanner found.");
        }

        public void OpenSource()
        {
            if (sources.Count == 0)
                throw new InvalidOperationException("No scanner found.");
        }

        public void CloseSource()
        {
        }

        public void AcquireImage(IAcquireCallback callback)
        {
            if (sources.Count == 0)
                throw new InvalidOperationException("No scanner found.");
        }

        public void Dispose()
        {
        }
    }
}

namespace Dynamsoft.UVC
{
    public class CamResolution
    {
        public CamResolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    /// <summary>The webcam manager. No camera is attached here, so it lists none; a selected camera
    /// is one with no signal (ScanView lists cameras by name, WebCamView opens camera 0 without a
    /// check, as a device that is plugged in but shows nothing).</summary>
    public class CameraManager : IDisposable
    {
        private readonly List<string> names = new List<string>();

        public CameraManager(string licenseKey)
        {
            LicenseKey = licenseKey;
        }

        public string LicenseKey { get; }

        public List<string> GetCameraNames() => names;

        public Camera SelectCamera(short index) => new Camera();

        public void Dispose()
        {
        }
    }

    public class Camera : IDisposable
    {
        internal Camera()
        {
        }

        public CamResolution CurrentResolution { get; set; }
        public List<CamResolution> SupportedResolutions { get; } = new List<CamResolution>();

        public void Open()
        {
        }

        public void SetVideoContainer(IntPtr handle)
        {
        }

        /// <summary>A frame with no signal: a blank image of the current resolution.</summary>
        public Bitmap GrabImage() => new Bitmap(CurrentResolution?.Width ?? 640, CurrentResolution?.Height ?? 480);

        public void DisplayPropertyPage()
        {
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
