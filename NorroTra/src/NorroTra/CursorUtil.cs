/*
 * Builds Windows Forms cursors from bitmaps, so a control or grid cell can follow the mouse as a
 * picture of itself. The two CreateCustomCursor overloads render their source to a Bitmap and pass
 * it to CreateCursor. CreateCursor turns the bitmap into an icon handle, sets the hotspot and
 * converts it to a cursor through Win32 calls. Any failure yields null rather than an exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace NorroTra
{
    public static class CursorUtil
    {
        public static Cursor CreateCustomCursor(Control ctrl, MouseEventArgs e)
        {
            var bm = new Bitmap(ctrl.Width, ctrl.Height);
            ctrl.DrawToBitmap(bm, new Rectangle(new Point(0, 0), ctrl.Size));
            // The mouse position becomes the hotspot, so the image keeps the same offset from the
            // pointer as where it was grabbed.
            return CreateCursor(bm, e.X, e.Y);
        }

        public static Cursor CreateCustomCursor(Infragistics.Win.UltraWinGrid.UltraGridCell cell, Point point)
        {
            var bm = cell.GetUIElement().DrawToBitmap(false, (Infragistics.Win.AlphaBlendMode)2);
            return CreateCursor(bm, point.X, point.Y);
        }

        public static Cursor CreateCursor(Bitmap bmp, int xHotSpot, int yHotSpot)
        {
            try
            {
                IntPtr ptr = bmp.GetHicon();
                IconInfo tmp = new IconInfo();
                NativeMethods.GetIconInfo(ptr, ref tmp);
                tmp.xHotspot = xHotSpot;
                tmp.yHotspot = yHotSpot;
                // With fIcon false, CreateIconIndirect builds a cursor that uses the hotspot
                // fields, which icons ignore.
                tmp.fIcon = false;
                IntPtr cur = NativeMethods.CreateIconIndirect(ref tmp);
                // CreateIconIndirect makes its own copies, so the icon from GetHicon and the mask
                // and color bitmaps from GetIconInfo are released here without affecting the
                // returned cursor.
                DestroyIcon(ptr);
                DeleteObject(tmp.hbmMask);
                DeleteObject(tmp.hbmColor);

                return new Cursor(cur);
            }
            catch
            {
                // Callers get null on any failure and must check it before assigning the cursor.
                return null;
            }
        }

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public static Cursor CreateCursor(Bitmap bmp)
        {
            try
            {
                return new Cursor(bmp.GetHicon());
            }
            catch
            {
                return null;
            }
        }
    }
}
