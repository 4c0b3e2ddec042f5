namespace NorroTra
{
    /// <summary>
    /// Random keys for file names, message ids and tracking ids; the work is done by
    /// Methods.GetUniqueKey (A-Z and 0-9).
    /// </summary>
    public static class KeyGenerator
    {
        public static string GetUniqueKey(int size)
        {
            return Methods.GetUniqueKey(size);
        }

        /// <summary>
        /// The same key with its letters in lower case (a-z and 0-9).
        /// </summary>
        public static string GetUniqueKeyNoCaps(int size)
        {
            return Methods.GetUniqueKey(size).ToLowerInvariant();
        }
    }
}
