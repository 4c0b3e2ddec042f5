/*
 * Hosts a toolbar and two tabs, print and portal, each showing a report viewer obtained from the
 * current user. The two Initialize overloads choose which tabs and buttons are visible and replace
 * any viewer left from a previous call. Toolbar clicks become OnBack, OnPrintIt and OnPortal
 * events for the code that owns this view. That code later calls PrintIt, StatementsPrinted or
 * StatementsSentToPortal to act on the view. SendToFileVault exports a report to PDF, uploads it,
 * records it as a file and shares it with the portal, returning the new file id or 0.
 */
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinToolbars;
using CalroRio;
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NorroTra;

namespace CalroRio.Modules.Report
{
    public partial class StatementReportView : UserControl, ZendeTor.IStatementReportView
    {
        /// <summary>
        /// Read from the shared constant on every access, so the view always uses whichever user is
        /// current at that moment.
        /// </summary>
        IUserInfo TheUser { get { return NorroTra.Constants.TheUser; } }
        public event EventHandler OnBack;
        public event EventHandler<BoolEventArgs> OnPrintIt;
        public event EventHandler OnPortal;

        /// <summary>
        /// Each viewer is owned by this control and is disposed and rebuilt on every Initialize
        /// call that shows its tab.
        /// </summary>
        private IReportView PrintView;
        private IReportView PortalView;

        public StatementReportView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain);
            Ultra.AddToolbarButton(TbmMain, "back", "Back", CalroRio.Properties.Resources.arrow_alt_left);
            Ultra.AddToolbarButton(TbmMain, "print", "Print", Methods.GetAppImage("print"));
            Ultra.AddToolbarButton(TbmMain, "portal", "Send to Patient Portal", Methods.GetAppImage("upload"));
            // The combined button starts hidden; only the single-report Initialize overload can
            // show it.
            Ultra.AddToolbarButton(TbmMain, "both", "Print and Send to Patient Portal");
            TbmMain.Tools["both"].SharedProps.Visible = false;
        } //StatementReportView

        /// <summary>
        /// A null report hides both its tab and its toolbar button. A non-null report replaces the
        /// tab's viewer: the old one is removed from the page, disposed unless already disposed,
        /// and a new one is created.
        /// </summary>
        public void Initialize(XtraReport rptPrint, XtraReport rptPortal)
        {
            if (rptPrint == null)
            {
                TbmMain.Tools["print"].SharedProps.Visible = TabMain.Tabs["print"].Visible = false;
            } //if
            else
            {
                TbmMain.Tools["print"].SharedProps.Visible = TabMain.Tabs["print"].Visible = true;
                if (PrintView != null)
                {
                    TabMain.Tabs["print"].TabPage.Controls.Clear();
                    if (!PrintView.IsDisposed)
                    {
                        PrintView.Dispose();
                    } //if
                    PrintView = null;
                } //if
                // The viewer is later cast to Control, so GetReportView must return a Control;
                // otherwise the cast throws InvalidCastException.
                PrintView = TheUser.GetReportView();
                PrintView.Initialize(rptPrint);
                PrintView.HideMenu();
                TabMain.Tabs["print"].TabPage.Controls.Add((Control)PrintView);
                ((Control)PrintView).Dock = DockStyle.Fill;
            } //else

            if (rptPortal == null)
            {
                TbmMain.Tools["portal"].SharedProps.Visible = TabMain.Tabs["portal"].Visible = false;
            } //if
            else
            {
                TbmMain.Tools["portal"].SharedProps.Visible = TabMain.Tabs["portal"].Visible = true;
                if (PortalView != null)
                {
                    TabMain.Tabs["portal"].TabPage.Controls.Clear();
                    if (!PortalView.IsDisposed)
                    {
                        PortalView.Dispose();
                    } //if
                    PortalView = null;
                } //if
                PortalView = TheUser.GetReportView();
                PortalView.Initialize(rptPortal);
                PortalView.HideMenu();
                TabMain.Tabs["portal"].TabPage.Controls.Add((Control)PortalView);
                ((Control)PortalView).Dock = DockStyle.Fill;
            } //else
        } //Initialize

        /// <summary>
        /// The print tab is always shown here and renamed, and the portal tab stays hidden.
        /// canPortal sets the visibility of both the portal and the combined buttons, so portal
        /// sending offers no preview in this mode.
        /// </summary>
        public void Initialize(XtraReport rptPrint, bool canPortal)
        {
            TbmMain.Tools["print"].SharedProps.Visible = TabMain.Tabs["print"].Visible = true;
            TbmMain.Tools["portal"].SharedProps.Visible = TbmMain.Tools["both"].SharedProps.Visible = canPortal;
            TabMain.Tabs["portal"].Visible = false;
            TabMain.Tabs["print"].Text = "Patient Statement";
            if (PrintView != null)
            {
                TabMain.Tabs["print"].TabPage.Controls.Clear();
                if (!PrintView.IsDisposed)
                {
                    PrintView.Dispose();
                } //if
                PrintView = null;
            } //if
            PrintView = TheUser.GetReportView();
            PrintView.Initialize(rptPrint);
            PrintView.HideMenu();
            TabMain.Tabs["print"].TabPage.Controls.Add((Control)PrintView);
            ((Control)PrintView).Dock = DockStyle.Fill;
        } //Initialize
        
        /// <summary>
        /// Requires a prior Initialize call that created the print viewer; otherwise PrintView is
        /// null.
        /// </summary>
        public void PrintIt()
        {
            PrintView.Print();
        } //PrintIt

        public void StatementsPrinted()
        {
            // Disabling the button stops further print clicks while the view stays open.
            TbmMain.Tools["print"].SharedProps.Enabled = false;
            TabMain.Tabs["print"].Text = "Printing Complete";
        } //StatementsPrinted

        public void StatementsSentToPortal()
        {
            TbmMain.Tools["portal"].SharedProps.Enabled = false;
            TabMain.Tabs["portal"].Text = "Send to Portal Complete";
        } //StatementsSentToPortal

        #region Methods

        /// <summary>
        /// Runs four stages: naming, export and upload, then recording and sharing. A failure at
        /// any stage shows a message and returns 0, so callers must treat 0 as failure.
        /// </summary>
        public int SendToFileVault(XtraReport Rpt, int categoryId, int patientId, int defaultEntityTreeId,
            DateTime fileDate)
        {
            int newFileId = 0;
            string fileName, spoolFilePath, storedName;
            List<int> entityIdList = new List<int>();
            int entityTreeId = 0;

            // establish the file name and path
            try
            {
                fileName = string.Format("Statement {0}.pdf", fileDate.FileDate());
                if (!Directory.Exists(TheUser.SpoolPath))
                {
                    // The spool directory is created on demand; an error here returns 0 before
                    // anything is uploaded.
                    Directory.CreateDirectory(TheUser.SpoolPath);
                }//if
                spoolFilePath = Path.Combine(TheUser.SpoolPath, fileName);
            }//try
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Exception", false);
                return 0;
            }//catch

            FileInfo thefileinfo = new FileInfo(spoolFilePath);

            // export the report as pdf and upload it
            Success success;
            long newFileLength;
            try
            {
                // The stored name is built from the category and patient ids with a pdf extension.
                storedName = Methods.GetStoredName(categoryId, patientId, "pdf");

                using (MemoryStream theStream = new MemoryStream())
                {
                    Rpt.ExportToPdf(theStream);
                    // The stream length is read before the upload and later stored with the file
                    // record as its size.
                    newFileLength = theStream.Length;
                    success = TheUser.UploadFileVaultFile(theStream, storedName);
                }//using
            }//try
            
            catch (Exception ex)
            {
                Methods.DisplayMsg("There was an error attempting to upload the file:\r\n\r\n"+ex.Message, "Upload File", false);
                return 0;    
            }//catch
            if (!success.Value)
            {
                // If the upload reports failure with an empty reason, a fixed fallback text is
                // shown instead.
                Methods.DisplayMsg("There was an error attempting to upload the file:\r\n\r\n" +
                    (success.Reason.Length > 0 ? success.Reason : "No URL was returned.") +
                    "\r\nOperation failed.", "Upload File", false);
                return 0;
            }//if
            

            // record the file and share it with the portal
            try
            {
                using (CydeVo.SfBp sfBP = new SfBp(TheUser.ConnectionString))
                {
                    // InsertFile receives both the default tree id and this resolved id.
                    entityTreeId = sfBP.GetEntityTreeID(categoryId, patientId, defaultEntityTreeId);
                    try
                    {
                        // An empty entity list is passed, and the description and date strings are
                        // built from fileDate.
                        newFileId = sfBP.InsertFile(TheUser.UserLogin, categoryId, patientId, defaultEntityTreeId, entityTreeId,
                            entityIdList, TheUser.FileVaultServerID, storedName, fileName, 
                            string.Format("Patient Statement {0}", fileDate.NiceDate()),
                            fileDate.ToShortDateString(), newFileLength, DateTime.Now.TimeStampString(),
                            "Statements", "Upload", "");
                        // The portal share flag is set only after the insert returns an id. An
                        // exception here still returns 0, even though InsertFile has already
                        // produced an id.
                        sfBP.UpdateFilePortalShare(newFileId, true);
                    }//inner try
                    catch (Exception ex)
                    {
                        // This inner catch labels insert and share failures separately. The outer
                        // catch handles failures in creating the object and in GetEntityTreeID.
                        Methods.DisplayEx(ex, "StatementReportView.SendToFileVault.InsertFile");
                        return 0;
                    }//inner catch
                }//using
            }//try
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "StatementReportView.SendToFileVault");
                return 0;
            }//catch

            return newFileId;
        } 

        #endregion

        #region ToolbarManager

        /// <summary>
        /// The print and combined buttons raise the same event, told apart by the bool argument:
        /// false for print only, true for both. Keys with no case here are ignored.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "back":
                    OnBack?.Invoke(this, EventArgs.Empty);
                    break;

                case "print":
                    OnPrintIt?.Invoke(this, new BoolEventArgs(false));
                    break;

                case "portal":
                    OnPortal?.Invoke(this, EventArgs.Empty);
                    break;

                case "both":
                    OnPrintIt?.Invoke(this, new BoolEventArgs(true));
                    break;

            }//switch
        }//HandleToolClick

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The handlers run synchronously between these calls, so the wait cursor stays up
            // until they return.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
