/*
 * Shows a table of marketing records in a grid, with a one-row totals grid beneath, and offers
 * four toolbar actions: close the form, print mailing labels, email a zipped data file, or export
 * to Excel. Initialize binds the table and fills the totals, and the grid's layout events then
 * hide and size columns. Each toolbar click goes through Tbm_ToolClick to HandleToolClick, which
 * picks the action by the tool key. Every action reads its rows from the data grid and reports
 * progress through the main presenter's status text.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports {
    public partial class MarketingListView : UserControl, IMarketingListView {
        public MarketingListView() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the four tool images, binds the table to the data grid, then builds a Label/Value
        /// table with a single "Total Records" row for the totals grid. It returns true even when
        /// binding fails, because the catch only displays the error.
        /// </summary>
        public bool Initialize(DataTable dt) {
            //Tools
            Tbm.SetToolImage("exit", "close");
            Tbm.SetToolImage("labels", "print");
            Tbm.SetToolImage("email", "email");
            Tbm.SetToolImage("export", "excel");

            try {
                Ultra.SetGridDt(MyGrid.MyDataGrid, dt);
                DataTable tdt = new DataTable();
                tdt.Columns.Add("Label", typeof(string));
                tdt.Columns.Add("Value", typeof(int));
                DataRow dr = tdt.NewRow();
                dr["Label"] = "Total Records";
                // If reading the row count throws, the count falls back to 0 so the totals grid
                // still gets its row.
                try { dr["Value"] = MyGrid.MyDataGrid.Rows.Count; }
                catch { dr["Value"] = 0; }
                tdt.Rows.Add(dr);
                Ultra.SetGridDt(MyGrid.MyTotalsGrid, tdt);
            }
            catch (Exception ex) { Methods.DisplayEx("MarketingListView.Initialize", ex.Message); }
            return true;
        }


        #region Handlers

        private void MyGrid_OnDataLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            // PatientID is hidden from view but stays in the bound table, which is why the email
            // export removes it explicitly.
            Ultra.HideGridCol(e.Layout.Bands[0], new[] { "PatientID" });
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false);
        }
        private void MyGrid_OnTotalsLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            UltraGridBand band0 = e.Layout.Bands[0];
            band0.Columns["Label"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            // The chained assignment right-aligns both the Label and the Value columns.
            band0.Columns["Label"].CellAppearance.TextHAlign = band0.Columns["Value"].CellAppearance.TextHAlign = HAlign.Right;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true);
        }


        private void Tbm_ToolClick(object sender, ToolClickEventArgs e) {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private void SetStatus(string msg) { TheUser.MainPresenter.SetStatus(msg); }
        /// <summary>
        /// The keys match the tool keys set up on the toolbar. An unknown key does nothing but
        /// clear the status.
        /// </summary>
        private void HandleToolClick(string key) {
            switch (key) {
                case "exit": ParentForm.Close(); break;
                case "labels":
                    #region Print Mailing Labels

                    try {
                        #region Fill the model
                        List<LabelModel> labels = new List<LabelModel>();
                        foreach (UltraGridRow r in MyGrid.MyDataGrid.Rows) {
                            // For example, if Address2 is "Suite 4", the lines are the name,
                            // Address, "Suite 4" and the city line. If Address2 is empty, the city
                            // line moves up to Line3 and Line4 is "".
                            labels.Add(new LabelModel {
                                Line1 = r.GFirstName() + " " + r.GLastName(),
                                Line2 = r.GString("Address"),
                                Line3 = r.GString("Address2").Length > 0 ? r.GString("Address2") : r.GCityline(),
                                Line4 = r.GString("Address2").Length > 0 ? r.GCityline() : ""
                            });
                        }
                        #endregion
                        ZalmeTec.LabelReport rpt = new ZalmeTec.LabelReport { DataSource = labels };
                        // The inner try reports failures in rendering or showing the report under
                        // a different context name than failures in building the model.
                        try {
                            rpt.CreateDocument();
                            IReportView prtv = TheUser.GetReportView();
                            ControlForm f = Methods.InitializeForm(prtv, "Patient Mailing Labels", true, true);
                            prtv.Initialize(rpt, 0, "Patient Mailing Labels", "Your report is attached", "", true, DateTime.Now.Date);
                            TheUser.MainPresenter.SetStatus("Displaying Mailing Labels...");
                            TheUser.MainPresenter.SlickLoadForm(f);
                        }
                        catch (Exception ex) { Methods.DisplayEx("MarketingListView.PrintLabels.Display", ex.Message); }
                    }
                    catch (Exception ex) { Methods.DisplayEx("MarketingListView.PrintLabels", ex.Message); }
                    // Clears the status whether labels were shown or an error was reported.
                    TheUser.MainPresenter.SetStatus("");

                    #endregion
                    break;
                case "email":
                    #region Email Data File

                    try {
                        TheUser.MainPresenter.SetStatus("Exporting Marketing Data...");
                        // The file name joins the spool path with date and time stamps, and any
                        // existing file with the same name is deleted first.
                        FileInfo txtFile = new FileInfo(Path.Combine(TheUser.SpoolPath, "ptMailingLabels_" + DateTime.Now.FileDate() + "_" + DateTime.Now.FileTime() + ".txt"));
                        if (txtFile.Exists) { txtFile.Delete(); }
                        DataTable dt = (DataTable)MyGrid.MyDataGrid.DataSource;
                        dt = Methods.CopyDt(dt);
                        // PatientID is dropped from the table returned by CopyDt before it is
                        // written out.
                        if (dt.CheckCol("PatientID")) { dt.Columns.Remove("PatientID"); }
                        Methods.ExportDtToCsv(dt, txtFile.FullName);
                        // A fresh FileInfo is created because FileInfo caches its state, so the
                        // earlier Exists check would not see the newly written file.
                        txtFile = new FileInfo(txtFile.FullName);
                        // This early return skips the final SetStatus, so the status is cleared
                        // here instead.
                        if (!txtFile.Exists) { Methods.DisplayEx("MarketingListView.Email", txtFile.FullName + " did not exist after the export"); SetStatus(""); return; }

                        FileInfo zipFile = new FileInfo(txtFile.FullName + ".zip");
                        string exceptionmsg = string.Empty; string reasonmsg = string.Empty;
                        // The zip file is the text file name plus ".zip", and an email is sent
                        // only when zipping succeeds.
                        Success res = Methods.ZipandEncrypt(txtFile, zipFile);
                        if (res.Value) {
                            //Generate an email body
                            TheUser.MainPresenter.SetStatus("Emailing Mailing Labels...");
                            EmailBody emailBody;
                            // The email body is fetched through a CommonBp that the using block
                            // disposes right after the call.
                            using (CommonBp _cOM = new CommonBp(TheUser.ConnectionString)) { emailBody = _cOM.GetEmailBody(TheUser.FirstName, "Patient Mailing Labels", false, true, true); }
                            try {
                                res = TheUser.SendEmailToUser("Marketing List", emailBody, zipFile.FullName);
                                // A confirmation is shown on success. On failure, the reason is
                                // shown only if it is not empty.
                                if (res.Value) { Methods.DisplayMsg("Your data file should arrive in your inbox shortly.", "Marketing List"); }
                                else if (res.Reason.Length > 0) { Methods.DisplayMsg(res.Reason, "Email Marketing List"); }
                            } catch (Exception ex) { Methods.DisplayEx("EmailRpt.SendEmail", ex.Message); }
                        }
                        else {
                            if (exceptionmsg.Length > 0) { Methods.DisplayEx("MarketingListView.EmailDataFile:" + exceptionmsg, reasonmsg); }
                            else if (reasonmsg.Length > 0) { Methods.DisplayMsg(reasonmsg, "Marketing Data"); }
                        }
                    }
                    catch (Exception ex) { Methods.DisplayEx("MarketingListView.EmailDataFile", ex.Message); }

                    #endregion
                    break;
                case "export":
                    #region Export to Excel
                    try {
                        // Proposes "Mailing List <date>.xlsx" in the user's saved export folder.
                        // An empty path is treated as a cancel.
                        string path = Methods.GetFilePath("Save Location", TheUser.GetUniversalUserSetting("ExportPath"), "Mailing List " + DateTime.Now.NiceFileDate() + ".xlsx", Constants.ExcelFileFilter);
                        if (path.Length > 0) {
                            // Writes the grid's rows as an Excel 2007 workbook. If the user
                            // answers yes, Process.Start opens the file with its associated
                            // program.
                            ExcelExporter.Export(MyGrid.MyDataGrid, Infragistics.Documents.Excel.WorkbookFormat.Excel2007).Save(path);
                            if (Methods.GetYesNo("Your file was saved successfully.  Would you like to open it now?", "Mailing List Exported")) { Process.Start(path); }
                        }
                    }
                    catch (Exception ex) { Methods.DisplayMsg(ex.Message); }
                    #endregion
                    break;
            }
            // Clears the status after every branch except the email branch's early return.
            SetStatus("");
        }

        #endregion
    }
}
