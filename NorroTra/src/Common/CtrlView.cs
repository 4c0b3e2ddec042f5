/*
 * Hosts a single content control in a fill panel beneath a locked toolbar and dispatches toolbar
 * clicks by tool key. Exit and close shut the parent form, while print and export work on the
 * first hosted control as a RepGridView. Any exception from a click is reported through
 * Methods.DisplayEx, and the wait cursor shows while the click is handled.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Reports;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    partial class CtrlView
    {
        public CtrlView()
        {
            InitializeComponent();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private delegate void AddCtrlDelegate(Control ctrl);

        public void AddCtrl(Control ctrl)
        {
            // Re-invokes itself on the UI thread when called from another thread, because controls
            // may only be added on the thread that created this control.
            if (this.InvokeRequired)
            {
                this.Invoke(new AddCtrlDelegate(AddCtrl), ctrl);
                return;
            }

            FillPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        public void AddButtonTool(string key, string caption, Image img)
        {
            TbmMain.AddButtonTool(key, caption, img);
        }

        private void HandleToolClick(string key)
        {
            try
            {
                switch (key)
                {
                    case "exit":
                    case "close":
                        ParentForm.Close();
                        return;
                    case "open_edge":
                        TheUser.MainPresenter.OpenEdge();
                        break;
                }

                // Every key except exit and close reaches this line, including open_edge. An empty
                // panel, or a first control that is not a RepGridView, throws here and lands in
                // the catch below.
                RepGridView Ctrl = (RepGridView)FillPanel.Controls[0];
                if (key == "print")
                {
                    // Double spaces in the form title become line breaks in the printed header,
                    // and the record count reads "1 record" or, for example, "3 records".
                    var Dialog = Ultra.PrintGrid(Ctrl.Grid, Text, MyLoc.Company(), ParentForm.Text.Replace("  ", "\r\n"),
                      Ctrl.DateText, "Created " + DateTime.Now.NiceDateTime(),
                      Ctrl.Grid.Rows.Count.ToString() + " record" + (Ctrl.Grid.Rows.Count > 1 ? "s" : ""),
                      "Page [Page #]", true);
                    if (Dialog != null)
                    {
                        TheUser.MainPresenter.SlickLoadForm(Dialog);
                    }
                }
                else if (key == "export")
                {
                    Ctrl.ExportSpreadsheet();
                }
            }
            catch (Exception Ex)
            {
                Methods.DisplayEx("CtrlView.HandleToolClick", Ex.Message, false);
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
    }
}
