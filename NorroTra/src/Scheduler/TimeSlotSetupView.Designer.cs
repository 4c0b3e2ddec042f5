namespace NorroTra.Modules.Scheduler
{
    partial class TimeSlotSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("5 Minutes", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("10 Minutes", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("15 Minutes", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem4 = new Infragistics.Win.UltraWinListView.UltraListViewItem("20 Minutes", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem5 = new Infragistics.Win.UltraWinListView.UltraListViewItem("30 Minutes", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Every Time Slot", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem7 = new Infragistics.Win.UltraWinListView.UltraListViewItem("On the Hour", null, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem8 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Alternating", null, null);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.IntervalList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.FillPanel = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionList)).BeginInit();
            this.FillPanel.ClientArea.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IntervalList
            // 
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.IntervalList.Appearance = appearance1;
            ultraListViewItem1.Key = "5";
            ultraListViewItem2.Key = "10";
            ultraListViewItem3.Key = "15";
            ultraListViewItem4.Key = "20";
            ultraListViewItem5.Key = "30";
            this.IntervalList.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3,
            ultraListViewItem4,
            ultraListViewItem5});
            this.IntervalList.Location = new System.Drawing.Point(41, 57);
            this.IntervalList.Margin = new System.Windows.Forms.Padding(4);
            this.IntervalList.Name = "IntervalList";
            this.IntervalList.Size = new System.Drawing.Size(139, 115);
            this.IntervalList.TabIndex = 0;
            this.IntervalList.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.IntervalList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.IntervalList.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.IntervalList.ViewSettingsList.ColumnWidth = 200;
            this.IntervalList.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.IntervalList.ViewSettingsList.MultiColumn = false;
            this.IntervalList.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(this.IntervalList_ItemCheckStateChanging);
            this.IntervalList.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.IntervalList_ItemCheckStateChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(41, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(126, 19);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Time Slot Interval";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(205, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(160, 19);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Time Slot Descriptions";
            // 
            // DescriptionList
            // 
            ultraListViewItem6.Key = "2";
            ultraListViewItem7.Key = "1";
            ultraListViewItem8.Key = "3";
            this.DescriptionList.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem6,
            ultraListViewItem7,
            ultraListViewItem8});
            this.DescriptionList.Location = new System.Drawing.Point(205, 57);
            this.DescriptionList.Margin = new System.Windows.Forms.Padding(4);
            this.DescriptionList.Name = "DescriptionList";
            this.DescriptionList.Size = new System.Drawing.Size(160, 115);
            this.DescriptionList.TabIndex = 3;
            this.DescriptionList.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.DescriptionList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.DescriptionList.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.DescriptionList.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.DescriptionList.ViewSettingsList.MultiColumn = false;
            this.DescriptionList.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(this.DescriptionList_ItemCheckStateChanging);
            this.DescriptionList.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.DescriptionList_ItemCheckStateChanged);
            // 
            // FillPanel
            // 
            appearance3.BorderColor = System.Drawing.Color.Silver;
            this.FillPanel.Appearance = appearance3;
            this.FillPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // FillPanel.ClientArea
            // 
            this.FillPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.FillPanel.ClientArea.Controls.Add(this.DescriptionList);
            this.FillPanel.ClientArea.Controls.Add(this.IntervalList);
            this.FillPanel.ClientArea.Controls.Add(this.ultraLabel2);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(397, 216);
            this.FillPanel.TabIndex = 4;
            // 
            // TimeSlotSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TimeSlotSetupView";
            this.Size = new System.Drawing.Size(397, 216);
            ((System.ComponentModel.ISupportInitialize)(this.IntervalList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionList)).EndInit();
            this.FillPanel.ClientArea.ResumeLayout(false);
            this.FillPanel.ClientArea.PerformLayout();
            this.FillPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinListView.UltraListView IntervalList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinListView.UltraListView DescriptionList;
        private Infragistics.Win.Misc.UltraPanel FillPanel;
    }
}
