using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Properties;
using Constants = NorroTra.Constants;

namespace NorroTra.Modules.PatientInfo;

public class CommsView : UserControl
{
    private ButtonTool ClearButton;

    private ButtonTool UpdateButton;

    private IContainer components;

    private UltraCheckEditor MailerStatus;

    private UltraLabel emailAddress;

    private UltraLabel UltraLabel11;

    private UltraLabel homePhone;

    private UltraLabel UltraLabel10;

    private UltraLabel mobilePhone;

    private UltraLabel UltraLabel8;

    private UltraLabel UltraLabel5;

    private UltraCheckEditor otherSendEmail;

    private UltraCheckEditor otherSMS;

    private UltraCheckEditor apptSendEmail;

    private UltraCheckEditor apptPhoneHome;

    private UltraCheckEditor apptPhoneMobile;

    private UltraCheckEditor apptSMS;

    private UltraToolbarsManager Tbm;

    private UltraPanel ToolPanel;

    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;

    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;

    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;

    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;

    private UltraLabel SmsUnsubscribed;

    private UltraLabel otherUnsubscribed;

    private UltraLabel UltraLabel1;

    private UltraLabel UltraLabel12;

    private UltraLabel UltraLabel9;

    private UltraLabel UltraLabel28;

    private UltraLabel UltraLabel14;

    private UltraPopupControlContainer popup1;

    private UltraLabel apptUnsubscribed;

    private UltraLabel UltraLabel29;

    public int PatientID { get; set; }

    private IUserInfo TheUser => Constants.TheUser;

    private bool Loading { get; set; }

    private CydeVo.Model.PatientCommsAuth CommsAuth { get; set; }

    private bool IsDefault
    {
        get
        {
            if (CommsAuth != null)
            {
                return CommsAuth.IsDefault;
            }
            return false;
        }
    }

    public CommsView()
    {
        InitializeComponent();
    }

    public void Initialize(int PatientID)
    {
        this.PatientID = PatientID;
        Tbm.FormatToolbarManager(5);
        Tbm.SetToolImage("close", Methods.GetAppImage(Images.Fa.Power_Off));
        ClearButton = (ButtonTool)Tbm.Tools["clear"];
        Tbm.SetToolImage("clear", Methods.GetAppImage(Images.Fa.Basket_Remove));
        Tbm.SetToolImage("stop", Methods.GetAppImage(Images.Fa.Ban_R));
        UpdateButton = (ButtonTool)Tbm.Tools["update"];
        Tbm.SetToolImage("update", Resources.save_red);
        apptSMS.CheckedChanged += ApptOption_CheckedChanged;
        apptPhoneMobile.CheckedChanged += ApptOption_CheckedChanged;
        apptPhoneHome.CheckedChanged += ApptOption_CheckedChanged;
        apptSendEmail.CheckedChanged += ApptOption_CheckedChanged;
        otherSMS.CheckedChanged += ApptOption_CheckedChanged;
        otherSendEmail.CheckedChanged += ApptOption_CheckedChanged;
        MailerStatus.CheckedChanged += ApptOption_CheckedChanged;
        LoadData();
    }
    private void LoadData()
    {
        try
        {
            Loading = true;
            mobilePhone.Text = "";
            homePhone.Text = "";
            emailAddress.Text = "";
            apptPhoneMobile.Checked = false;
            apptPhoneHome.Checked = false;
            apptSMS.Checked = false;
            apptSendEmail.Checked = false;
            otherSMS.Checked = false;
            otherSendEmail.Checked = false;
            MailerStatus.Checked = false;
            using (CydeVo.PatientBp patientBp = new CydeVo.PatientBp(TheUser.ConnectionString))
            {
                CommsAuth = patientBp.GetCommsAuth(PatientID);
            }
            if (CommsAuth == null)
            {
                Loading = false;
                return;
            }
            mobilePhone.Text = CydeVo.Extensions.FormatPhone(CommsAuth.MobilePhone, true);
            homePhone.Text = CydeVo.Extensions.FormatPhone(CommsAuth.HomePhone, true);
            emailAddress.Text = CommsAuth.Email;
            MailerStatus.Checked = CommsAuth.AcceptsMailers;
            ClearButton.SharedProps.Visible = IsDefault;
            apptPhoneMobile.Checked = CommsAuth.ApptRemOpt == 2;
            apptPhoneHome.Checked = CommsAuth.ApptRemOpt == 3;
            apptSMS.Checked = CommsAuth.ApptRemOpt == 1;
            apptSendEmail.Checked = CommsAuth.ApptRemOpt == 4 || CommsAuth.ApptRemEmail;
            apptUnsubscribed.Visible = CommsAuth.ApptRemOpt == 5;
            otherSMS.Checked = CommsAuth.TwoWaySms == 1;
            SmsUnsubscribed.Visible = CommsAuth.TwoWaySms == 0;
            otherSendEmail.Checked = CommsAuth.OtherEmail == 1;
            otherUnsubscribed.Visible = CommsAuth.OtherEmail == 0;
            if (CommsAuth.HomePhone.Length == 0 && !apptPhoneHome.Checked)
            {
                apptPhoneHome.Enabled = false;
            }
            if (CommsAuth.MobilePhone.Length == 0 && !apptPhoneMobile.Checked)
            {
                apptPhoneMobile.Enabled = false;
            }
            if (CommsAuth.MobilePhone.Length == 0 && !apptSMS.Checked)
            {
                apptSMS.Enabled = false;
            }
            if (CommsAuth.MobilePhone.Length == 0 && !otherSMS.Checked)
            {
                otherSMS.Enabled = false;
            }
            if (CommsAuth.Email.Length == 0 && !apptSendEmail.Checked)
            {
                apptSendEmail.Enabled = false;
            }
            if (CommsAuth.Email.Length == 0 && !otherSendEmail.Checked)
            {
                otherSendEmail.Enabled = false;
            }
            UpdateButton.SharedProps.Visible = false;
        }
        catch (Exception Ex)
        {
            Methods.DisplayEx("CommsView.LoadData", Ex.Message, false);
        }
        Loading = false;
    }
    private void HandleToolClick(string key)
    {
        try
        {
            switch (key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                case "update":
                    if (Save())
                    {
                        LoadData();
                    }
                    break;
                case "clear":
                    {
                        using (CydeVo.PatientBp patientBp = new CydeVo.PatientBp(TheUser.ConnectionString))
                        {
                            patientBp.ClearCommAlert(PatientID, TheUser.UserLogin, Constants.DisplayName);
                        }
                        LoadData();
                        TheUser.MainPresenter.CommAlertCleared(PatientID);
                        break;
                    }
                case "stop":
                    {
                        if (!Methods.GetYesNo("Are you certain you want to stop all communications for " + Methods.GetPatLabel(PatientID) + "?", "Stop Communications", false))
                        {
                            break;
                        }
                        using (CydeVo.PatientBp patientBp2 = new CydeVo.PatientBp(TheUser.ConnectionString))
                        {
                            patientBp2.StopPatientComms(PatientID, TheUser.UserLogin, Constants.DisplayName);
                        }
                        LoadData();
                        break;
                    }
            }
        }
        catch (Exception Ex)
        {
            Methods.DisplayEx("CommsView.HandleToolClick", Ex.Message, false);
        }
    }
    private bool Save()
    {
        try
        {
            if (((CommsAuth.TwoWaySms == 1 || CommsAuth.ApptRemSMS) && !apptSMS.Checked) || (CommsAuth.ApptRemOpt != 2 && apptPhoneMobile.Checked) || (CommsAuth.ApptRemOpt == 2 && !apptPhoneMobile.Checked) || (CommsAuth.ApptRemOpt != 3 && apptPhoneHome.Checked) || (CommsAuth.ApptRemOpt == 3 && !apptPhoneHome.Checked) || ((CommsAuth.ApptRemOpt == 4 || CommsAuth.ApptRemCC) && !apptSendEmail.Checked) || (!CommsAuth.ApptRemEmail && apptSendEmail.Checked) || (CommsAuth.OtherEmail == 1 && !apptSendEmail.Checked))
            {
                int SmsAppOpt = -1;
                if (!apptSMS.Checked && CommsAuth.ApptRemSMS)
                {
                    SmsAppOpt = 0;
                }
                using (CydeVo.PatientBp patientBp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    patientBp.UpdateApptReminderPref(PatientID, apptPhoneMobile.Checked, apptPhoneHome.Checked, SmsAppOpt, apptSendEmail.Checked, TheUser.UserLogin, "Desktop");
                }
            }
            else if ((CommsAuth.TwoWaySms == 1 || CommsAuth.ApptRemSMS) && apptSMS.Checked && CommsAuth.ApptRemOpt != 1)
            {
                using CydeVo.PatientBp patientBp2 = new CydeVo.PatientBp(TheUser.ConnectionString);
                patientBp2.UpdateApptReminderPref(PatientID, apptPhoneMobile.Checked, apptPhoneHome.Checked, 1, apptSendEmail.Checked, TheUser.UserLogin, "Desktop");
            }
            if (CommsAuth.TwoWaySms == 1 && !otherSMS.Checked)
            {
                using (CydeVo.PatientBp patientBp3 = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    patientBp3.UpdateTwoWaySmsOptIn(PatientID, -1, TheUser.UserLogin, "Desktop");
                }
            }
            if (CommsAuth.OtherEmail == 1 && !otherSendEmail.Checked)
            {
                using (CydeVo.PatientBp patientBp4 = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    patientBp4.UpdateOtherEmailOptIn(PatientID, -1, TheUser.UserLogin, "Desktop");
                }
            }
            if (CommsAuth.AcceptsMailers != MailerStatus.Checked)
            {
                using (CydeVo.PatientBp patientBp5 = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    patientBp5.SetPatientAcceptsMailers(PatientID, "", MailerStatus.Checked ? 1 : 0, TheUser.UserLogin);
                }
            }
            return true;
        }
        catch (Exception Ex)
        {
            Methods.DisplayEx("CommsView.Save", Ex.Message, false);
        }
        return false;
    }
    private void OtherSMS_BeforeCheckStateChanged(object sender, CancelEventArgs e)
    {
        if (!Loading && !otherSMS.Checked)
        {
            e.Cancel = true;
            Methods.DisplayMsg("Text Message Communication must be authorized by the patient.  Please have them select the option under Communication Preferences at check-in.", "Communication Options", false);
        }
    }
    private void OtherSendEmail_BeforeCheckStateChanged(object sender, CancelEventArgs e)
    {
        if (!Loading && !otherSendEmail.Checked)
        {
            e.Cancel = true;
            Methods.DisplayMsg("Email Communication must be authorized by the patient.  Please have them select the option under Communication Preferences at check-in.", "Communication Options", false);
        }
    }
    private void ApptSMS_BeforeCheckStateChanged(object sender, CancelEventArgs e)
    {
        if (!Loading && !apptSMS.Checked && (CommsAuth == null || (CommsAuth.TwoWaySms != 1 && !CommsAuth.ApptRemSMS)))
        {
            e.Cancel = true;
            Methods.DisplayMsg("Text Message Communication must be authorized by the patient.  Please have them select the option under Communication Preferences at check-in.", "Communication Options", false);
        }
    }
    private void ApptOption_CheckedChanged(object sender, EventArgs e)
    {
        if (!Loading)
        {
            UpdateButton.SharedProps.Visible = true;
        }
    }
    private void ApptPhoneMobile_CheckedChanged(object sender, EventArgs e)
    {
        if (!Loading && apptPhoneMobile.Checked)
        {
            apptSMS.Checked = false;
            apptPhoneHome.Checked = false;
        }
    }
    private void ApptPhoneHome_CheckedChanged(object sender, EventArgs e)
    {
        if (!Loading && apptPhoneHome.Checked)
        {
            apptSMS.Checked = false;
            apptPhoneMobile.Checked = false;
        }
    }
    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
        this.ShowWaitCursor();
        HandleToolClick(e.Tool.Key);
        this.ShowDefaultCursor();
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
        this.components = new System.ComponentModel.Container();
        Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
        Infragistics.Win.UltraWinToolbars.ButtonTool closeButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
        Infragistics.Win.UltraWinToolbars.ButtonTool stopButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop");
        Infragistics.Win.UltraWinToolbars.ButtonTool clearButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
        Infragistics.Win.UltraWinToolbars.ButtonTool updateButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("update");
        Infragistics.Win.UltraWinToolbars.ButtonTool closeButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
        Infragistics.Win.UltraWinToolbars.ButtonTool stopButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stop");
        Infragistics.Win.UltraWinToolbars.ButtonTool clearButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
        Infragistics.Win.UltraWinToolbars.ButtonTool updateButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("update");
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        this.MailerStatus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.emailAddress = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        this.homePhone = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
        this.mobilePhone = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        this.otherSendEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.otherSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.apptSendEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.apptPhoneHome = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.apptPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.apptSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
        this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.SmsUnsubscribed = new Infragistics.Win.Misc.UltraLabel();
        this.otherUnsubscribed = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
        this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
        this.apptUnsubscribed = new Infragistics.Win.Misc.UltraLabel();
        this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
        ((System.ComponentModel.ISupportInitialize)(this.MailerStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherSendEmail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherSMS)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptSendEmail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptPhoneHome)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptPhoneMobile)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptSMS)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
        this.ToolPanel.ClientArea.SuspendLayout();
        this.ToolPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // MailerStatus
        // 
        this.MailerStatus.AutoSize = true;
        this.MailerStatus.Location = new System.Drawing.Point(21, 437);
        this.MailerStatus.Name = "MailerStatus";
        this.MailerStatus.Size = new System.Drawing.Size(132, 22);
        this.MailerStatus.TabIndex = 184;
        this.MailerStatus.Text = "Accepts Mailers";
        // 
        // emailAddress
        // 
        this.emailAddress.AutoSize = true;
        this.emailAddress.Location = new System.Drawing.Point(313, 99);
        this.emailAddress.Margin = new System.Windows.Forms.Padding(4);
        this.emailAddress.Name = "emailAddress";
        this.emailAddress.Size = new System.Drawing.Size(198, 19);
        this.emailAddress.TabIndex = 167;
        this.emailAddress.Text = "someone@somewhere.com";
        // 
        // UltraLabel11
        // 
        this.UltraLabel11.AutoSize = true;
        this.UltraLabel11.Location = new System.Drawing.Point(261, 99);
        this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel11.Name = "UltraLabel11";
        this.UltraLabel11.Size = new System.Drawing.Size(48, 19);
        this.UltraLabel11.StyleSetName = "MenuHeader";
        this.UltraLabel11.TabIndex = 166;
        this.UltraLabel11.Text = "Email:";
        // 
        // homePhone
        // 
        this.homePhone.AutoSize = true;
        this.homePhone.Location = new System.Drawing.Point(146, 126);
        this.homePhone.Margin = new System.Windows.Forms.Padding(4);
        this.homePhone.Name = "homePhone";
        this.homePhone.Size = new System.Drawing.Size(107, 19);
        this.homePhone.TabIndex = 165;
        this.homePhone.Text = "(555)555-5555";
        // 
        // UltraLabel10
        // 
        this.UltraLabel10.AutoSize = true;
        this.UltraLabel10.Location = new System.Drawing.Point(25, 126);
        this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel10.Name = "UltraLabel10";
        this.UltraLabel10.Size = new System.Drawing.Size(100, 19);
        this.UltraLabel10.StyleSetName = "MenuHeader";
        this.UltraLabel10.TabIndex = 164;
        this.UltraLabel10.Text = "Home Phone:";
        // 
        // mobilePhone
        // 
        this.mobilePhone.AutoSize = true;
        this.mobilePhone.Location = new System.Drawing.Point(146, 99);
        this.mobilePhone.Margin = new System.Windows.Forms.Padding(4);
        this.mobilePhone.Name = "mobilePhone";
        this.mobilePhone.Size = new System.Drawing.Size(107, 19);
        this.mobilePhone.TabIndex = 163;
        this.mobilePhone.Text = "(555)555-5555";
        // 
        // UltraLabel8
        // 
        this.UltraLabel8.AutoSize = true;
        this.UltraLabel8.Location = new System.Drawing.Point(25, 99);
        this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel8.Name = "UltraLabel8";
        this.UltraLabel8.Size = new System.Drawing.Size(104, 19);
        this.UltraLabel8.StyleSetName = "MenuHeader";
        this.UltraLabel8.TabIndex = 162;
        this.UltraLabel8.Text = "Mobile Phone:";
        // 
        // UltraLabel5
        // 
        this.UltraLabel5.AutoSize = true;
        this.UltraLabel5.Location = new System.Drawing.Point(21, 66);
        this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel5.Name = "UltraLabel5";
        this.UltraLabel5.Size = new System.Drawing.Size(140, 19);
        this.UltraLabel5.StyleSetName = "LargeMenuHeader";
        this.UltraLabel5.TabIndex = 161;
        this.UltraLabel5.Text = "Contact Information";
        // 
        // otherSendEmail
        // 
        this.otherSendEmail.AutoSize = true;
        this.otherSendEmail.Location = new System.Drawing.Point(25, 344);
        this.otherSendEmail.Name = "otherSendEmail";
        this.otherSendEmail.Size = new System.Drawing.Size(96, 22);
        this.otherSendEmail.TabIndex = 183;
        this.otherSendEmail.Text = "Authorized";
        this.otherSendEmail.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.OtherSendEmail_BeforeCheckStateChanged);
        // 
        // otherSMS
        // 
        this.otherSMS.AutoSize = true;
        this.otherSMS.Location = new System.Drawing.Point(25, 273);
        this.otherSMS.Name = "otherSMS";
        this.otherSMS.Size = new System.Drawing.Size(96, 22);
        this.otherSMS.TabIndex = 182;
        this.otherSMS.Text = "Authorized";
        this.otherSMS.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.OtherSMS_BeforeCheckStateChanged);
        // 
        // apptSendEmail
        // 
        this.apptSendEmail.AutoSize = true;
        this.apptSendEmail.Location = new System.Drawing.Point(397, 202);
        this.apptSendEmail.Name = "apptSendEmail";
        this.apptSendEmail.Size = new System.Drawing.Size(102, 22);
        this.apptSendEmail.TabIndex = 181;
        this.apptSendEmail.Text = "Send Email";
        // 
        // apptPhoneHome
        // 
        this.apptPhoneHome.AutoSize = true;
        this.apptPhoneHome.Location = new System.Drawing.Point(296, 202);
        this.apptPhoneHome.Name = "apptPhoneHome";
        this.apptPhoneHome.Size = new System.Drawing.Size(95, 22);
        this.apptPhoneHome.TabIndex = 180;
        this.apptPhoneHome.Text = "Call Home";
        this.apptPhoneHome.CheckedChanged += new System.EventHandler(this.ApptPhoneHome_CheckedChanged);
        // 
        // apptPhoneMobile
        // 
        this.apptPhoneMobile.AutoSize = true;
        this.apptPhoneMobile.Location = new System.Drawing.Point(191, 202);
        this.apptPhoneMobile.Name = "apptPhoneMobile";
        this.apptPhoneMobile.Size = new System.Drawing.Size(99, 22);
        this.apptPhoneMobile.TabIndex = 179;
        this.apptPhoneMobile.Text = "Call Mobile";
        this.apptPhoneMobile.CheckedChanged += new System.EventHandler(this.ApptPhoneMobile_CheckedChanged);
        // 
        // apptSMS
        // 
        this.apptSMS.AutoSize = true;
        this.apptSMS.Location = new System.Drawing.Point(25, 202);
        this.apptSMS.Name = "apptSMS";
        this.apptSMS.Size = new System.Drawing.Size(160, 22);
        this.apptSMS.TabIndex = 178;
        this.apptSMS.Text = "Send Text Message";
        this.apptSMS.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.ApptSMS_BeforeCheckStateChanged);
        // 
        // Tbm
        // 
        this.Tbm.DesignerFlags = 1;
        this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
        tbrMain.DockedColumn = 0;
        tbrMain.DockedRow = 0;
        tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            closeButton,
            stopButton,
            clearButton,
            updateButton});
        tbrMain.Text = "tbrMain";
        this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
        this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        closeButton2.SharedPropsInternal.Caption = "Close";
        stopButton2.SharedPropsInternal.Caption = "Stop All Communications";
        clearButton2.SharedPropsInternal.Caption = "Clear Alerts";
        updateButton2.SharedPropsInternal.Caption = "Update Preferences";
        this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            closeButton2,
            stopButton2,
            clearButton2,
            updateButton2});
        this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
        // 
        // ToolPanel
        // 
        this.ToolPanel.AutoSize = true;
        this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        // 
        // ToolPanel.ClientArea
        // 
        this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
        this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
        this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
        this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
        this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.ToolPanel.Location = new System.Drawing.Point(0, 0);
        this.ToolPanel.Name = "ToolPanel";
        this.ToolPanel.Size = new System.Drawing.Size(687, 25);
        this.ToolPanel.TabIndex = 176;
        // 
        // _ClientArea_Toolbars_Dock_Area_Left
        // 
        this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
        this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
        this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
        this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
        // 
        // _ClientArea_Toolbars_Dock_Area_Right
        // 
        this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(687, 25);
        this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
        this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
        this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
        // 
        // _ClientArea_Toolbars_Dock_Area_Bottom
        // 
        this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
        this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
        this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(687, 0);
        this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
        // 
        // _ClientArea_Toolbars_Dock_Area_Top
        // 
        this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
        this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(687, 25);
        this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
        // 
        // SmsUnsubscribed
        // 
        appearance3.FontData.BoldAsString = "True";
        appearance3.FontData.SizeInPoints = 9F;
        this.SmsUnsubscribed.Appearance = appearance3;
        this.SmsUnsubscribed.AutoSize = true;
        this.SmsUnsubscribed.Location = new System.Drawing.Point(252, 249);
        this.SmsUnsubscribed.Margin = new System.Windows.Forms.Padding(4);
        this.SmsUnsubscribed.Name = "SmsUnsubscribed";
        this.SmsUnsubscribed.Size = new System.Drawing.Size(86, 15);
        this.SmsUnsubscribed.StyleSetName = "Severe";
        this.SmsUnsubscribed.TabIndex = 177;
        this.SmsUnsubscribed.Text = "unsubscribed";
        // 
        // otherUnsubscribed
        // 
        appearance101.FontData.BoldAsString = "True";
        appearance101.FontData.SizeInPoints = 9F;
        this.otherUnsubscribed.Appearance = appearance101;
        this.otherUnsubscribed.AutoSize = true;
        this.otherUnsubscribed.Location = new System.Drawing.Point(252, 320);
        this.otherUnsubscribed.Margin = new System.Windows.Forms.Padding(4);
        this.otherUnsubscribed.Name = "otherUnsubscribed";
        this.otherUnsubscribed.Size = new System.Drawing.Size(86, 15);
        this.otherUnsubscribed.StyleSetName = "Severe";
        this.otherUnsubscribed.TabIndex = 175;
        this.otherUnsubscribed.Text = "unsubscribed";
        // 
        // UltraLabel1
        // 
        this.UltraLabel1.AutoSize = true;
        this.UltraLabel1.Location = new System.Drawing.Point(21, 247);
        this.UltraLabel1.Name = "UltraLabel1";
        this.UltraLabel1.Size = new System.Drawing.Size(214, 19);
        this.UltraLabel1.StyleSetName = "LargeMenuHeader";
        this.UltraLabel1.TabIndex = 174;
        this.UltraLabel1.Text = "Text Message Communication";
        // 
        // UltraLabel12
        // 
        this.UltraLabel12.AutoSize = true;
        this.UltraLabel12.Location = new System.Drawing.Point(21, 318);
        this.UltraLabel12.Name = "UltraLabel12";
        this.UltraLabel12.Size = new System.Drawing.Size(156, 19);
        this.UltraLabel12.StyleSetName = "LargeMenuHeader";
        this.UltraLabel12.TabIndex = 170;
        this.UltraLabel12.Text = "Email Communication";
        // 
        // UltraLabel9
        // 
        this.UltraLabel9.AutoSize = true;
        this.UltraLabel9.Location = new System.Drawing.Point(21, 176);
        this.UltraLabel9.Name = "UltraLabel9";
        this.UltraLabel9.Size = new System.Drawing.Size(171, 19);
        this.UltraLabel9.StyleSetName = "LargeMenuHeader";
        this.UltraLabel9.TabIndex = 168;
        this.UltraLabel9.Text = "Appointment Reminders";
        // 
        // UltraLabel28
        // 
        this.UltraLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.UltraLabel28.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
        this.UltraLabel28.Location = new System.Drawing.Point(17, 389);
        this.UltraLabel28.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel28.MaximumSize = new System.Drawing.Size(2667, 3);
        this.UltraLabel28.Name = "UltraLabel28";
        this.UltraLabel28.Size = new System.Drawing.Size(648, 3);
        this.UltraLabel28.TabIndex = 172;
        // 
        // UltraLabel14
        // 
        this.UltraLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.UltraLabel14.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
        this.UltraLabel14.Location = new System.Drawing.Point(17, 155);
        this.UltraLabel14.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel14.MaximumSize = new System.Drawing.Size(2667, 3);
        this.UltraLabel14.Name = "UltraLabel14";
        this.UltraLabel14.Size = new System.Drawing.Size(648, 3);
        this.UltraLabel14.TabIndex = 169;
        // 
        // apptUnsubscribed
        // 
        appearance5.FontData.BoldAsString = "True";
        appearance5.FontData.SizeInPoints = 9F;
        this.apptUnsubscribed.Appearance = appearance5;
        this.apptUnsubscribed.AutoSize = true;
        this.apptUnsubscribed.Location = new System.Drawing.Point(252, 178);
        this.apptUnsubscribed.Margin = new System.Windows.Forms.Padding(4);
        this.apptUnsubscribed.Name = "apptUnsubscribed";
        this.apptUnsubscribed.Size = new System.Drawing.Size(86, 15);
        this.apptUnsubscribed.StyleSetName = "Severe";
        this.apptUnsubscribed.TabIndex = 173;
        this.apptUnsubscribed.Text = "unsubscribed";
        // 
        // UltraLabel29
        // 
        this.UltraLabel29.AutoSize = true;
        this.UltraLabel29.Location = new System.Drawing.Point(17, 411);
        this.UltraLabel29.Margin = new System.Windows.Forms.Padding(4);
        this.UltraLabel29.Name = "UltraLabel29";
        this.UltraLabel29.Size = new System.Drawing.Size(96, 19);
        this.UltraLabel29.StyleSetName = "LargeMenuHeader";
        this.UltraLabel29.TabIndex = 171;
        this.UltraLabel29.Text = "Mailer Status";
        // 
        // CommsView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.MailerStatus);
        this.Controls.Add(this.emailAddress);
        this.Controls.Add(this.UltraLabel11);
        this.Controls.Add(this.homePhone);
        this.Controls.Add(this.UltraLabel10);
        this.Controls.Add(this.mobilePhone);
        this.Controls.Add(this.UltraLabel8);
        this.Controls.Add(this.UltraLabel5);
        this.Controls.Add(this.otherSendEmail);
        this.Controls.Add(this.otherSMS);
        this.Controls.Add(this.apptSendEmail);
        this.Controls.Add(this.apptPhoneHome);
        this.Controls.Add(this.apptPhoneMobile);
        this.Controls.Add(this.apptSMS);
        this.Controls.Add(this.SmsUnsubscribed);
        this.Controls.Add(this.ToolPanel);
        this.Controls.Add(this.otherUnsubscribed);
        this.Controls.Add(this.UltraLabel1);
        this.Controls.Add(this.UltraLabel12);
        this.Controls.Add(this.UltraLabel9);
        this.Controls.Add(this.UltraLabel28);
        this.Controls.Add(this.UltraLabel14);
        this.Controls.Add(this.apptUnsubscribed);
        this.Controls.Add(this.UltraLabel29);
        this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "CommsView";
        this.Size = new System.Drawing.Size(687, 481);
        ((System.ComponentModel.ISupportInitialize)(this.MailerStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherSendEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherSMS)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptSendEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptPhoneHome)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptPhoneMobile)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.apptSMS)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
        this.ToolPanel.ClientArea.ResumeLayout(false);
        this.ToolPanel.ResumeLayout(false);
        this.ToolPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
