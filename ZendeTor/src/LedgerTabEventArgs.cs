/*
 * Event data wrapping a single LedgerTab value, which handlers may replace.
 */
using CydeVo;
using System;

namespace ZendeTor {
    public class LedgerTabEventArgs : EventArgs {
        public LedgerTabEventArgs(LedgerTab value)  {
            this.Value = value;
        }

        public LedgerTab Value { get; set; }
    }
}
