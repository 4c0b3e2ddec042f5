using System;
using System.Runtime.InteropServices;

namespace NorroTra
{
    /// <summary>
    /// The icon header that CursorUtil reads from a bitmap's icon and writes back with a hotspot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }

    /// <summary>
    /// The Windows icon calls CursorUtil uses. Where user32 is not there (Mono on Linux) the call
    /// throws, and CursorUtil gives no custom cursor.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo pIconInfo);

        [DllImport("user32.dll")]
        public static extern IntPtr CreateIconIndirect(ref IconInfo icon);
    }
}
