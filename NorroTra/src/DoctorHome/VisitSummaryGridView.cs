/*
 * An empty user control that uses font-based scaling. InitializeComponent creates its component
 * container, and Dispose releases that container only when disposing is true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.DoctorHome
{
    public class VisitSummaryGridView : UserControl
    {
        private IContainer components;

        public VisitSummaryGridView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
