/*
 * Event data bundling an identity string with five integer ids (check, group check, carrier,
 * carrier group, form carrier), all required by the single constructor.
 */
using ZendeTor;
using System;

namespace NorroTra
{
    public class CheckSearchEventArgs : EventArgs
    {
        /// <summary>
        /// The parameters map one to one onto the properties below in the same order; swapping two
        /// int arguments still compiles, so keep the order identical.
        /// </summary>
        public CheckSearchEventArgs(string identity, int checkId, int groupCheckId, int carrierId, int carrierGroupId, int formCarrierId)
        {
            Identity = identity;
            CheckID = checkId;
            GroupCheckID = groupCheckId;
            CarrierID = carrierId;
            CarrierGroupID = carrierGroupId;
            FormCarrierID = formCarrierId;
        }

        public string Identity { get; set; }

        public int CheckID { get; set; }

        public int GroupCheckID { get; set; }

        public int CarrierID { get; set; }

        public int CarrierGroupID { get; set; }

        public int FormCarrierID { get; set; }
    }
}
