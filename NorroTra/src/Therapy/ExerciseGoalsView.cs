/*
 * Lets the user pick exercise goals with four toggle buttons: a button's Tag holds the goal text
 * and a StyleSetName of "Selected" marks it as chosen. A click flips that style and raises
 * OnSelected or OnDeselected with that one tag. SetValues and SelectAll set the style from code,
 * and GetValues reads it back through AddCommas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Therapy
{
    public class ExerciseGoalsView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;

        public ExerciseGoalsView()
        {
            // InitializeComponent must run first because it fills Controls, which the loop then
            // hooks.
            InitializeComponent();
            foreach (var c in Controls)
                ((Control)c).Click += (Button_Click);
        }
        public event EventHandler<TextEventArgs> OnSelected;
        public event EventHandler<TextEventArgs> OnDeselected;
        /// <summary>
        /// Marks only exact Tag matches; other buttons keep their style and no event is raised.
        /// </summary>
        public void SetValues(List<string> input)
        {
            foreach (var s in input)
                foreach (Control c in this.Controls)
                    if (((Infragistics.Win.Misc.UltraButton)c).Tag.ToString() == s)
                        ((Infragistics.Win.Misc.UltraButton)c).StyleSetName = "Selected";
        }
        /// <summary>
        /// Here OnSelected carries the combined GetValues text, not a single tag.
        /// </summary>
        public void SelectAll()
        {
            foreach (var c in Controls)
                ((Infragistics.Win.Misc.UltraButton)(Control)c).StyleSetName = "Selected";
            if (OnSelected != null)
                OnSelected(this, new TextEventArgs(GetValues()));
        }
        /// <summary>
        /// Order follows Controls, which InitializeComponent fills from ultraButton4 down to
        /// ultraButton1, so selecting Strength and ROM yields "Increase range of motion" before
        /// "Increase strength".
        /// </summary>
        public string GetValues()
        {
            var list = new List<string>();
            foreach (Control c in this.Controls)
                if (((Infragistics.Win.Misc.UltraButton)c).StyleSetName == "Selected")
                    list.Add(c.Tag.ToString());
            return list.AddCommas();
        }
        private void Button_Click(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).StyleSetName = ((Infragistics.Win.Misc.UltraButton)sender).StyleSetName == "Selected" ? "" : "Selected";
            if (((Infragistics.Win.Misc.UltraButton)sender).StyleSetName == "Selected")
                OnSelected?.Invoke(this, new TextEventArgs(((Control)sender).Tag.ToString()));
            else
                OnDeselected?.Invoke(this, new TextEventArgs(((Control)sender).Tag.ToString()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(1, 1);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.Size = new System.Drawing.Size(74, 29);
            this.ultraButton1.TabIndex = 0;
            this.ultraButton1.Tag = "Increase strength";
            this.ultraButton1.Text = "Strength";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(81, 1);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.ShowFocusRect = false;
            this.ultraButton2.Size = new System.Drawing.Size(90, 29);
            this.ultraButton2.TabIndex = 1;
            this.ultraButton2.Tag = "Increase endurance";
            this.ultraButton2.Text = "Endurance";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(177, 1);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.ShowFocusRect = false;
            this.ultraButton3.Size = new System.Drawing.Size(52, 29);
            this.ultraButton3.TabIndex = 2;
            this.ultraButton3.Tag = "Increase range of motion";
            this.ultraButton3.Text = "ROM";
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(235, 1);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.ShowFocusRect = false;
            this.ultraButton4.Size = new System.Drawing.Size(79, 29);
            this.ultraButton4.TabIndex = 3;
            this.ultraButton4.Tag = "Increase flexibility";
            this.ultraButton4.Text = "Flexibility";
            // 
            // ExerciseGoalsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraButton4);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExerciseGoalsView";
            this.Size = new System.Drawing.Size(315, 31);
            this.ResumeLayout(false);
        }
    }
}
