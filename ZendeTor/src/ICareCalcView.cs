/*
 * Sets out what the care plan calculator's grids can read and the signals it raises to them. Every
 * property is get-only, so a grid reads the plan, authorization and totals figures but cannot
 * assign them through this interface. It reacts only to the events.
 */
using System;
using System.Collections.Generic;
using CydeVo.Model;

namespace ZendeTor
{
    /// <summary>
    /// The care plan calculator, as its grids (standard fees, insurance, schedule, maximums) see
    /// it: the plan and coverage figures they read, and the events by which it tells them to
    /// reset, recalculate or check.
    /// </summary>
    public interface ICareCalcView
    {
        /// <summary>
        /// Each event has its own argument type. Calculate, CheckInsValid, the error and warning
        /// changes, and the four reset events carry plain EventArgs.
        /// </summary>
        event EventHandler<GridRowEventArgs> ActivateRow;
        event EventHandler Calculate;
        event EventHandler<IntEventArgs> CarePlanSchedVisitsChanged;
        event EventHandler CheckInsValid;
        event EventHandler InsErrorsChanged;
        event EventHandler<DecimalEventArgs> InsExceedsMaxPerVisit;
        event EventHandler InsWarningsChanged;
        event EventHandler<CarePlanStdEventArgs> ItemsAdded;
        event EventHandler<TextEventArgs> RemoveItem;
        event EventHandler ResetInsPrices;
        event EventHandler ResetInsQty;
        event EventHandler ResetStdPrices;
        event EventHandler ResetStdQty;

        int PatientID { get; }
        int PatientFinCatID { get; }
        int PatientInsID { get; }
        int CarrierID { get; }
        CarePlan PatCarePlan { get; }
        IPatientInsViewModel PatIns { get; }

        int AuthDaysDC { get; }
        int AuthDaysPT { get; }
        int AuthEpisodesDC { get; }
        int AuthEpisodesPT { get; }
        string AuthValidForDC { get; }
        string AuthValidForPT { get; }
        bool CombineCopayDed { get; }
        bool CombineDcExam { get; }
        bool CombineDcPt { get; }
        bool CopayPerAfterAmt { get; }
        bool DCbill98943w98940 { get; }
        int DaysOpen { get; }
        string VisitsAllowed { get; }

        int InsCalcDCCopayCount { get; }
        int InsCalcPTCopayCount { get; }
        decimal InsCalcInsPays { get; }
        decimal InsGridDCTotal { get; }
        decimal InsGridPTTotal { get; }
        decimal InsGridTotal { get; }
        decimal InsMaxAddlPatResp { get; }
        bool OverMaxDollPatResp { get; }
        string InsErrors { get; }
        string InsWarnings { get; }

        /// <summary>
        /// SchedPlanWeeks is a List, so a holder can still change its contents even though the
        /// property has no setter.
        /// </summary>
        List<int> SchedPlanWeeks { get; }
        int SchedTotalVisits { get; }
        decimal StdFeeTotal { get; }
    }
}
