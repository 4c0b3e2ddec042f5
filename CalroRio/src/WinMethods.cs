/*
 * Writes a Windows shortcut file through a COM class found by a fixed CLSID, and does nothing if
 * that class is not registered.
 */
using System;

namespace CalroRio
{
    public static class WinMethods
    {
        public static void CreateShortcut(string shortcutPath, string targetPath, string description = null, string iconPath = null)
        {
            Type t = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
            if (t != null)
            {
                // Through dynamic, CreateShortcut, TargetPath and Save are looked up through COM
                // at run time.
                dynamic shell = Activator.CreateInstance(t);
                var shortcut = shell.CreateShortcut(shortcutPath);
                shortcut.TargetPath = targetPath;
                shortcut.Description = description;
                shortcut.IconLocation = targetPath;
                shortcut.Save();
            }
        }
    }
}
