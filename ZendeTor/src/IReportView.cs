/*
 * Contract for a report viewer that shows an XtraReport and raises events for email, direct print,
 * printed, back and complete.
 */
using DevExpress.XtraReports.UI;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    /// <summary>
    /// Extends IDisposable, so a variable of this type can go in a using statement; IsDisposed is
    /// declared separately.
    /// </summary>
    public interface IReportView : IDisposable
    {
        event EventHandler OnEmail;
        event EventHandler OnPrintDirect;
        event EventHandler OnPrinted;
        event EventHandler OnBack;
        event EventHandler OnComplete;

        /// <summary>
        /// Location is a Point, like Control.Location, so a WinForms control can satisfy it.
        /// </summary>
        Point Location { get; set; }

        /// <summary>
        /// Every parameter after rpt and patientID is optional, so a call may pass only those two.
        /// </summary>
        void Initialize(XtraReport rpt, int patientID, string subject = "", string body = "", string html = "", bool encryptEmail = false, DateTime? fileDate = null, string printDirectLabel="", Image printDirectImage=null);
        void Initialize(XtraReport rpt);
        void IsEnc(List<Encounter1> encData);
        void Print();
        void Export(string filePath);
        void ShowBack();
        void HideTools();
        void HideMenu();
        bool IsDisposed { get; }

    }
}
