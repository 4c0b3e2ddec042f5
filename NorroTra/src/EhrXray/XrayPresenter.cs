/*
 * Drives an X-ray entry screen and its printable report for one patient case. A constructor takes
 * either a case with an order date or an existing X-ray id, and Start fills in the other
 * identifiers from the database, builds the entry view and wires up its events. Going next from
 * the entry view builds report HTML from the stored X-ray and opens a report viewer. Signing there
 * stores the HTML as a document and marks the X-ray complete. Hosts use the public events to swap
 * which view is shown, and Dispose detaches the handlers and disposes both views.
 */
using System;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTra.Modules.Html;

namespace NorroTra.Modules.EhrXray
{
    public class XrayPresenter : IDisposable
    {
        #region Events
        /// <summary>
        /// Raised when the entry view is created and again when the report viewer goes back, so the
        /// host can show MainForm.
        /// </summary>
        public event EventHandler OnShowMain;
        /// <summary>
        /// Raised once the report viewer exists but before it is initialized, so the host can place
        /// ReportForm.
        /// </summary>
        public event EventHandler OnShowReport;
        public event EventHandler OnComplete;
        public event EventHandler OnSave;
        public event EventHandler OnDelete;
        public event EventHandler<ReportEventArgs> OnPrint;
        #endregion

        #region Private Class Variables

        private XrayView MyXrayView;
        private VisitHtmlViewer MyReportView;

        #endregion

        #region Constructors

        /// <summary>
        /// For an entry found by case and date, the patient id is looked up right away. Start reads
        /// OrderDate.Value when no X-ray id is known, so an order date is needed on this path.
        /// </summary>
        public XrayPresenter(IEhrDataAccess db, int doctorId, int patientCaseId, DateTime? orderDate = null)
        {
            Db = db;
            DoctorID = doctorId;
            PatientCaseID = patientCaseId;
            PatientID = db.GetPatientID(patientCaseId, 0);
            OrderDate = orderDate;
        }

        /// <summary>
        /// For an existing X-ray, the case and patient ids stay zero until Start loads the record.
        /// </summary>
        public XrayPresenter(IEhrDataAccess db, int doctorId, int xrayId)
        {
            Db = db;
            DoctorID = doctorId;
            ID = xrayId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Falls back to today's date, with no time part, until Start has built the entry view.
        /// </summary>
        public DateTime ReportDate
        {
            get
            {
                if (MyXrayView != null)
                {
                    return MyXrayView.ReportDate;
                }

                return DateTime.Now.Date;
            }
        }

        public XrayView MainForm
        {
            get
            {
                return MyXrayView;
            }
        }

        public VisitHtmlViewer ReportForm
        {
            get
            {
                return MyReportView;
            }
        }
        #endregion

        #region Private Properties

        private IEhrDataAccess Db { get; set; }
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        private int PatientCaseID { get; set; }

        private int PatientID { get; set; }

        private DateTime? OrderDate { get; set; }

        private int ID { get; set; }

        private int DoctorID { get; set; }
        #endregion

        #region CSS Variables

        private string Css_text
        {
            get
            {
                return "text";
            }
        }

        private string Css_bold
        {
            get
            {
                return "bold";
            }
        }
        #endregion

        /// <summary>
        /// Must run before MainForm, ReportForm or LoadReport are used. With ID zero it searches by
        /// case and order date and adopts the id of any record it finds. Otherwise it loads the
        /// record by id and takes that record's case id, then derives the patient id from it. When
        /// no record is found, the ids stay as given.
        /// </summary>
        public void Start(bool returnVisible = true)
        {
            if (ID == 0)
            {
                Xray x = Db.GetXray(PatientCaseID, OrderDate.Value);

                if (x != null)
                {
                    ID = x.ID;
                }
            }
            else
            {
                Xray x = Db.GetXray(ID);

                if (x != null)
                {
                    PatientCaseID = x.PatientCaseID;
                    PatientID = Db.GetPatientID(PatientCaseID);
                }
            }

            MyXrayView = new XrayView() { Dock = DockStyle.Fill };
            // The host is notified before Initialize, so at that moment MainForm exists but holds
            // no data yet.
            OnShowMain?.Invoke(this, EventArgs.Empty);

            MyXrayView.Initialize(Db, DoctorID, PatientID, PatientCaseID, ID, OrderDate, returnVisible);

            MyXrayView.OnComplete += MainForm_Complete;
            MyXrayView.OnGoNext += MainForm_GoNext;
            MyXrayView.OnSave += MainForm_Save;
            MyXrayView.OnDelete += MainForm_Delete;

            // Only when no stored X-ray was found does the view open with a first series ready to
            // fill in.
            if (ID == 0)
            {
                MyXrayView.AddSeries();
            }
        }

        /// <summary>
        /// Does nothing if Start has not run or the entry view has already been disposed.
        /// </summary>
        public void LoadReport()
        {
            if (MyXrayView != null
                && !MyXrayView.IsDisposed)
            {
                MyXrayView.LoadReport();
            }
        }

        /// <summary>
        /// The report date is the X-ray date if one is set, otherwise the order date. With neither,
        /// a message is shown and no viewer is created. For example, a record with no X-ray date
        /// and an order date of March 3 gets a report dated March 3.
        /// </summary>
        private void Report()
        {
            Xray x = Db.GetXray(ID);

            List<CodeAndDesc> imageList = null;

            String text = string.Empty;
            DateTime[] datesWithContent = new DateTime[0];

            DateTime? reportDate;

            reportDate = null;

            List<DivFormat> views = new List<DivFormat>();

            if (x.XrayDate.HasValue)
            {
                reportDate = x.XrayDate.Value;
            }

            if (!reportDate.HasValue
                && datesWithContent.Length > 0)
            {
                reportDate = datesWithContent[datesWithContent.Length - 1];
            }

            if (!reportDate.HasValue)
            {
                if (x.OrderDate.HasValue)
                {
                    reportDate = x.OrderDate.Value;
                }
            }

            if (!reportDate.HasValue)
            {
                Methods.DisplayMsg("Could not determine a date for the report.  Please enter either an X-ray Date or Order Date.");
                return;
            }


            text = "This is an imaging report regarding images taken on " + reportDate.Value.NiceDate() + " for the patient " + Db.GetPatientName(PatientCaseID) + ".  ";

            // A contact id of zero means the images were taken on premises. Any other value names
            // the contact's address.
            if (x.ContactID == 0)
            {
                text += "These images were taken on premises";
            }
            else
            {
                Contact c = Db.GetContact(x.ContactID);

                text += "These images were taken at " + Formatting.GetContactAddressString(c);
            }

            text += "." + Formatting.GetBr(2); 
            
            views.Add(new DivFormat(Css_text, text + "."));

            views.Add(new DivFormat("", Formatting.Br));

            // The helper fills imageList by reference. Each entry's Description becomes the image
            // source, and its Code becomes both the alt text and the caption shown under the
            // image.
            views.AddRange(Helpers.XrayReportViews(Db, ID, ref imageList));

            if (imageList.Count > 0)
            {
                views.Add(new DivFormat(Css_bold, "IMAGES"));
                foreach (CodeAndDesc item in imageList)
                {
                    text = "<img height=\"200px\" src=\"" + item.Description + "\" style=\"display: block;\"  alt=\"" + item.Code + "\" />" + Formatting.Br;

                    text = text + Formatting.Span(item.Code, Css_text);

                    views.Add(new DivFormat(string.Empty, text));
                }
            }

            // The document configuration is chosen per case and report date. It also decides
            // whether the signature date is shown in the viewer.
            DocConfig config = MyLoc.GetDocConfig(PatientCaseID, reportDate);

            string theHtml = HtmlHelpers.GenerateReport(config, Db.GetPatient(PatientID).Patient, "X-ray Report", reportDate.Value, HtmlHelpers.ListToDivs(views), DoctorID);

            MyReportView = new VisitHtmlViewer() { Dock = DockStyle.Fill };
            OnShowReport?.Invoke(this, EventArgs.Empty);
            DateTime? dateOfBirth = Db.GetPatientDOB(x.PatientCaseID);
            Signature sig = Db.GetSignature(DoctorID, PatientCaseID, reportDate.Value);

            MyReportView.Initialize(theHtml, x.PatientCaseID, reportDate, sig.Value, true, true, false, true, false, config.IncludeSignatureDate);
            MyReportView.OnComplete += ReportForm_Back;
            MyReportView.OnSign += ReportForm_Sign;
            MyReportView.OnDisplayReport += ReportForm_Print;

        }

        #region Events

        /// <summary>
        /// The id is copied back from the view first, because work in the view may have created the
        /// record that later steps refer to.
        /// </summary>
        private void MainForm_Complete(object sender, EventArgs e)
        {
            ID = MyXrayView.ID;
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The view's current id is taken first, so the report is built from the record the view
        /// has just been working on.
        /// </summary>
        private void MainForm_GoNext(object sender, EventArgs e)
        {
            ID = MyXrayView.ID;
            Report();
        }

        private void MainForm_Save(object sender, EventArgs e)
        {
            OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void MainForm_Delete(object sender, EventArgs e)
        {
            OnDelete?.Invoke(this, EventArgs.Empty);
        }

        private void ReportForm_Back(object sender, EventArgs e)
        {
            OnShowMain?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the steps in this order: apply the signature to the body, create a document the
        /// first time, store the viewer's document HTML under it, then mark the X-ray complete.
        /// OnSave and OnComplete are raised only after every database step has succeeded.
        /// </summary>
        private void ReportForm_Sign(object sender, EventArgs e)
        {
            try
            {
                // The signed body is written back to the viewer before its document HTML is read
                // for saving below.
                MyReportView.BodyHtml = HtmlHelpers.ApplySignature(MyReportView.BodyHtml, MyReportView.Signature);

                Xray x = Db.GetXray(ID);

                // A document id of zero means no document exists yet. A later signing reuses the
                // existing document and stores another value under it.
                if (x.DocumentID == 0)
                {
                    DateTime? visitDate;

                    // The visit date prefers the X-ray date, then the order date, then today, with
                    // the time dropped in every case.
                    if (x.XrayDate != null)
                    {
                        visitDate = x.XrayDate.Value.Date;
                    }
                    else if (x.OrderDate != null)
                    {
                        visitDate = x.OrderDate.Value.Date;
                    }
                    else
                    {
                        visitDate = DateTime.Now.Date;
                    }

                    x.DocumentID = Db.InsertDocument(PatientCaseID, 2, "html", visitDate , "", true, MyReportView.Signature);
                }

                Db.InsertDocumentValue(x.DocumentID, MyReportView.DocumentHtml);

                Db.UpdateXrayComplete(ID, x.DocumentID);
                
                OnSave?.Invoke(this, EventArgs.Empty);
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown to the user, and neither OnSave nor OnComplete
                // is raised.
                Methods.LogError("XrayPresenter.ReportForm_Sign", ex.Message);
                Methods.DisplayMsg("The X-ray report could not be signed and saved.  Please try again.");
            }
        }

        /// <summary>
        /// Passes the viewer's report arguments through unchanged, with the presenter as the
        /// sender.
        /// </summary>
        private void ReportForm_Print(object sender, ReportEventArgs e)
        {
            OnPrint?.Invoke(this, e);
        }
        #endregion

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Only the first call does any work. The views are released only when disposing is true.
        /// Each view has the presenter's handlers detached before it is disposed, so it keeps no
        /// callbacks into the presenter.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (MyXrayView != null
                        && !MyXrayView.IsDisposed)
                    {
                        MyXrayView.OnComplete -= MainForm_Complete;
                        MyXrayView.OnGoNext -= MainForm_GoNext;
                        MyXrayView.OnSave -= MainForm_Save;
                        MyXrayView.OnDelete -= MainForm_Delete;
                        MyXrayView.Dispose();
                    }

                    if (MyReportView != null
                        && !MyReportView.IsDisposed)
                    {
                        MyReportView.OnComplete -= ReportForm_Back;
                        MyReportView.OnSign -= ReportForm_Sign;
                        MyReportView.Dispose();
                    }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because all cleanup has already run through the managed
            // path.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
