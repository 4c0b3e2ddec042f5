/*
 * Shows a prompt above a panel of choice buttons and re-raises the panel's selection as
 * OnValueSelected, under a wait cursor; Cancel sets Cancelled and closes the hosting form.
 * Initialize must run after construction before any choices appear.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ZendeTor;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;

namespace NorroTra.Modules.Common
{
    public partial class SingleChoiceView : UserControl
    {
        public SingleChoiceView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each call subscribes to the panel's event again, so a second call makes one click raise
        /// OnValueSelected twice.
        /// </summary>
        public void Initialize(string prompt, List<string> values, int button_width = 400, int button_height = 45)
        {
            PromptLabel.Text = prompt;
            // Initialize MultiChoice SelectionEditor
            var layoutManager = new UltraFlowLayoutManager
            {
                HorizontalAlignment = DefaultableFlowLayoutAlignment.Center,
                VerticalAlignment = DefaultableFlowLayoutAlignment.Center,
                Orientation = Orientation.Horizontal,                
            };
            SelectionEditor.Initialize(layoutManager);
            SelectionEditor.AddValues(values, new List<string>(), button_width, button_height);
            SelectionEditor.OnValueSelected += SelectionEditor_OnValueSelected;
        }
        public event EventHandler<TextEventArgs> OnValueSelected;
        public bool Cancelled { get; private set; }
        private void SelectionEditor_OnValueSelected(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            OnValueSelected?.Invoke(this, e);
            this.ShowDefaultCursor();
        }
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
            // ParentForm is null unless this control sits on a form, so Cancel relies on being
            // hosted in one.
            this.ParentForm.Close();
        }
    }
}
