/*
 * Shows one diagnosis row: an ordinal, a code, a description, and edit and delete buttons. Edit
 * and delete clicks raise OnEdit and OnDelete carrying Number, which is read from the ordinal
 * label. Pressing and then moving the mouse on that label drags the whole control as a move, but
 * only when Code is not empty. Display must be called to give the buttons their images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CydeVo;
using Infragistics.Win;
using ZendeTor;

namespace NorroTra.Modules.Diagnosis
    {
    public partial class DiagView : UserControl
        {
        #region "Construction"
        public Cursor MyDragCursor;

        public DiagView()
            {
            InitializeComponent();
            }

        public void Initialize()
            {
            // Clearing Code also blocks dragging, since the mouse-down handler ignores rows with
            // an empty code.
            Code = "";
            Description = "";
            }

        #endregion
        #region "Events"

        public event EventHandler<IntEventArgs> OnSearch;
        public event EventHandler<IntEventArgs> OnEdit;
        public event EventHandler<IntEventArgs> OnDelete;

        #endregion
        #region "Properties"

        /// <summary>
        /// Kept only as the ordinal label's text, so each read parses it; text that is not an
        /// integer makes Convert.ToInt32 throw.
        /// </summary>
        public int Number
            {
            get { return Convert.ToInt32(OrdinalLabel.Text);  }
            set { OrdinalLabel.Text = value.ToString(); }
            }

        public string Code
            {
            get { return CodeLabel.Text; }
            set { CodeLabel.Text = value; }
            }

        public string Description
            {
            get { return DescriptionLabel.Text; }
            set { DescriptionLabel.Text = value; }
            }

        /// <summary>
        /// Held apart from Number; nothing here keeps the two in step.
        /// </summary>
        public int Ordinal { get; set; }

        #endregion
        #region "Interface"

        public void Display()
            {
            EditButton.Appearance.Image = Properties.Resources.edit;
            DeleteButton.Appearance.Image = Properties.Resources.trash_alt;
            }

        private void SearchButton_Click(object sender, EventArgs e)
            {
            OnSearch?.Invoke(this, new IntEventArgs(Number));
            }

        #endregion
        #region "Drag/Drop code"

        /// <summary>
        /// Set by a press on a row that has a code, and cleared by the first move or the release,
        /// so one press starts at most one drag.
        /// </summary>
        private bool mouse_down { get; set; }

        private void LetterLabel_MouseDown(object sender, MouseEventArgs e)
            {
            if (Code.Length == 0)
                return;

            mouse_down = true;
            }

        private void OrdinalLabel_MouseMove(object sender, MouseEventArgs e)
            {
            if (mouse_down)
                {
                // Cleared before DoDragDrop, which blocks until the drag ends, so later moves
                // start no second drag.
                mouse_down = false;
                MyDragCursor = CursorUtil.CreateCustomCursor(this, e);

                this.DoDragDrop(this, DragDropEffects.Move);
                }

            }

        private void LetterLabel_MouseUp(object sender, MouseEventArgs e)
            {
            mouse_down = false;

            if (MyDragCursor != null)
                {
                MyDragCursor.Dispose();
                }

            this.Cursor = Cursors.Default;
            }

        #endregion
        #region "Button/Label handlers"

        private void EditButton_Click(object sender, EventArgs e)
            {
            // Subscribers run synchronously inside Invoke, so the wait cursor stays until they all
            // return.
            this.ShowWaitCursor();
            OnEdit?.Invoke(this, new IntEventArgs(Number));
            this.ShowDefaultCursor();
            }

        private void DeleteButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor();
            OnDelete?.Invoke(this, new IntEventArgs(Number));
            this.ShowDefaultCursor();
            }

        #endregion

        }
    }
