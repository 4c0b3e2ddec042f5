using Infragistics.Win;
namespace NorroTra.Modules.Utilities
{
	partial class HighlightView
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
			Appearance appearance1 = new Appearance();
			Appearance appearance3 = new Appearance();
			Appearance appearance5 = new Appearance();
			Appearance appearance6 = new Appearance();
			this.ColorPicker5 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ColorPicker3 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ColorPicker2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.radOther = new System.Windows.Forms.RadioButton();
			this.ColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ColorPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.radGold = new System.Windows.Forms.RadioButton();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.radLightPink = new System.Windows.Forms.RadioButton();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.radYellow = new System.Windows.Forms.RadioButton();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.radGreenYellow = new System.Windows.Forms.RadioButton();
			this.ColorPicker4 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.radAqua = new System.Windows.Forms.RadioButton();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.radLavender = new System.Windows.Forms.RadioButton();
			this.ColorPicker6 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.radMistyRose = new System.Windows.Forms.RadioButton();
			this.ColorPicker7 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.radThistle = new System.Windows.Forms.RadioButton();
			this.ColorPicker8 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.OtherPanel = new System.Windows.Forms.Panel();
			this.Panel10 = new System.Windows.Forms.Panel();
			this.radNone = new System.Windows.Forms.RadioButton();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.EditButton = new Infragistics.Win.Misc.UltraButton();
			this.FillPanel = new Infragistics.Win.Misc.UltraPanel();
			this.BottomPanel = new System.Windows.Forms.Panel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.NoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
			this.UserLabel = new Infragistics.Win.Misc.UltraLabel();
			this.OkButton = new Infragistics.Win.Misc.UltraButton();
			this.TopPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker1)).BeginInit();
			this.ColorPanel.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker4)).BeginInit();
			this.Panel5.SuspendLayout();
			this.Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker6)).BeginInit();
			this.Panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker7)).BeginInit();
			this.Panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker8)).BeginInit();
			this.OtherPanel.SuspendLayout();
			this.Panel10.SuspendLayout();
			this.FillPanel.ClientArea.SuspendLayout();
			this.FillPanel.SuspendLayout();
			this.BottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).BeginInit();
			this.TopPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ColorPicker5
			// 
			this.ColorPicker5.Color = System.Drawing.Color.Aqua;
			this.ColorPicker5.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker5.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker5.Name = "ColorPicker5";
			this.ColorPicker5.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker5.TabIndex = 14;
			this.ColorPicker5.Text = "Aqua";
			// 
			// ColorPicker3
			// 
			this.ColorPicker3.Color = System.Drawing.Color.Yellow;
			this.ColorPicker3.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker3.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker3.Name = "ColorPicker3";
			this.ColorPicker3.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker3.TabIndex = 12;
			this.ColorPicker3.Text = "Yellow";
			// 
			// ColorPicker2
			// 
			this.ColorPicker2.Color = System.Drawing.Color.LightPink;
			this.ColorPicker2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker2.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker2.Name = "ColorPicker2";
			this.ColorPicker2.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker2.TabIndex = 11;
			this.ColorPicker2.Text = "LightPink";
			// 
			// radOther
			// 
			this.radOther.BackColor = System.Drawing.Color.Red;
			this.radOther.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radOther.Location = new System.Drawing.Point(0, 0);
			this.radOther.Name = "radOther";
			this.radOther.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radOther.Size = new System.Drawing.Size(353, 30);
			this.radOther.TabIndex = 9;
			this.radOther.TabStop = true;
			this.radOther.Tag = "Thistle";
			this.radOther.UseVisualStyleBackColor = false;
			// 
			// ColorPicker1
			// 
			this.ColorPicker1.Color = System.Drawing.Color.Gold;
			this.ColorPicker1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker1.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker1.Name = "ColorPicker1";
			this.ColorPicker1.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker1.TabIndex = 10;
			this.ColorPicker1.Text = "Gold";
			// 
			// ColorPanel
			// 
			this.ColorPanel.AutoSize = true;
			this.ColorPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ColorPanel.Controls.Add(this.Panel1);
			this.ColorPanel.Controls.Add(this.Panel2);
			this.ColorPanel.Controls.Add(this.Panel3);
			this.ColorPanel.Controls.Add(this.Panel4);
			this.ColorPanel.Controls.Add(this.Panel5);
			this.ColorPanel.Controls.Add(this.Panel6);
			this.ColorPanel.Controls.Add(this.Panel7);
			this.ColorPanel.Controls.Add(this.Panel8);
			this.ColorPanel.Controls.Add(this.OtherPanel);
			this.ColorPanel.Controls.Add(this.Panel10);
			this.ColorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ColorPanel.Location = new System.Drawing.Point(0, 33);
			this.ColorPanel.Name = "ColorPanel";
			this.ColorPanel.Size = new System.Drawing.Size(355, 304);
			this.ColorPanel.TabIndex = 22;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.radGold);
			this.Panel1.Controls.Add(this.ColorPicker1);
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Margin = new System.Windows.Forms.Padding(0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(353, 30);
			this.Panel1.TabIndex = 0;
			// 
			// radGold
			// 
			this.radGold.BackColor = System.Drawing.Color.Gold;
			this.radGold.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radGold.Location = new System.Drawing.Point(0, 0);
			this.radGold.Name = "radGold";
			this.radGold.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radGold.Size = new System.Drawing.Size(161, 30);
			this.radGold.TabIndex = 0;
			this.radGold.TabStop = true;
			this.radGold.Tag = "Gold";
			this.radGold.UseVisualStyleBackColor = false;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.radLightPink);
			this.Panel2.Controls.Add(this.ColorPicker2);
			this.Panel2.Location = new System.Drawing.Point(0, 30);
			this.Panel2.Margin = new System.Windows.Forms.Padding(0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(353, 30);
			this.Panel2.TabIndex = 1;
			// 
			// radLightPink
			// 
			this.radLightPink.BackColor = System.Drawing.Color.LightPink;
			this.radLightPink.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radLightPink.Location = new System.Drawing.Point(0, 0);
			this.radLightPink.Name = "radLightPink";
			this.radLightPink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radLightPink.Size = new System.Drawing.Size(161, 30);
			this.radLightPink.TabIndex = 1;
			this.radLightPink.TabStop = true;
			this.radLightPink.Tag = "LightPink";
			this.radLightPink.UseVisualStyleBackColor = false;
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.radYellow);
			this.Panel3.Controls.Add(this.ColorPicker3);
			this.Panel3.Location = new System.Drawing.Point(0, 60);
			this.Panel3.Margin = new System.Windows.Forms.Padding(0);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(353, 30);
			this.Panel3.TabIndex = 2;
			// 
			// radYellow
			// 
			this.radYellow.BackColor = System.Drawing.Color.Yellow;
			this.radYellow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radYellow.Location = new System.Drawing.Point(0, 0);
			this.radYellow.Name = "radYellow";
			this.radYellow.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radYellow.Size = new System.Drawing.Size(161, 30);
			this.radYellow.TabIndex = 2;
			this.radYellow.TabStop = true;
			this.radYellow.Tag = "Yellow";
			this.radYellow.UseVisualStyleBackColor = false;
			// 
			// Panel4
			// 
			this.Panel4.Controls.Add(this.radGreenYellow);
			this.Panel4.Controls.Add(this.ColorPicker4);
			this.Panel4.Location = new System.Drawing.Point(0, 90);
			this.Panel4.Margin = new System.Windows.Forms.Padding(0);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(353, 30);
			this.Panel4.TabIndex = 3;
			// 
			// radGreenYellow
			// 
			this.radGreenYellow.BackColor = System.Drawing.Color.GreenYellow;
			this.radGreenYellow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radGreenYellow.Location = new System.Drawing.Point(0, 0);
			this.radGreenYellow.Name = "radGreenYellow";
			this.radGreenYellow.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radGreenYellow.Size = new System.Drawing.Size(161, 30);
			this.radGreenYellow.TabIndex = 3;
			this.radGreenYellow.TabStop = true;
			this.radGreenYellow.Tag = DefaultColor;
			this.radGreenYellow.UseVisualStyleBackColor = false;
			// 
			// ColorPicker4
			// 
			this.ColorPicker4.Color = System.Drawing.Color.GreenYellow;
			this.ColorPicker4.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker4.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker4.Name = "ColorPicker4";
			this.ColorPicker4.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker4.TabIndex = 13;
			this.ColorPicker4.Text = DefaultColor;
			// 
			// Panel5
			// 
			this.Panel5.Controls.Add(this.radAqua);
			this.Panel5.Controls.Add(this.ColorPicker5);
			this.Panel5.Location = new System.Drawing.Point(0, 120);
			this.Panel5.Margin = new System.Windows.Forms.Padding(0);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(353, 30);
			this.Panel5.TabIndex = 4;
			// 
			// radAqua
			// 
			this.radAqua.BackColor = System.Drawing.Color.Aqua;
			this.radAqua.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radAqua.Location = new System.Drawing.Point(0, 0);
			this.radAqua.Name = "radAqua";
			this.radAqua.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radAqua.Size = new System.Drawing.Size(161, 30);
			this.radAqua.TabIndex = 4;
			this.radAqua.TabStop = true;
			this.radAqua.Tag = "Aqua";
			this.radAqua.UseVisualStyleBackColor = false;
			// 
			// Panel6
			// 
			this.Panel6.Controls.Add(this.radLavender);
			this.Panel6.Controls.Add(this.ColorPicker6);
			this.Panel6.Location = new System.Drawing.Point(0, 150);
			this.Panel6.Margin = new System.Windows.Forms.Padding(0);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(353, 30);
			this.Panel6.TabIndex = 5;
			// 
			// radLavender
			// 
			this.radLavender.BackColor = System.Drawing.Color.Lavender;
			this.radLavender.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radLavender.Location = new System.Drawing.Point(0, 0);
			this.radLavender.Name = "radLavender";
			this.radLavender.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radLavender.Size = new System.Drawing.Size(161, 30);
			this.radLavender.TabIndex = 6;
			this.radLavender.TabStop = true;
			this.radLavender.Tag = "Lavender";
			this.radLavender.UseVisualStyleBackColor = false;
			// 
			// ColorPicker6
			// 
			this.ColorPicker6.Color = System.Drawing.Color.Lavender;
			this.ColorPicker6.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker6.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker6.Name = "ColorPicker6";
			this.ColorPicker6.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker6.TabIndex = 15;
			this.ColorPicker6.Text = "Lavender";
			// 
			// Panel7
			// 
			this.Panel7.Controls.Add(this.radMistyRose);
			this.Panel7.Controls.Add(this.ColorPicker7);
			this.Panel7.Location = new System.Drawing.Point(0, 180);
			this.Panel7.Margin = new System.Windows.Forms.Padding(0);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(353, 30);
			this.Panel7.TabIndex = 6;
			// 
			// radMistyRose
			// 
			this.radMistyRose.BackColor = System.Drawing.Color.MistyRose;
			this.radMistyRose.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radMistyRose.Location = new System.Drawing.Point(0, 0);
			this.radMistyRose.Name = "radMistyRose";
			this.radMistyRose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radMistyRose.Size = new System.Drawing.Size(161, 30);
			this.radMistyRose.TabIndex = 7;
			this.radMistyRose.TabStop = true;
			this.radMistyRose.Tag = "MistyRose";
			this.radMistyRose.UseVisualStyleBackColor = false;
			// 
			// ColorPicker7
			// 
			this.ColorPicker7.Color = System.Drawing.Color.MistyRose;
			this.ColorPicker7.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker7.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker7.Name = "ColorPicker7";
			this.ColorPicker7.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker7.TabIndex = 16;
			this.ColorPicker7.Text = "MistyRose";
			// 
			// Panel8
			// 
			this.Panel8.Controls.Add(this.radThistle);
			this.Panel8.Controls.Add(this.ColorPicker8);
			this.Panel8.Location = new System.Drawing.Point(0, 210);
			this.Panel8.Margin = new System.Windows.Forms.Padding(0);
			this.Panel8.Name = "Panel8";
			this.Panel8.Size = new System.Drawing.Size(353, 30);
			this.Panel8.TabIndex = 7;
			// 
			// radThistle
			// 
			this.radThistle.BackColor = System.Drawing.Color.Thistle;
			this.radThistle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radThistle.Location = new System.Drawing.Point(0, 0);
			this.radThistle.Name = "radThistle";
			this.radThistle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radThistle.Size = new System.Drawing.Size(161, 30);
			this.radThistle.TabIndex = 8;
			this.radThistle.TabStop = true;
			this.radThistle.Tag = "Thistle";
			this.radThistle.UseVisualStyleBackColor = false;
			// 
			// ColorPicker8
			// 
			this.ColorPicker8.Color = System.Drawing.Color.Thistle;
			this.ColorPicker8.Dock = System.Windows.Forms.DockStyle.Right;
			this.ColorPicker8.Location = new System.Drawing.Point(161, 0);
			this.ColorPicker8.Name = "ColorPicker8";
			this.ColorPicker8.Size = new System.Drawing.Size(192, 26);
			this.ColorPicker8.TabIndex = 17;
			this.ColorPicker8.Text = "Thistle";
			// 
			// OtherPanel
			// 
			this.OtherPanel.Controls.Add(this.radOther);
			this.OtherPanel.Location = new System.Drawing.Point(0, 240);
			this.OtherPanel.Margin = new System.Windows.Forms.Padding(0);
			this.OtherPanel.Name = "OtherPanel";
			this.OtherPanel.Size = new System.Drawing.Size(353, 30);
			this.OtherPanel.TabIndex = 8;
			// 
			// Panel10
			// 
			this.Panel10.Controls.Add(this.radNone);
			this.Panel10.Location = new System.Drawing.Point(0, 270);
			this.Panel10.Margin = new System.Windows.Forms.Padding(0);
			this.Panel10.Name = "Panel10";
			this.Panel10.Size = new System.Drawing.Size(353, 30);
			this.Panel10.TabIndex = 9;
			// 
			// radNone
			// 
			this.radNone.BackColor = System.Drawing.Color.White;
			this.radNone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radNone.Location = new System.Drawing.Point(0, 0);
			this.radNone.Name = "radNone";
			this.radNone.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.radNone.Size = new System.Drawing.Size(353, 30);
			this.radNone.TabIndex = 5;
			this.radNone.TabStop = true;
			this.radNone.Tag = "None";
			this.radNone.Text = "None";
			this.radNone.UseVisualStyleBackColor = false;
			this.radNone.CheckedChanged += new System.EventHandler(this.RadNone_CheckedChanged);
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.SizeInPoints = 10F;
			this.UltraLabel2.Appearance = appearance1;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(147, 8);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(64, 17);
			this.UltraLabel2.TabIndex = 19;
			this.UltraLabel2.Text = "Highlight";
			// 
			// EditButton
			// 
			this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.Image = global::NorroTra.Properties.Resources.edit;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.EditButton.Appearance = appearance3;
			this.EditButton.AutoSize = true;
			this.EditButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.EditButton.Location = new System.Drawing.Point(326, 3);
			this.EditButton.Name = "EditButton";
			this.EditButton.Size = new System.Drawing.Size(26, 26);
			this.EditButton.StyleSetName = "ButtonLink";
			this.EditButton.TabIndex = 20;
			this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
			// 
			// FillPanel
			// 
			appearance5.BorderColor = System.Drawing.Color.Silver;
			this.FillPanel.Appearance = appearance5;
			this.FillPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			// 
			// FillPanel.ClientArea
			// 
			this.FillPanel.ClientArea.Controls.Add(this.ColorPanel);
			this.FillPanel.ClientArea.Controls.Add(this.BottomPanel);
			this.FillPanel.ClientArea.Controls.Add(this.TopPanel);
			this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FillPanel.Location = new System.Drawing.Point(0, 0);
			this.FillPanel.Name = "FillPanel";
			this.FillPanel.Size = new System.Drawing.Size(357, 508);
			this.FillPanel.TabIndex = 23;
			this.FillPanel.UseAppStyling = false;
			this.FillPanel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// BottomPanel
			// 
			this.BottomPanel.Controls.Add(this.UltraLabel1);
			this.BottomPanel.Controls.Add(this.NoteEditor);
			this.BottomPanel.Controls.Add(this.CancelledButton);
			this.BottomPanel.Controls.Add(this.UserLabel);
			this.BottomPanel.Controls.Add(this.OkButton);
			this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomPanel.Location = new System.Drawing.Point(0, 337);
			this.BottomPanel.Name = "BottomPanel";
			this.BottomPanel.Size = new System.Drawing.Size(355, 169);
			this.BottomPanel.TabIndex = 23;
			// 
			// UltraLabel1
			// 
			appearance6.FontData.UnderlineAsString = "True";
			this.UltraLabel1.Appearance = appearance6;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(10, 9);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(42, 19);
			this.UltraLabel1.TabIndex = 16;
			this.UltraLabel1.Text = "Note:";
			// 
			// NoteEditor
			// 
			this.NoteEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NoteEditor.Location = new System.Drawing.Point(10, 36);
			this.NoteEditor.Multiline = true;
			this.NoteEditor.Name = "NoteEditor";
			this.NoteEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.NoteEditor.ShowOverflowIndicator = true;
			this.NoteEditor.Size = new System.Drawing.Size(335, 70);
			this.NoteEditor.TabIndex = 15;
			// 
			// CancelledButton
			// 
			this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelledButton.Location = new System.Drawing.Point(188, 127);
			this.CancelledButton.Name = "CancelledButton";
			this.CancelledButton.Size = new System.Drawing.Size(75, 29);
			this.CancelledButton.TabIndex = 8;
			this.CancelledButton.Text = "Cancel";
			this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
			// 
			// UserLabel
			// 
			this.UserLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.UserLabel.Location = new System.Drawing.Point(10, 114);
			this.UserLabel.Name = "UserLabel";
			this.UserLabel.Size = new System.Drawing.Size(179, 42);
			this.UserLabel.TabIndex = 18;
			this.UserLabel.Text = "[User]";
			// 
			// OkButton
			// 
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OkButton.Location = new System.Drawing.Point(269, 127);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 29);
			this.OkButton.TabIndex = 3;
			this.OkButton.Text = "OK";
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// TopPanel
			// 
			this.TopPanel.Controls.Add(this.EditButton);
			this.TopPanel.Controls.Add(this.UltraLabel2);
			this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopPanel.Location = new System.Drawing.Point(0, 0);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(355, 33);
			this.TopPanel.TabIndex = 24;
			// 
			// HighlightView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.FillPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F);
			this.Name = "HighlightView";
			this.Size = new System.Drawing.Size(357, 508);
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker1)).EndInit();
			this.ColorPanel.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker4)).EndInit();
			this.Panel5.ResumeLayout(false);
			this.Panel5.PerformLayout();
			this.Panel6.ResumeLayout(false);
			this.Panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker6)).EndInit();
			this.Panel7.ResumeLayout(false);
			this.Panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker7)).EndInit();
			this.Panel8.ResumeLayout(false);
			this.Panel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorPicker8)).EndInit();
			this.OtherPanel.ResumeLayout(false);
			this.Panel10.ResumeLayout(false);
			this.FillPanel.ClientArea.ResumeLayout(false);
			this.FillPanel.ClientArea.PerformLayout();
			this.FillPanel.ResumeLayout(false);
			this.BottomPanel.ResumeLayout(false);
			this.BottomPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).EndInit();
			this.TopPanel.ResumeLayout(false);
			this.TopPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker5;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker3;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker2;
		private System.Windows.Forms.RadioButton radOther;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker1;
		private System.Windows.Forms.FlowLayoutPanel ColorPanel;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.RadioButton radGold;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.RadioButton radLightPink;
		private System.Windows.Forms.Panel Panel3;
		private System.Windows.Forms.RadioButton radYellow;
		private System.Windows.Forms.Panel Panel4;
		private System.Windows.Forms.RadioButton radGreenYellow;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker4;
		private System.Windows.Forms.Panel Panel5;
		private System.Windows.Forms.RadioButton radAqua;
		private System.Windows.Forms.Panel Panel6;
		private System.Windows.Forms.RadioButton radLavender;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker6;
		private System.Windows.Forms.Panel Panel7;
		private System.Windows.Forms.RadioButton radMistyRose;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker7;
		private System.Windows.Forms.Panel Panel8;
		private System.Windows.Forms.RadioButton radThistle;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker8;
		private System.Windows.Forms.Panel OtherPanel;
		private System.Windows.Forms.Panel Panel10;
		private System.Windows.Forms.RadioButton radNone;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.Misc.UltraButton EditButton;
		private Infragistics.Win.Misc.UltraPanel FillPanel;
		private Infragistics.Win.Misc.UltraButton CancelledButton;
		private Infragistics.Win.Misc.UltraButton OkButton;
		private Infragistics.Win.Misc.UltraLabel UserLabel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor NoteEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private System.Windows.Forms.Panel TopPanel;
		private System.Windows.Forms.Panel BottomPanel;
	}
}
