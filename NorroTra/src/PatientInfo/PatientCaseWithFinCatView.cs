/*
 * Stacks a case editor above a financial-category editor for one patient case and acts as the
 * go-between for them. Initialize stores the patient, initializes both child views (the lower one
 * with the fin cat ID stored on the case), and then attaches handlers to their events. Most child
 * events are re-raised to the host. The fin cat related ones also reload the lower view, post a
 * PaymentPlan message through the user's messaging center, or open a care-calc or payment-plan
 * screen through the main presenter.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientCaseWithFinCatView : UserControl, IPatientCaseWithFinCatView
    {
        private IUserInfo TheUser => Constants.TheUser;
        private int PatientID { get; set; }
        /// <summary>
        /// Looked up again on each access from the current location, so it depends on PatientID
        /// having been set by Initialize first.
        /// </summary>
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);
        /// <summary>
        /// Both IDs are read live from the child views rather than stored here, so they follow
        /// whatever case or fin cat the children currently show.
        /// </summary>
        public int PatientCaseID => PatientCaseView1.PatientCaseID;
        public int PatientFinCatID => PatientFinCatForCaseView1.PatientFinCatID;
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<IntEventArgs> OnCopy;
        public event EventHandler<IntEventArgs> OnNewFinCat;
        public event EventHandler OnRefreshCaseDescription;
        public event EventHandler OnActiveChanged;
        public event EventHandler<IdAndIntEventArgs> OnDefaultCaseSet;

        public PatientCaseWithFinCatView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// PatientID is set first because the lower view's fin cat ID is read through PatientData,
        /// which resolves the patient from that property.
        /// </summary>
        public void Initialize(int patientId, int patientCaseId)
        {
            PatientID = patientId;
            PatientCaseView1.Initialize(patientId, patientCaseId);
            PatientFinCatForCaseView1.Initialize(patientId, PatientData.GetCase(patientCaseId).PatientFinCatID);


            // Handlers are attached only after both children are initialized, so events they raise
            // while initializing are not routed through this control.
            PatientCaseView1.OnDelete += PatientCaseView_OnDelete;
            PatientCaseView1.OnCopy += PatientCaseView_OnCopy;
            PatientCaseView1.OnNewFinCat += PatientCaseView_OnNewFinCat;
            PatientCaseView1.OnRefreshCaseDescription += PatientCaseView_OnRefreshCaseDescription;
            PatientCaseView1.OnActiveChanged += PatientCaseView_OnActiveChanged;
            PatientCaseView1.OnLoadPatientFinCat += PatientCaseView_OnLoadPatientFinCat;
            PatientCaseView1.OnDefaultCaseSet += PatientCaseView_OnDefaultCaseSet;
            PatientFinCatForCaseView1.OnValueChanged += PatientFinCatView_OnValueChanged;
            PatientFinCatForCaseView1.OnShowCareCalc += PatientFinCatView_OnShowCareCalc;
            PatientFinCatForCaseView1.OnShowPaymentPlan += PatientFinCatView_OnShowPaymentPlan;
        }

        private void PatientFinCatView_OnShowPaymentPlan(object sender, EventArgs e)
        {
            TheUser.MainPresenter.LoadPatientPaymentPlan(PatientData.PatientID, PatientFinCatID);
        }

        /// <summary>
        /// A positive value selects the overload that also passes that value and the lower view's
        /// fee schedule; zero or negative falls back to the call with only patient and fin cat. For
        /// example, Value 7 uses the four-argument call and Value 0 the two-argument one.
        /// </summary>
        private void PatientFinCatView_OnShowCareCalc(object sender, IntEventArgs e)
        {
            if (e.Value > 0)
            {
                TheUser.MainPresenter.PfPatCareCalc(PatientData.PatientID, e.Value, PatientFinCatID, PatientFinCatForCaseView1.FeeSchedID);
            }
            else
            {
                TheUser.MainPresenter.PfPatCareCalc(PatientData.PatientID, PatientFinCatID);
            }
        }
        public void LoadDefault()
        {
            PatientCaseView1.LoadDefault();
        }
        public void LoadOnsetDate(DateTime? value)
        {
            PatientCaseView1.LoadOnsetDate(value);
        }
        public void ReloadPatientFinCatList()
        {
            PatientCaseView1.ReloadPatientFinCatList();
        }
        public void ReloadPatientFinCat()
        {
            PatientFinCatForCaseView1.ReloadPatientFinCat(PatientFinCatID);
        }
        /// <summary>
        /// The parameter shadows the PatientFinCatID property, so the value passed in is used, not
        /// the one the lower view currently shows.
        /// </summary>
        public void ReloadPatientFinCat(int PatientFinCatID)
        {
            PatientFinCatForCaseView1.ReloadPatientFinCat(PatientFinCatID);
        }
        public void ReloadIns()
        {
            PatientFinCatForCaseView1.ReloadIns();
        }
        private void PatientCaseView_OnDefaultCaseSet(object sender, IdAndIntEventArgs e)
        {
            OnDefaultCaseSet?.Invoke(sender, e);
        }
        /// <summary>
        /// The delete, copy, new-fin-cat and default-case events pass the child's sender through,
        /// but these two re-raise with this control as sender.
        /// </summary>
        private void PatientCaseView_OnActiveChanged(object sender, EventArgs e)
        {
            OnActiveChanged?.Invoke(this, EventArgs.Empty);
        }
        private void PatientCaseView_OnRefreshCaseDescription(object sender, EventArgs e)
        {
            OnRefreshCaseDescription?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// The lower view is reloaded before the message is posted, so it already shows the fin cat
        /// carried in Payload when the message goes out.
        /// </summary>
        private void PatientCaseView_OnLoadPatientFinCat(object sender, IntEventArgs e)
        {
            PatientFinCatForCaseView1.ReloadPatientFinCat(e.Value);

            TheUser.MessagingCenter.HasMessage(new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.PaymentPlan)
            {
                MessageSource = MessageSource.PatientCaseWithFinCatView,
                PatientID = PatientData.PatientID,
                PatientCaseID = PatientCaseView1.PatientCaseID,
                Payload = e.Value
            });
        }
        /// <summary>
        /// Outside listeners run first; the lower view then reloads with the new fin cat ID from
        /// the same event.
        /// </summary>
        private void PatientCaseView_OnNewFinCat(object sender, IntEventArgs e)
        {
            OnNewFinCat?.Invoke(sender, e);
            PatientFinCatForCaseView1.ReloadPatientFinCat(e.Value);
        }
        private void PatientCaseView_OnCopy(object sender, IntEventArgs e)
        {
            OnCopy?.Invoke(sender, e);
        }
        private void PatientCaseView_OnDelete(object sender, IntEventArgs e)
        {
            OnDelete?.Invoke(sender, e);
        }
        /// <summary>
        /// Posts the same PaymentPlan message as a fin cat load, with the changed value from the
        /// lower view as Payload.
        /// </summary>
        private void PatientFinCatView_OnValueChanged(object sender, IntEventArgs e)
        {
            TheUser.MessagingCenter.HasMessage(new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.PaymentPlan)
            {
                MessageSource = MessageSource.PatientCaseWithFinCatView,
                PatientID = PatientData.PatientID,
                PatientCaseID = PatientCaseID,
                Payload = e.Value
            });
        }
    }
}
