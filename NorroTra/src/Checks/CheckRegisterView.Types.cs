/*
 * Declares the private nested types that CheckRegisterView uses to carry data. Two models each
 * pair a check record with its own detail and adjustment lists, one for single checks and one for
 * group checks. Two ID bundles hold the identifiers of a charge or an applied payment together
 * with a grid UIElement. FuncId pairs an RfuncId code with an untyped value, and the RfFunc and
 * RfSource enums name a set of functions and sources.
 */
using ZendeTor;
using CydeVo.Model;
using CydeVo;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Runtime.Remoting.Contexts;
using Infragistics.Documents.Reports.Report;
using Infragistics.Win.Printing;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {

        /// <summary>
        /// The constructor fills Detail and Adj with empty lists, so a new model can be added to at
        /// once. The public setters can still replace either list with null.
        /// </summary>
        private class CheckModel
        {
            public CheckModel()
            {
                Detail = new List<CheckDetail>();
                Adj = new List<CheckAdj>();
            }
            public Check Check { get; set; }
            public List<CheckDetail> Detail { get; set; }
            public List<CheckAdj> Adj { get; set; }
        }

        /// <summary>
        /// Has the same shape as CheckModel but uses the GroupCheck, GroupCheckDetail and
        /// GroupCheckAdj types.
        /// </summary>
        private class GroupCheckModel
        {
            public GroupCheckModel()
            {
                Detail = new List<GroupCheckDetail>();
                Adj = new List<GroupCheckAdj>();
            }
            public GroupCheck Check { get; set; }
            public List<GroupCheckDetail> Detail { get; set; }
            public List<GroupCheckAdj> Adj { get; set; }
        }

        /// <summary>
        /// The constructor parameters share the property names, so the this. prefix is what makes
        /// each line assign the property. The ChgDate parameter is stored in ChargeDate.
        /// </summary>
        private class ChargeFuncIDs
        {
            public ChargeFuncIDs(int FacilityID, int ChargeID, int InvoiceID, int CarrierID, DateTime ChgDate, int PatientID, UIElement Element)
            {
                this.FacilityID = FacilityID;
                this.ChargeID = ChargeID;
                this.InvoiceID = InvoiceID;
                this.CarrierID = CarrierID;
                this.ChargeDate = ChgDate;
                this.PatientID = PatientID;
                this.Element = Element;
            }
            public int FacilityID { get; set; }
            public int ChargeID { get; set; }
            public int InvoiceID { get; set; }
            public int CarrierID { get; set; }
            public DateTime ChargeDate { get; set; }
            public int PatientID { get; set; }
            public UIElement Element { get; set; }
        }

        /// <summary>
        /// Mirrors ChargeFuncIDs for a payment: it adds the payment type, check, date and decimal
        /// amount, and keeps the UIElement.
        /// </summary>
        private class AppliedFuncIDs
        {
            public AppliedFuncIDs(int PmtID, int PmtTypeID, int ChargeID, int CheckID, int PatientID, DateTime PmtDate, decimal PmtAmount, UIElement Element)
            {
                this.PmtID = PmtID;
                this.PmtTypeID = PmtTypeID;
                this.ChargeID = ChargeID;
                this.CheckID = CheckID;
                this.PatientID = PatientID;
                this.PmtDate = PmtDate;
                this.PmtAmount = PmtAmount;
                this.Element = Element;
            }
            public int PmtID { get; set; }
            public int PmtTypeID { get; set; }
            public int ChargeID { get; set; }
            public int CheckID { get; set; }
            public int PatientID { get; set; }
            public DateTime PmtDate { get; set; }
            public decimal PmtAmount { get; set; }
            public UIElement Element { get; set; }
        }

        /// <summary>
        /// No values are given, so the members number 0 to 9 in order (Visit is 0, PmtAmount is 9).
        /// Reordering them changes any stored or compared numeric value.
        /// </summary>
        private enum RfuncId
        {
            Visit,
            PatientID,
            InvoiceID,
            ChargeID,
            ChargeDate,
            CarrierID,
            PaymentID,
            CheckID,
            PmtDate,
            PmtAmount
        }

        /// <summary>
        /// Value is typed object, so a value type such as an int or DateTime is boxed. A reader
        /// must cast it to the type that matches Code.
        /// </summary>
        private class FuncId
        {
            public FuncId(RfuncId code, object value)
            {
                Code = code;
                Value = value;
            }
            public RfuncId Code { get; set; }
            public object Value { get; set; }
        }

        /// <summary>
        /// The members take the numbers 0 to 10 in declaration order, from wo through adj_reason.
        /// </summary>
        private enum RfFunc
        {
            wo,
            unwo,
            zero,
            auto_def,
            copy,
            auto_distrib,
            delete,
            adj_note,
            memo,
            resub,
            adj_reason
        }

        /// <summary>
        /// The members take the numbers 0 to 3: visit, all, visit_all, charge.
        /// </summary>
        private enum RfSource
        {
            visit,
            all,
            visit_all,
            charge
        }
    }
}
