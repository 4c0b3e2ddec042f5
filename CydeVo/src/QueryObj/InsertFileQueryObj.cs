/*
 * Gathers one file's metadata: int IDs for file, server, category, label and trees, naming and
 * path strings, a long FileSize, timestamps held as strings, and a TypeIDs list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertFileQueryObj
    {
        public int FileID { get; set; }
        public string User { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public int ServerID { get; set; }
        public int CategoryID { get; set; }
        public int CategoryLabelID { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public int EntityTreeID { get; set; }
        public string StoredFileName { get; set; }
        public string OriginalFileName { get; set; }
        public string DocPath { get; set; }
        /// <summary>
        /// FileDate, LastModifiedTime and EntryDate are plain strings, so no date parsing or format
        /// check happens in this class.
        /// </summary>
        public string FileDate { get; set; }
        public long FileSize { get; set; }
        public string LastModifiedTime { get; set; }
        /// <summary>
        /// TypeIDs starts null rather than empty, so readers must handle a missing list.
        /// </summary>
        public List<int> TypeIDs { get; set; }
        public string EntryDate { get; set; }
    }
}
