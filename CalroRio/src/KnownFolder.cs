/*
 * Defines six folder identifiers as enum values.
 */
namespace CalroRio
{
    public enum KnownFolder
    {
        /// <summary>
        /// Values are implicit integers 0 to 5 in declaration order, so reordering changes them.
        /// </summary>
        Contacts,
        Downloads,
        Favorites,
        Links,      
        SavedGames,
        SavedSearches
    }
}
