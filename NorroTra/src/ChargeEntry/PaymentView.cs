/*
 * A payment-entry control that exposes its editors' values as properties and raises events for a
 * host to handle. The host fills the method drop-down with LoadMethodList, sets defaults such as
 * MinDate, and reads PaymentDate, Method, Amount, RefNo and Notes when OnSave fires. The shown
 * click handlers only raise events and do not store the payment themselves.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class PaymentView : UserControl
    {
        public PaymentView()
        {
            InitializeComponent();
            // Setting MaxDate to today keeps future dates out of the editor. Value is then set to
            // today so the editor does not start empty.
            DateEditor.MaxDate = DateTime.Now.Date;
            DateEditor.Value = DateTime.Now.Date;
        }

        public event EventHandler<TextEventArgs> OnMethodChanged;
        public DateTime MinDate
        {
            get { return DateEditor.MinDate; }
            set { DateEditor.MinDate = value; }
        }

        public DateTime PaymentDate
        {
            get { return DateEditor.DateTime; }
            set { DateEditor.Value = value; }
        }

        public string Method
        {
            // The method list is drop-down only and limited to the list, so Value holds a code
            // added by LoadMethodList. With nothing picked, Value may be null and is read as an
            // empty string.
            get { return MethodEditor.Value == null ? string.Empty : MethodEditor.Value.ToString(); }
            set { MethodEditor.Value = value; }
        }

        public decimal Amount
        {
            // The designer limits this editor to a range of 0 to 1,000,000.
            get  { return AmountEditor.Value; }
            set { AmountEditor.Value = value; }
        }

        public string RefNo {  get {return RefNoEditor.Text; } set {RefNoEditor.Text = value; } }
        public string Notes { get { return NotesEditor.Text; } set { NotesEditor.Text = value; } }
        public string SaveLabel { get { return SaveButton.Text; } set { SaveButton.Text = value; } }
        public void LoadMethodList(List<CodeAndDesc> list)
        {
            // Clearing first means a second load replaces the items instead of adding duplicates.
            MethodEditor.Items.Clear();
            foreach(CodeAndDesc item in list)
            {
                // Each item stores the code as its value and shows the description, so the Method
                // property reads back the code.
                MethodEditor.Items.Add(item.Code, item.Description);
            }
        }

        public event EventHandler OnSave;
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while every OnSave handler runs, because the handlers are
            // called synchronously.
            this.ShowWaitCursor();
            if (OnSave != null)
                OnSave(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        public event EventHandler OnCancel;
        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (OnCancel != null)
                OnCancel(this, EventArgs.Empty);
        }

        private void MethodEditor_ValueChanged(object sender, EventArgs e)
        {
            if (OnMethodChanged != null)
                OnMethodChanged(this, new TextEventArgs(Method));
        }
    }
}
