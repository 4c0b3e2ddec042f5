/*
 * Event data for a file upload, filled only through properties. The FileInfo, description, date
 * and the category, label, tree and type IDs sit beside the Success and FileID properties.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NorroTra
{
    public class UploadFileEventArgs : EventArgs
    {
        public FileInfo File { get; set; }
        
        public int CategoryID { get; set; }

        public int CategoryLabelID { get; set; }

        /// <summary>
        /// DefaultEntityTreeID and EntityTreeID are independent values, and nothing in this class
        /// links them.
        /// </summary>
        public int DefaultEntityTreeID { get; set; }

        public int EntityTreeID { get; set; }

        public List<int> TypeIDs { get; set; }

        public string Description { get; set; }

        public DateTime? FileDate { get; set; }

        public string DocPath { get; set; }

        public bool Success { get; set; }

        public int FileID { get; set; }
    }
}
