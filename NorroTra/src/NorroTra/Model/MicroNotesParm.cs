/*
 * Carries a Type with optional Region and Title text; the one-argument constructor sets Region and
 * Title to empty strings rather than leaving them null.
 */
using System;

namespace NorroTra.Model
{
    public class MicroNotesParm
    {
        #region Init
        public MicroNotesParm(string type)
        {
            Type = type;
            Region = "";
            Title = "";
        }

        public MicroNotesParm(string type, string region, string title)
        {
            Type = type;
            Region = region;
            Title = title;
        }
        #endregion

        #region Properties
        public string Type { get; set; }
        public string Region { get; set; }
        public string Title { get; set; }
        #endregion
    }
}
