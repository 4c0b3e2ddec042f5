using System;
using System.IO;

namespace CalroRio
{
    /// <summary>
    /// The path of one of the user's known folders; each lies in the user's profile folder under
    /// its usual name.
    /// </summary>
    public static class KnownFolders
    {
        public static string GetPath(KnownFolder folder)
        {
            string name;
            switch (folder)
            {
                case KnownFolder.SavedGames: name = "Saved Games"; break;
                case KnownFolder.SavedSearches: name = "Searches"; break;
                default: name = folder.ToString(); break;
            }
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), name);
        }
    }
}
