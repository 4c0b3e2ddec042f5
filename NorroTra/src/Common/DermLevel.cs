/*
 * Shows a grid of labelled buttons and tells listeners which one the user clicks or hovers over,
 * passing on the button's Text. Initialize must run once after construction to attach the click
 * and hover handlers to each child of the panel. Hovering also changes the button's back colour.
 * Invisible hides buttons whose Text matches an entry that RemoveCommas takes from the given
 * string, and SetAllVisible shows every button again, so a caller can reset before applying a new
 * list.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;

namespace NorroTra.Modules.Common
{
    public class DermLevel : UserControl
    {
        #region Constructor

        public DermLevel()
        {
            InitializeComponent();
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Each call adds one more set of handlers, so calling it twice makes every event fire
        /// twice for one click or hover.
        /// </summary>
        public void Initialize()
        {
            foreach(Control c in pnl.Controls)
            {
                c.Click += new EventHandler(Click_Handler);
                c.MouseEnter += new EventHandler(MouseEnter_Handler);
                c.MouseLeave += new EventHandler(MouseLeave_Handler);
            }
        }

        #endregion

        #region Events

        public event EventHandler<TextEventArgs> ButtonClicked;
        public event EventHandler<TextEventArgs> MouseEntered;
        public event EventHandler MouseLeft;
        #endregion

        #region Methods

        public void SetAllVisible()
        {
            foreach (var c in pnl.Controls)
            {
                ((Control)c).Visible = true;
            }
        }

        /// <summary>
        /// Matching ignores case and trims spaces from each entry, but not from the button text.
        /// For example, the entry " left s1" hides the button whose Text is "Left S1". Buttons not
        /// named keep their current visibility.
        /// </summary>
        public void Invisible(string values)
        {
            List<string> invisible = values.RemoveCommas(false);
            foreach (Control c in pnl.Controls)
            {
                foreach (string s in invisible)
                {
                    if (c.Text.ToLower() == s.Trim().ToLower())
                    {
                        c.Visible = false;
                    }
                }
            }
        }
        #endregion
        #region Event Handlers

        private void MouseEnter_Handler(object sender, EventArgs e)
        {
            // This cast needs every child of pnl to be an UltraButton. Any other kind of control
            // added to the panel would throw here on hover.
            Methods.SetBackColor((Infragistics.Win.Misc.UltraButton)sender, Color.Aqua);
            MouseEntered?.Invoke(this, new TextEventArgs(((Control)sender).Text));
        }

        private void MouseLeave_Handler(object sender, EventArgs e)
        {
            Methods.SetBackColor((Infragistics.Win.Misc.UltraButton)sender, Color.Gainsboro);
            // The leave event carries no text, only the fact that the pointer left a button.
            MouseLeft?.Invoke(this, EventArgs.Empty);
            
        }

        private void Click_Handler(object sender, EventArgs e)
        {
            // The sender's Text, such as "Right C7", is the only value passed on to listeners; the
            // control name, such as btnRC7, is not.
            ButtonClicked?.Invoke(this, new TextEventArgs(((Control)sender).Text));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the buttons on a grid bag with four columns (0 to 3) and ten rows (0 to 9). S2
        /// and T12 each span columns 2 and 3. Each button's Text set here is what the events report
        /// and what Invisible matches against.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint42 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint43 = new Infragistics.Win.Layout.GridBagConstraint();
            this.btnS2 = new Infragistics.Win.Misc.UltraButton();
            this.btnLS1 = new Infragistics.Win.Misc.UltraButton();
            this.btnRS1 = new Infragistics.Win.Misc.UltraButton();
            this.btnRL5 = new Infragistics.Win.Misc.UltraButton();
            this.btnRL4 = new Infragistics.Win.Misc.UltraButton();
            this.btnLL5 = new Infragistics.Win.Misc.UltraButton();
            this.btnRL3 = new Infragistics.Win.Misc.UltraButton();
            this.btnLC8 = new Infragistics.Win.Misc.UltraButton();
            this.btnLC5 = new Infragistics.Win.Misc.UltraButton();
            this.btnLL4 = new Infragistics.Win.Misc.UltraButton();
            this.btnRC8 = new Infragistics.Win.Misc.UltraButton();
            this.btnLC7 = new Infragistics.Win.Misc.UltraButton();
            this.btnRC5 = new Infragistics.Win.Misc.UltraButton();
            this.btnLL3 = new Infragistics.Win.Misc.UltraButton();
            this.btnRC6 = new Infragistics.Win.Misc.UltraButton();
            this.btnLC6 = new Infragistics.Win.Misc.UltraButton();
            this.btnRC7 = new Infragistics.Win.Misc.UltraButton();
            this.btnL2 = new Infragistics.Win.Misc.UltraButton();
            this.btnL1 = new Infragistics.Win.Misc.UltraButton();
            this.btnT11 = new Infragistics.Win.Misc.UltraButton();
            this.btnT12 = new Infragistics.Win.Misc.UltraButton();
            this.btnT9 = new Infragistics.Win.Misc.UltraButton();
            this.btnT7 = new Infragistics.Win.Misc.UltraButton();
            this.btnT10 = new Infragistics.Win.Misc.UltraButton();
            this.btnT5 = new Infragistics.Win.Misc.UltraButton();
            this.btnT3 = new Infragistics.Win.Misc.UltraButton();
            this.btnT8 = new Infragistics.Win.Misc.UltraButton();
            this.btnRT1 = new Infragistics.Win.Misc.UltraButton();
            this.btnLT1 = new Infragistics.Win.Misc.UltraButton();
            this.btnT6 = new Infragistics.Win.Misc.UltraButton();
            this.btnT2 = new Infragistics.Win.Misc.UltraButton();
            this.btnT4 = new Infragistics.Win.Misc.UltraButton();
            this.pnl = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();

            // 
            // btnS2
            // 
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.OriginX = 2;
            gridBagConstraint12.OriginY = 7;
            gridBagConstraint12.SpanX = 2;
            this.pnl.SetGridBagConstraint(this.btnS2, gridBagConstraint12);
            this.btnS2.Location = new System.Drawing.Point(174, 201);
            this.btnS2.Name = "btnS2";
            this.pnl.SetPreferredSize(this.btnS2, new System.Drawing.Size(149, 28));
            this.btnS2.Size = new System.Drawing.Size(170, 28);
            this.btnS2.TabIndex = 39;
            this.btnS2.Text = "S2";

            // 
            // btnLS1
            // 
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.OriginX = 3;
            gridBagConstraint13.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnLS1, gridBagConstraint13);
            this.btnLS1.Location = new System.Drawing.Point(259, 173);
            this.btnLS1.Name = "btnLS1";
            this.pnl.SetPreferredSize(this.btnLS1, new System.Drawing.Size(72, 28));
            this.btnLS1.Size = new System.Drawing.Size(85, 28);
            this.btnLS1.TabIndex = 61;
            this.btnLS1.Text = "Left S1";

            // 
            // btnRS1
            // 
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.OriginX = 2;
            gridBagConstraint14.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnRS1, gridBagConstraint14);
            this.btnRS1.Location = new System.Drawing.Point(174, 173);
            this.btnRS1.Name = "btnRS1";
            this.pnl.SetPreferredSize(this.btnRS1, new System.Drawing.Size(77, 28));
            this.btnRS1.Size = new System.Drawing.Size(85, 28);
            this.btnRS1.TabIndex = 62;
            this.btnRS1.Text = "Right S1";

            // 
            // btnRL5
            // 
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.OriginX = 0;
            gridBagConstraint15.OriginY = 9;
            this.pnl.SetGridBagConstraint(this.btnRL5, gridBagConstraint15);
            this.btnRL5.Location = new System.Drawing.Point(4, 257);
            this.btnRL5.Name = "btnRL5";
            this.pnl.SetPreferredSize(this.btnRL5, new System.Drawing.Size(85, 28));
            this.btnRL5.Size = new System.Drawing.Size(85, 28);
            this.btnRL5.TabIndex = 63;
            this.btnRL5.Text = "Right L5";

            // 
            // btnRL4
            // 
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.OriginX = 0;
            gridBagConstraint16.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnRL4, gridBagConstraint16);
            this.btnRL4.Location = new System.Drawing.Point(4, 229);
            this.btnRL4.Name = "btnRL4";
            this.pnl.SetPreferredSize(this.btnRL4, new System.Drawing.Size(85, 28));
            this.btnRL4.Size = new System.Drawing.Size(85, 28);
            this.btnRL4.TabIndex = 64;
            this.btnRL4.Text = "Right L4";

            // 
            // btnLL5
            // 
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint17.OriginX = 1;
            gridBagConstraint17.OriginY = 9;
            this.pnl.SetGridBagConstraint(this.btnLL5, gridBagConstraint17);
            this.btnLL5.Location = new System.Drawing.Point(89, 257);
            this.btnLL5.Name = "btnLL5";
            this.pnl.SetPreferredSize(this.btnLL5, new System.Drawing.Size(83, 28));
            this.btnLL5.Size = new System.Drawing.Size(85, 28);
            this.btnLL5.TabIndex = 60;
            this.btnLL5.Text = "Left L5";

            // 
            // btnRL3
            // 
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.OriginX = 0;
            gridBagConstraint18.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnRL3, gridBagConstraint18);
            this.btnRL3.Location = new System.Drawing.Point(4, 201);
            this.btnRL3.Name = "btnRL3";
            this.pnl.SetPreferredSize(this.btnRL3, new System.Drawing.Size(85, 28));
            this.btnRL3.Size = new System.Drawing.Size(85, 28);
            this.btnRL3.TabIndex = 65;
            this.btnRL3.Text = "Right L3";

            // 
            // btnLC8
            // 
            gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint19.OriginX = 1;
            gridBagConstraint19.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnLC8, gridBagConstraint19);
            this.btnLC8.Location = new System.Drawing.Point(89, 89);
            this.btnLC8.Name = "btnLC8";
            this.pnl.SetPreferredSize(this.btnLC8, new System.Drawing.Size(83, 28));
            this.btnLC8.Size = new System.Drawing.Size(85, 28);
            this.btnLC8.TabIndex = 44;
            this.btnLC8.Text = "Left C8";

            // 
            // btnLC5
            // 
            gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint20.OriginX = 1;
            gridBagConstraint20.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnLC5, gridBagConstraint20);
            this.btnLC5.Location = new System.Drawing.Point(89, 5);
            this.btnLC5.Name = "btnLC5";
            this.pnl.SetPreferredSize(this.btnLC5, new System.Drawing.Size(85, 28));
            this.btnLC5.Size = new System.Drawing.Size(85, 28);
            this.btnLC5.TabIndex = 36;
            this.btnLC5.Text = "Left C5";

            // 
            // btnLL4
            // 
            gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint21.OriginX = 1;
            gridBagConstraint21.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnLL4, gridBagConstraint21);
            this.btnLL4.Location = new System.Drawing.Point(89, 229);
            this.btnLL4.Name = "btnLL4";
            this.pnl.SetPreferredSize(this.btnLL4, new System.Drawing.Size(83, 28));
            this.btnLL4.Size = new System.Drawing.Size(85, 28);
            this.btnLL4.TabIndex = 59;
            this.btnLL4.Text = "Left L4";

            // 
            // btnRC8
            // 
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.OriginX = 0;
            gridBagConstraint22.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnRC8, gridBagConstraint22);
            this.btnRC8.Location = new System.Drawing.Point(4, 89);
            this.btnRC8.Name = "btnRC8";
            this.pnl.SetPreferredSize(this.btnRC8, new System.Drawing.Size(85, 28));
            this.btnRC8.Size = new System.Drawing.Size(85, 28);
            this.btnRC8.TabIndex = 66;
            this.btnRC8.Text = "Right C8";

            // 
            // btnLC7
            // 
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.OriginX = 1;
            gridBagConstraint23.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnLC7, gridBagConstraint23);
            this.btnLC7.Location = new System.Drawing.Point(89, 61);
            this.btnLC7.Name = "btnLC7";
            this.pnl.SetPreferredSize(this.btnLC7, new System.Drawing.Size(83, 28));
            this.btnLC7.Size = new System.Drawing.Size(85, 28);
            this.btnLC7.TabIndex = 67;
            this.btnLC7.Text = "Left C7";

            // 
            // btnRC5
            // 
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.OriginX = 0;
            gridBagConstraint24.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnRC5, gridBagConstraint24);
            this.btnRC5.Location = new System.Drawing.Point(4, 5);
            this.btnRC5.Name = "btnRC5";
            this.pnl.SetPreferredSize(this.btnRC5, new System.Drawing.Size(85, 28));
            this.btnRC5.Size = new System.Drawing.Size(85, 28);
            this.btnRC5.TabIndex = 38;
            this.btnRC5.Text = "Right C5";

            // 
            // btnLL3
            // 
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.OriginX = 1;
            gridBagConstraint25.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnLL3, gridBagConstraint25);
            this.btnLL3.Location = new System.Drawing.Point(89, 201);
            this.btnLL3.Name = "btnLL3";
            this.pnl.SetPreferredSize(this.btnLL3, new System.Drawing.Size(83, 28));
            this.btnLL3.Size = new System.Drawing.Size(85, 28);
            this.btnLL3.TabIndex = 58;
            this.btnLL3.Text = "Left L3";

            // 
            // btnRC6
            // 
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.OriginX = 0;
            gridBagConstraint26.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnRC6, gridBagConstraint26);
            this.btnRC6.Location = new System.Drawing.Point(4, 33);
            this.btnRC6.Name = "btnRC6";
            this.pnl.SetPreferredSize(this.btnRC6, new System.Drawing.Size(85, 28));
            this.btnRC6.Size = new System.Drawing.Size(85, 28);
            this.btnRC6.TabIndex = 57;
            this.btnRC6.Text = "Right C6";

            // 
            // btnLC6
            // 
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.OriginX = 1;
            gridBagConstraint27.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnLC6, gridBagConstraint27);
            this.btnLC6.Location = new System.Drawing.Point(89, 33);
            this.btnLC6.Name = "btnLC6";
            this.pnl.SetPreferredSize(this.btnLC6, new System.Drawing.Size(83, 28));
            this.btnLC6.Size = new System.Drawing.Size(85, 28);
            this.btnLC6.TabIndex = 47;
            this.btnLC6.Text = "Left C6";

            // 
            // btnRC7
            // 
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.OriginX = 0;
            gridBagConstraint28.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnRC7, gridBagConstraint28);
            this.btnRC7.Location = new System.Drawing.Point(4, 61);
            this.btnRC7.Name = "btnRC7";
            this.pnl.SetPreferredSize(this.btnRC7, new System.Drawing.Size(85, 28));
            this.btnRC7.Size = new System.Drawing.Size(85, 28);
            this.btnRC7.TabIndex = 50;
            this.btnRC7.Text = "Right C7";

            // 
            // btnL2
            // 
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.OriginX = 1;
            gridBagConstraint29.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnL2, gridBagConstraint29);
            this.btnL2.Location = new System.Drawing.Point(89, 173);
            this.btnL2.Name = "btnL2";
            this.pnl.SetPreferredSize(this.btnL2, new System.Drawing.Size(83, 28));
            this.btnL2.Size = new System.Drawing.Size(85, 28);
            this.btnL2.TabIndex = 40;
            this.btnL2.Text = "L2";

            // 
            // btnL1
            // 
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.OriginX = 0;
            gridBagConstraint30.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnL1, gridBagConstraint30);
            this.btnL1.Location = new System.Drawing.Point(4, 173);
            this.btnL1.Name = "btnL1";
            this.pnl.SetPreferredSize(this.btnL1, new System.Drawing.Size(85, 28));
            this.btnL1.Size = new System.Drawing.Size(85, 28);
            this.btnL1.TabIndex = 51;
            this.btnL1.Text = "L1";

            // 
            // btnT11
            // 
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.OriginX = 3;
            gridBagConstraint31.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnT11, gridBagConstraint31);
            this.btnT11.Location = new System.Drawing.Point(259, 117);
            this.btnT11.Name = "btnT11";
            this.pnl.SetPreferredSize(this.btnT11, new System.Drawing.Size(72, 28));
            this.btnT11.Size = new System.Drawing.Size(85, 28);
            this.btnT11.TabIndex = 52;
            this.btnT11.Text = "T11";

            // 
            // btnT12
            // 
            gridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint32.OriginX = 2;
            gridBagConstraint32.OriginY = 5;
            gridBagConstraint32.SpanX = 2;
            this.pnl.SetGridBagConstraint(this.btnT12, gridBagConstraint32);
            this.btnT12.Location = new System.Drawing.Point(174, 145);
            this.btnT12.Name = "btnT12";
            this.pnl.SetPreferredSize(this.btnT12, new System.Drawing.Size(149, 28));
            this.btnT12.Size = new System.Drawing.Size(170, 28);
            this.btnT12.TabIndex = 41;
            this.btnT12.Text = "T12";

            // 
            // btnT9
            // 
            gridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint33.OriginX = 3;
            gridBagConstraint33.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT9, gridBagConstraint33);
            this.btnT9.Location = new System.Drawing.Point(259, 61);
            this.btnT9.Name = "btnT9";
            this.pnl.SetPreferredSize(this.btnT9, new System.Drawing.Size(72, 28));
            this.btnT9.Size = new System.Drawing.Size(85, 28);
            this.btnT9.TabIndex = 53;
            this.btnT9.Text = "T9";

            // 
            // btnT7
            // 
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.OriginX = 3;
            gridBagConstraint34.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnT7, gridBagConstraint34);
            this.btnT7.Location = new System.Drawing.Point(259, 5);
            this.btnT7.Name = "btnT7";
            this.pnl.SetPreferredSize(this.btnT7, new System.Drawing.Size(85, 28));
            this.btnT7.Size = new System.Drawing.Size(85, 28);
            this.btnT7.TabIndex = 54;
            this.btnT7.Text = "T7";

            // 
            // btnT10
            // 
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.OriginX = 3;
            gridBagConstraint35.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnT10, gridBagConstraint35);
            this.btnT10.Location = new System.Drawing.Point(259, 89);
            this.btnT10.Name = "btnT10";
            this.pnl.SetPreferredSize(this.btnT10, new System.Drawing.Size(72, 28));
            this.btnT10.Size = new System.Drawing.Size(85, 28);
            this.btnT10.TabIndex = 42;
            this.btnT10.Text = "T10";

            // 
            // btnT5
            // 
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.OriginX = 2;
            gridBagConstraint36.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnT5, gridBagConstraint36);
            this.btnT5.Location = new System.Drawing.Point(174, 89);
            this.btnT5.Name = "btnT5";
            this.pnl.SetPreferredSize(this.btnT5, new System.Drawing.Size(77, 28));
            this.btnT5.Size = new System.Drawing.Size(85, 28);
            this.btnT5.TabIndex = 55;
            this.btnT5.Text = "T5";

            // 
            // btnT3
            // 
            gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint37.OriginX = 2;
            gridBagConstraint37.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT3, gridBagConstraint37);
            this.btnT3.Location = new System.Drawing.Point(174, 33);
            this.btnT3.Name = "btnT3";
            this.pnl.SetPreferredSize(this.btnT3, new System.Drawing.Size(77, 28));
            this.btnT3.Size = new System.Drawing.Size(85, 28);
            this.btnT3.TabIndex = 56;
            this.btnT3.Text = "T3";

            // 
            // btnT8
            // 
            gridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint38.OriginX = 3;
            gridBagConstraint38.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT8, gridBagConstraint38);
            this.btnT8.Location = new System.Drawing.Point(259, 33);
            this.btnT8.Name = "btnT8";
            this.pnl.SetPreferredSize(this.btnT8, new System.Drawing.Size(72, 28));
            this.btnT8.Size = new System.Drawing.Size(85, 28);
            this.btnT8.TabIndex = 43;
            this.btnT8.Text = "T8";

            // 
            // btnRT1
            // 
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.OriginX = 0;
            gridBagConstraint39.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnRT1, gridBagConstraint39);
            this.btnRT1.Location = new System.Drawing.Point(4, 117);
            this.btnRT1.Name = "btnRT1";
            this.pnl.SetPreferredSize(this.btnRT1, new System.Drawing.Size(85, 28));
            this.btnRT1.Size = new System.Drawing.Size(85, 28);
            this.btnRT1.TabIndex = 37;
            this.btnRT1.Text = "Right T1";

            // 
            // btnLT1
            // 
            gridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint40.OriginX = 1;
            gridBagConstraint40.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnLT1, gridBagConstraint40);
            this.btnLT1.Location = new System.Drawing.Point(89, 117);
            this.btnLT1.Name = "btnLT1";
            this.pnl.SetPreferredSize(this.btnLT1, new System.Drawing.Size(83, 28));
            this.btnLT1.Size = new System.Drawing.Size(85, 28);
            this.btnLT1.TabIndex = 48;
            this.btnLT1.Text = "Left T1";

            // 
            // btnT6
            // 
            gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint41.OriginX = 2;
            gridBagConstraint41.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnT6, gridBagConstraint41);
            this.btnT6.Location = new System.Drawing.Point(174, 117);
            this.btnT6.Name = "btnT6";
            this.pnl.SetPreferredSize(this.btnT6, new System.Drawing.Size(77, 28));
            this.btnT6.Size = new System.Drawing.Size(85, 28);
            this.btnT6.TabIndex = 45;
            this.btnT6.Text = "T6";

            // 
            // btnT2
            // 
            gridBagConstraint42.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint42.OriginX = 2;
            gridBagConstraint42.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnT2, gridBagConstraint42);
            this.btnT2.Location = new System.Drawing.Point(174, 5);
            this.btnT2.Name = "btnT2";
            this.pnl.SetPreferredSize(this.btnT2, new System.Drawing.Size(85, 28));
            this.btnT2.Size = new System.Drawing.Size(85, 28);
            this.btnT2.TabIndex = 46;
            this.btnT2.Text = "T2";

            // 
            // btnT4
            // 
            gridBagConstraint43.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint43.OriginX = 2;
            gridBagConstraint43.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT4, gridBagConstraint43);
            this.btnT4.Location = new System.Drawing.Point(174, 61);
            this.btnT4.Name = "btnT4";
            this.pnl.SetPreferredSize(this.btnT4, new System.Drawing.Size(77, 28));
            this.btnT4.Size = new System.Drawing.Size(85, 28);
            this.btnT4.TabIndex = 49;
            this.btnT4.Text = "T4";

            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.btnS2);
            this.pnl.Controls.Add(this.btnLS1);
            this.pnl.Controls.Add(this.btnRS1);
            this.pnl.Controls.Add(this.btnRL5);
            this.pnl.Controls.Add(this.btnRL4);
            this.pnl.Controls.Add(this.btnLL5);
            this.pnl.Controls.Add(this.btnRL3);
            this.pnl.Controls.Add(this.btnLC8);
            this.pnl.Controls.Add(this.btnLC5);
            this.pnl.Controls.Add(this.btnLL4);
            this.pnl.Controls.Add(this.btnRC8);
            this.pnl.Controls.Add(this.btnLC7);
            this.pnl.Controls.Add(this.btnRC5);
            this.pnl.Controls.Add(this.btnLL3);
            this.pnl.Controls.Add(this.btnRC6);
            this.pnl.Controls.Add(this.btnLC6);
            this.pnl.Controls.Add(this.btnRC7);
            this.pnl.Controls.Add(this.btnL2);
            this.pnl.Controls.Add(this.btnL1);
            this.pnl.Controls.Add(this.btnT11);
            this.pnl.Controls.Add(this.btnT12);
            this.pnl.Controls.Add(this.btnT9);
            this.pnl.Controls.Add(this.btnT7);
            this.pnl.Controls.Add(this.btnT10);
            this.pnl.Controls.Add(this.btnT5);
            this.pnl.Controls.Add(this.btnT3);
            this.pnl.Controls.Add(this.btnT8);
            this.pnl.Controls.Add(this.btnRT1);
            this.pnl.Controls.Add(this.btnLT1);
            this.pnl.Controls.Add(this.btnT6);
            this.pnl.Controls.Add(this.btnT2);
            this.pnl.Controls.Add(this.btnT4);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(349, 290);
            this.pnl.TabIndex = 1;
            // 
            // DermLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DermLevel";
            this.Size = new System.Drawing.Size(349, 290);
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).EndInit();
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnS2;
        /// <summary>
        /// Holds every button. Initialize and Invisible walk its Controls, so a control placed
        /// outside this panel gets no handlers and cannot be hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel pnl;
        private Infragistics.Win.Misc.UltraButton btnLS1;
        private Infragistics.Win.Misc.UltraButton btnRS1;
        private Infragistics.Win.Misc.UltraButton btnRL5;
        private Infragistics.Win.Misc.UltraButton btnRL4;
        private Infragistics.Win.Misc.UltraButton btnLL5;
        private Infragistics.Win.Misc.UltraButton btnRL3;
        private Infragistics.Win.Misc.UltraButton btnLC8;
        private Infragistics.Win.Misc.UltraButton btnLC5;
        private Infragistics.Win.Misc.UltraButton btnLL4;
        private Infragistics.Win.Misc.UltraButton btnRC8;
        private Infragistics.Win.Misc.UltraButton btnLC7;
        private Infragistics.Win.Misc.UltraButton btnRC5;
        private Infragistics.Win.Misc.UltraButton btnLL3;
        private Infragistics.Win.Misc.UltraButton btnRC6;
        private Infragistics.Win.Misc.UltraButton btnLC6;
        private Infragistics.Win.Misc.UltraButton btnRC7;
        private Infragistics.Win.Misc.UltraButton btnL2;
        private Infragistics.Win.Misc.UltraButton btnL1;
        private Infragistics.Win.Misc.UltraButton btnT11;
        private Infragistics.Win.Misc.UltraButton btnT12;
        private Infragistics.Win.Misc.UltraButton btnT9;
        private Infragistics.Win.Misc.UltraButton btnT7;
        private Infragistics.Win.Misc.UltraButton btnT10;
        private Infragistics.Win.Misc.UltraButton btnT5;
        private Infragistics.Win.Misc.UltraButton btnT3;
        private Infragistics.Win.Misc.UltraButton btnT8;
        private Infragistics.Win.Misc.UltraButton btnRT1;
        private Infragistics.Win.Misc.UltraButton btnLT1;
        private Infragistics.Win.Misc.UltraButton btnT6;
        private Infragistics.Win.Misc.UltraButton btnT2;
        private Infragistics.Win.Misc.UltraButton btnT4;
    }
}
