/*
 * A borderless form that waits for card input, runs one card-reader call on a background worker
 * and then exposes the outcome through read-only properties. The caller sets Mode and calls
 * Initialize before showing the form, because the Shown handler starts the worker. The worker
 * either asks the reader for debit or credit or runs a transaction with the stored values.
 * Exceptions are caught into ErrMsg, and OnComplete fires when the worker ends so the caller can
 * read Result, ResultMsg and the card fields.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Windows.Forms;
namespace NorroTra.Modules.Pos
{
    public class CardReaderView : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private PictureBox pbMain;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSave;
        private Button cmdManual;
        private Button cmdCancel;
        private Infragistics.Win.Misc.UltraLabel lblMsg;
        private System.ComponentModel.BackgroundWorker bgw;
        public CardReaderView()
        {
            InitializeComponent();
            ErrMsg = "";
            // Default kept when Mode is not DebitOrCredit or when the reader query throws, since
            // DoWork only overwrites it on success.
            DebitOrCredit = "C";
            DisplayMsg("");
        }
        /// <summary>
        /// Only stores the values; DoWork reads them in Run mode, so this must come before the form
        /// is shown.
        /// </summary>
        public void Initialize(OpenEdgeCredentials credentials, string transactionType, ReceiptHeader receiptHeader, decimal amount, string user, int countryId)
        {
            Credentials=credentials;
            TransactionType=transactionType;
            ReceiptHeader=receiptHeader;
            Amount=amount;
            User=user;
            CountryID=countryId;    
        }
        public event EventHandler OnComplete;
        public event EventHandler<BoolEventArgs> OnSave;
        #region properties
        OpenEdgeCredentials Credentials { get; set; }
        ReceiptHeader ReceiptHeader { get; set; }
        decimal Amount { get; set; }
        string User { get; set; }
        int CountryID { get; set; }
        XLinkEmvResult XlinkResult { get; set; }
        public CardReaderMode Mode { get; set; }
        public string DebitOrCredit { get; set; }
        public string TransactionType { get; set; }
        /// <summary>
        /// -1 means no transaction result exists, as in DebitOrCredit mode or after Start threw.
        /// </summary>
        public int Result { get { return XlinkResult != null ? XlinkResult.Result : -1; } }
        public string ResultMsg
        {
            // With no result, the message falls back to ErrMsg; the setter writes to whichever
            // source the getter reads.
            get{return XlinkResult != null ? XlinkResult.ResultMsg : ErrMsg;}
            set
            {
                if (XlinkResult == null) ErrMsg=value;
                else XlinkResult.ResultMsg = value;
            }
        }
        public string TransactionID { get { return XlinkResult != null ? XlinkResult.TransactionID : ""; } }
        public string CardBrand { get { return XlinkResult != null ? XlinkResult.CardBrandShort : ""; } }
        public string CardNo { get { return XlinkResult != null ? XlinkResult.Account : ""; } }
        public string ExpDate { get { return XlinkResult != null ? GetExpDate(XlinkResult.ExpMonth, XlinkResult.ExpYear) : ""; } }
        public string ApprovalCode { get { return XlinkResult != null ? XlinkResult.ApprovalCode : ""; } }
        public string Alias { get { return XlinkResult != null ? XlinkResult.Alias : ""; } }
        public string ReceiptText { get { return XlinkResult != null ? XlinkResult.ReceiptText : ""; } }
        public string ErrMsg { get; private set; }
        #endregion
        #region helper methods
        public delegate void DisplayMsgDelegate(string value);
        public void DisplayMsg(string value)
        {
            // DoWork runs off the UI thread, so a call from there re-enters this method through
            // Invoke on the label's thread.
            if (lblMsg.InvokeRequired)
            {
                lblMsg.Invoke(new DisplayMsgDelegate(DisplayMsg), value);
                return;
            }
            lblMsg.Text = value;
        }

        public void HideSave()
        {
            chkSave.Visible = false;
        }
        public void HideManual()
        {
            cmdManual.Visible = false;
            // With the manual button hidden, Cancel is centred: (291 form width - 112 button
            // width) / 2 ≈ 89.
            cmdCancel.Location = new System.Drawing.Point(89, 204);
        }
        public void Start()
        {
            bgw.RunWorkerAsync();
        }
        #endregion
        #region background worker
        /// <summary>
        /// Runs on the worker thread; a Mode other than the two handled values leaves every result
        /// unchanged.
        /// </summary>
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using(var xlink = new RcmIntegration())
            {
                if(Mode == CardReaderMode.DebitOrCredit)
                {
                    try{DebitOrCredit = xlink.GetDebitOrCredit();}
                    catch(Exception ex) { ErrMsg = ex.Message; }
                }
                else if (Mode == CardReaderMode.Run)
                {
                    // If Start throws, XlinkResult stays null, so Result reads -1 and ResultMsg
                    // reads the exception text.
                    try {XlinkResult = xlink.Start(Credentials, TransactionType, ReceiptHeader, Amount, User, CountryID); }
                    catch (Exception ex) { ErrMsg = ex.Message; }
                }
            }
        }
    
        private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Raised after DoWork returns, whether it succeeded or caught an exception.
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
        #endregion
        #region events
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Only sets the worker's CancellationPending flag, which WorkerSupportsCancellation
            // permits.
            bgw.CancelAsync();
        }
        private void chkSave_CheckedChanged(object sender, EventArgs e)
        {
            OnSave?.Invoke(this, new BoolEventArgs(chkSave.Checked));   
        }
        private void CardReaderView_Shown(object sender, EventArgs e)
        {
            Start();
        }
        #endregion
        #region conversion methods
        public string GetExpDate(int month, int year)
        {
            // If Right(2) keeps the last two characters, month 3 and year 2027 become "03" and
            // "27", giving "0327".
            return $"{("00" + month).Right(2)}{("00" + year).Right(2)}";
        }

        #endregion
        #region designer
        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the checkbox, cancel button, worker and Shown handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CardReaderView));
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            pbMain = new PictureBox();
            chkSave = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cmdManual = new Button();
            cmdCancel = new Button();
            lblMsg = new Infragistics.Win.Misc.UltraLabel();
            bgw = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)pbMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSave).BeginInit();
            SuspendLayout();
            // UltraLabel1
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            UltraLabel1.Appearance = appearance1;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(74, 21);
            UltraLabel1.Margin = new Padding(3, 12, 3, 4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(146, 18);
            UltraLabel1.TabIndex = 11;
            UltraLabel1.Text = "Waiting for card input...";
            // pbMain
            pbMain.Image = Properties.Resources.Terminal_wCards;
            pbMain.Location = new System.Drawing.Point(102, 59);
            pbMain.Margin = new Padding(3, 5, 3, 5);
            pbMain.Name = "pbMain";
            pbMain.Size = new System.Drawing.Size(87, 84);
            pbMain.TabIndex = 7;
            pbMain.TabStop = false;
            // chkSave
            chkSave.AutoSize = true;
            chkSave.Cursor = Cursors.Hand;
            chkSave.Location = new System.Drawing.Point(62, 252);
            chkSave.Margin = new Padding(3, 5, 3, 5);
            chkSave.Name = "chkSave";
            chkSave.Size = new System.Drawing.Size(167, 21);
            chkSave.TabIndex = 9;
            chkSave.Text = "Store card for future use";
            chkSave.Visible = false;
            chkSave.CheckedChanged += new EventHandler(chkSave_CheckedChanged);
            // cmdManual
            cmdManual.BackColor = System.Drawing.Color.FromArgb(154, 199, 104);
            cmdManual.Cursor = Cursors.Hand;
            cmdManual.ForeColor = System.Drawing.Color.White;
            cmdManual.Location = new System.Drawing.Point(32, 204);
            cmdManual.Margin = new Padding(3, 5, 3, 5);
            cmdManual.Name = "cmdManual";
            cmdManual.Size = new System.Drawing.Size(112, 38);
            cmdManual.TabIndex = 8;
            cmdManual.Text = "Manual Entry";
            cmdManual.UseVisualStyleBackColor = false;
            // cmdCancel
            cmdCancel.AutoSize = true;
            cmdCancel.BackColor = System.Drawing.Color.FromArgb(154, 199, 104);
            cmdCancel.Cursor = Cursors.Hand;
            cmdCancel.ForeColor = System.Drawing.Color.White;
            cmdCancel.Location = new System.Drawing.Point(151, 204);
            cmdCancel.Margin = new Padding(3, 5, 3, 5);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(112, 38);
            cmdCancel.TabIndex = 6;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = false;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // lblMsg
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            lblMsg.Appearance = appearance2;
            lblMsg.Location = new System.Drawing.Point(12, 167);
            lblMsg.Margin = new Padding(3, 4, 3, 4);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(267, 24);
            lblMsg.TabIndex = 10;
            lblMsg.Text = "[Message]";
            // bgw
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork);
            bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Bgw_RunWorkerCompleted);
            // CardReaderView
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(291, 298);
            Controls.Add(UltraLabel1);
            Controls.Add(pbMain);
            Controls.Add(chkSave);
            Controls.Add(cmdManual);
            Controls.Add(cmdCancel);
            Controls.Add(lblMsg);
            Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "CardReaderView";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CardReaderView";
            Shown += new EventHandler(CardReaderView_Shown);
            ((System.ComponentModel.ISupportInitialize)pbMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSave).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
