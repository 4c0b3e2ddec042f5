/*
 * Gathers a patient's documents together with the tree, category, type and sharing settings used
 * for them.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace NorroTra.Model
{
    public class SendToFileVaultConfig
    {
        #region Init
        /// <summary>
        /// Both lists start empty, so callers can add to them directly; the IDs default to 0,
        /// ShareExp to null and PortalShare to false until set.
        /// </summary>
        public SendToFileVaultConfig()
        {
            Documents = new List<Document>();
            TypeIds = new List<int>();
        }
        #endregion

        #region Properties
        public int PatientID { get; set; }
        public List<Document> Documents { get; set; }
        public string PatientName { get; set; }
        public string DocPath { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public int EntityTreeID { get; set; }
        public int CategoryID { get; set; }
        public List<int> TypeIds { get; set; }
        public int SharedToUserId { get; set; }
        public string SharedTo { get; set; }
        public string SharedUsername { get; set; }
        public string SharedEmail { get; set; }
        public string SharedBy { get; set; }
        public string ShareDesc { get; set; }
        /// <summary>
        /// Nullable, so a share can have no expiration date.
        /// </summary>
        public DateTime? ShareExp { get; set; }
        public bool PortalShare { get; set; }
        #endregion
    }
}
