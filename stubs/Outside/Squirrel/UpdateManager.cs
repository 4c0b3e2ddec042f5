// Stands in for the Squirrel self-updater. No registry serves it here and nothing in this
// setting installs or updates the program, so this is a plain stand-in: no install events are
// raised, no shortcuts are made and an update finds nothing to apply.
using System;
using System.Threading.Tasks;

namespace Squirrel
{
    public class UpdateManager : IDisposable
    {
        public UpdateManager(string urlOrPath)
        {
            UrlOrPath = urlOrPath;
        }

        public string UrlOrPath { get; }

        public Task UpdateApp()
        {
            return Task.FromResult(0);
        }

        public void CreateShortcutForThisExe()
        {
        }

        public void RemoveShortcutForThisExe()
        {
        }

        public void Dispose()
        {
        }
    }

    public static class SquirrelAwareApp
    {
        /// <summary>The program was not started by an installer, so no handler is called.</summary>
        public static void HandleEvents(Action<Version> onInitialInstall = null, Action<Version> onAppUpdate = null,
            Action<Version> onAppUninstall = null, Action onFirstRun = null)
        {
        }
    }
}
