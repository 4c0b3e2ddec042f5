using System;
using System.Collections.Generic;
using CydeVo.Model;

namespace ZendeTor
{
    /// <summary>
    /// The claim adjustment reasons of one charge on a check, with moves to the previous and next
    /// charge. Finished carries true when the reasons are to be kept.
    /// </summary>
    public interface IAdjReasonView
    {
        event EventHandler NextCharge;
        event EventHandler PrevCharge;
        event EventHandler<BoolEventArgs> Finished;

        string CptCode { get; set; }
        decimal Total { get; set; }
        decimal Amount { get; set; }
        int ChargeId { get; }
        bool PrevEnabled { get; set; }
        bool NextEnabled { get; set; }

        void Initialize(DateTime chargeDate, string patientName, int chargeId, int units, List<CheckDetailAdjReason> reasons);
        List<CheckDetailAdjReason> GetAdjReasons();
    }
}
