/*
 * Declares the shell window contract that a presenter drives. It covers lifecycle and input
 * events, PubNub notification publishing and chat counts, and modal dialog helpers, plus popup
 * hosting and builders for a main and a left Infragistics toolbar. Invoke, InvokeRequired,
 * IsDisposed, Close, ClientSize, Icon, Font and BackgroundImage match System.Windows.Forms.Form
 * signatures, so a Form subclass satisfies them with inherited members. IMainPresenter reaches
 * this contract through MyMain.
 */
using CydeVo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IMainView
    {
        /// <summary>
        /// OnInitialize and OnRunStartupQueries both carry a BoolEventArgs payload.
        /// </summary>
        event EventHandler<BoolEventArgs> OnInitialize;
        event EventHandler OnLoading;
        event EventHandler<FormClosingEventArgs> OnMainFormClosing;
        event EventHandler<KeyEventArgs> OnMainKeyUp;
        event EventHandler<Infragistics.Win.UltraWinToolbars.ToolClickEventArgs> OnMainToolClick;
        event EventHandler OnChangeLocation;
        event EventHandler OnPeekPopupOpened;
        event EventHandler<BoolEventArgs> OnRunStartupQueries;
        event EventHandler<NotificationEventArgs> OnNotification;
        event EventHandler<MessageEventArgs> OnNotificationMessage;
        event EventHandler<ValueEventArgs> OnPatientPopupMenuButtonClick;
        event EventHandler OnPatientPopupMenuViewBalance;
        event EventHandler<TextEventArgs> OnLoadChat;
        event EventHandler<IntEventArgs> OnLoadTask;
        /// <summary>
        /// Reports exceptions as events; LogEx below is the direct call taking a location string,
        /// the exception and a display flag.
        /// </summary>
        event System.EventHandler<ExceptionEventArgs> OnException;
        event System.EventHandler<IntEventArgs> OnHasUnreadChatCount;

        string GetExecutablePath();
        string AppVersion { get; }
        bool RestartApp { get; set; }
        Size ClientRectangleSize { get; }
        MdiClient ClientControl { get; }
        /// <summary>
        /// WinForms controls must be used on the thread that created them; InvokeRequired and the
        /// Invoke overloads let code on other threads check that and marshal calls onto the UI
        /// thread.
        /// </summary>
        bool InvokeRequired { get; }
        bool IsDisposed { get; }
        void Close();
        object Invoke(Delegate Method);
        /// <summary>
        /// The params array is passed to the delegate and its return value comes back boxed as
        /// object.
        /// </summary>
        object Invoke(Delegate Method, params object[] args);
        Size ClientSize { get; }
        string UserName { get; set; }
        string StyleSetName { get; set; }
        string Version { get; set; }
        Image BackgroundImage { get; set; }
        Icon Icon { get; set; }
        Font Font { get; set; }
        /// <summary>
        /// Locked is a settable flag declared alongside the LockScreen and UnlockScreen methods.
        /// </summary>
        bool Locked { get; set; }

        // notifications
        void InitializeNotifications(string PubnubPublishKey, string PubnubSubscribeKey, string PubnubUserId, string ChatUserId, string AppIdentity, string Dbkey, bool Subscribe, bool Logging);
        /// <summary>
        /// Each Publish method takes a Dbkey and a Dictionary&lt;string, object&gt; payload, so key
        /// names and value types are not checked by the compiler.
        /// </summary>
        void PublishApptOp(string Dbkey, Dictionary<string, object> PushData);
        void PublishTherapyOp(string Dbkey, Dictionary<string, object> PushData);
        void PublishNotificationOp(string Dbkey, Dictionary<string, object> PushData);
        void PublishChargesProcessed(string Dbkey, Dictionary<string, object> PushData);
        //chat
        void CheckChatCount(string apiUrl, string subscribeKey, string userId);

        // methods
        void LogEx(string where, Exception ex, bool display);
        void LockScreen();
        void UnlockScreen();
        void ClearAll();
        void SetText(string text);
        void HideUserAndVersion();
        void ShowUserAndVersion();
        void ShowTheWaitCursor();
        void ShowTheDefaultCursor();
        void SetAppTimeout(int value, bool restart);
        void ShowPopup(Control ctrl);
        void ClosePopup();
        void ShowPatientMenuPopup(Control ctrl);
        void ShowPeekPopup(Control ctrl);
        void ShowPeekPopup(Control view, Point location);
        void ShowPeekPopup(Control view, string caption);
        void ShowPeekPopup(Control view, string caption, Infragistics.Win.UIElement owner_element);
        void ClosePeekPopup();
        void SetCurrentLocation(string Display);
        void HideLocationSearch();
        IUserInfo GetNewUser();
        IPatientPopupMenuView GetPatientPopupMenu(PatientPopupMenuConfig config);

        Infragistics.Win.UltraWinToolbars.ButtonTool AddMainToolbarButton(string key, string caption, Image img, Shortcut shortcut, string tool_tip);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool AddMainToolbarMenu(string key, string caption);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool AddMainToolbarSubMenu(Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_tool, string key, string caption);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool GetMainToolbarMenu(string key);
        /// <summary>
        /// Main-toolbar menu buttons take a ZendeTor.Images.Img, whereas AddLeftToolbarMenuButton
        /// takes a System.Drawing.Image.
        /// </summary>
        Infragistics.Win.UltraWinToolbars.ButtonTool AddMainToolbarMenuButton(Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_tool, string key, string caption, ZendeTor.Images.Img img);
        void AddMainToolbarControl(string key, Control ctrl);
        Infragistics.Win.UltraWinToolbars.MdiWindowListTool AddMainToolbarMdiWindowList();
        /// <summary>
        /// Caption and visibility setters address tools by the same key strings passed to the Add
        /// methods.
        /// </summary>
        void SetMainToolCaption(string key, string caption);
        void SetMainToolVisible(string key, bool visible);

        Infragistics.Win.UltraWinToolbars.ButtonTool AddLeftToolbarButton(string key, string caption, Image img, Shortcut shortcut, string tool_tip);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool AddLeftToolbarMenu(string key, string caption, Image img);
        void ShowLeftMenuPopup(string key);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool AddLeftToolbarSubMenu(Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_tool, string key, string caption);
        Infragistics.Win.UltraWinToolbars.PopupMenuTool GetLeftToolbarMenu(string key);
        Infragistics.Win.UltraWinToolbars.ButtonTool AddLeftToolbarMenuButton(Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_tool, string key, string caption, Image img);
        void AddLeftToolbarControl(string key, Control ctrl);
        void SetLeftToolCaption(string key, string caption);
        void SetLeftToolVisible(string key, bool visible);
        void SetStatusBarText(string key, string text);

        Form GetSchedForm();
        /// <summary>
        /// Forms and controls are looked up by type name as a string, so renaming a form class is
        /// not caught by the compiler at these call sites.
        /// </summary>
        Form GetForm(string typeName);
        List<Form> GetForms(string typeName);
#pragma warning disable SemanticDoc
        List<T> GetControls<T>();
#pragma warning restore SemanticDoc
        List<UserControl> GetControls(string typeName);
        bool CheckForm(string type_name);
        void DisplayMsg(string msg, string title);
        void DisplayMsg(string msg, string title, string header, string footer);

        /// <summary>
        /// GetYesNo collapses the answer to a bool; the Cancel variants return a DialogResult so a
        /// third outcome survives, and GetNowLater returns a string.
        /// </summary>
        bool GetYesNo(string msg, string title);
        bool GetYesNo(string msg, string title, string header, string footer);

        DialogResult GetYesNoCancel(string msg, string title);
        DialogResult GetYesNoCancel(string msg, string title, string header, string footer);

        DialogResult GetOkCancel(string msg, string title);
        DialogResult GetOkCancel(string msg, string title, string header, string footer);

        string GetNowLater(string msg, string title, string header, string footer);

        /// <summary>
        /// Same signature as the five-argument IMainPresenter.ShowDesktopAlert, with data
        /// defaulting to null.
        /// </summary>
        void ShowDesktopAlert(string caption, string msg, Image image, bool msg_link, CydeVo.CodeAndValue data = null);
    }
}
