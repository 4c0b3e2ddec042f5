/*
 * Wraps a toolbars manager as a single popup menu whose root tool has the key "list". Buttons and
 * labels are added under that tool, and are shown or hidden by key. ID, Key, Code and Description
 * are not toolbar data. They are stored as code/value pairs in the Values list through SetValue
 * and GetValue. Initialize must run before any method that looks up Tools["list"].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;


namespace NorroTra.Modules.Common
{
    public class PopupMenu : Infragistics.Win.UltraWinToolbars.UltraToolbarsManager, IPopupMenu
    {
        /// <summary>
        /// Only the font's point size is copied to the menu. Its face and style are ignored.
        /// </summary>
        public void Initialize(string caption, Font font)
        {
            Ultra.AddToolbarPopupMenu(this, "tbrList", "list", caption);
            this.ToolbarSettings.ToolAppearance.FontData.SizeInPoints = font.SizeInPoints;
        }

        public string Caption
        {
            get
            {
                // Reads the caption of the first tool on the first toolbar, and returns "" when
                // either is missing. The setter does nothing in that case.
                if (Toolbars.Count > 0)
                    if (Toolbars[0].Tools.Count > 0)
                        return Toolbars[0].Tools[0].SharedProps.Caption;

                return "";
            }
            set
            {
                if (Toolbars.Count > 0)
                    if (Toolbars[0].Tools.Count > 0)
                        Toolbars[0].Tools[0].SharedProps.Caption = value;
            }
        }
      

        public int ID
        {
            get { return Convert.ToInt32(GetValue("ID")); }
            set { this.SetValue("ID", value); }
        }

        public string SourceKey { get; set; }

        public string Key
        {
            get { return GetValue("Key").ToString(); }
            set { this.SetValue("Key", value); }
        }

        public string Code
        {
            get { return GetValue("Code").ToString(); }
            set { this.SetValue("Code", value); }
        }

        public string Description
        {
            get { return GetValue("Description").ToString(); }
            set { this.SetValue("Description", value); }
        }

        public UserControl ControlRef { get; set; }

        public void ShowMenu(Control owner)
        {
            this.ShowPopup("list", owner);
        }

        /// <summary>
        /// Hides every tool except "list" itself, so the menu can still open and its items can be
        /// shown again later.
        /// </summary>
        public void HideButtons()
        {
            foreach (ToolBase tool in Tools)
                if (tool.Key != "list")
                    tool.SharedProps.Visible = false;
        }

        public void HideButton(params string[] keys)
        {
            foreach (var key in keys)
                if (this.Tools.Exists(key)) this.Tools[key].SharedProps.Visible = false;
        }

        public void ShowButton(params string[] keys)
        {
            foreach (var key in keys)
                if (this.Tools.Exists(key)) this.Tools[key].SharedProps.Visible = true;
        }

        /// <summary>
        /// Reuses an existing key by making it visible again. The caption and image passed in are
        /// then ignored.
        /// </summary>
        public void AddLabel(string key, string caption, Image img)
        {
            if (this.Tools.Exists(key))
            {
                this.Tools[key].SharedProps.Visible = true;
                return;
            }

            Ultra.AddToolbarMenuLabel((PopupMenuTool)this.Tools["list"], key, caption, img);
        }

        public ButtonTool AddButton(string key, string caption)
        {
            // Uses the application image looked up by the key itself.
            return this.AddButton(key, caption, Methods.GetAppImage(key));
        }

        public ButtonTool AddButton(string key, string caption, System.Drawing.Image img)
        {
            // A key that already exists is made visible and returned, with its old caption and
            // image, instead of being added twice.
            if (this.Tools.Exists(key))
            {
                this.Tools[key].SharedProps.Visible = true;
                return (ButtonTool)this.Tools[key];
            }

            return Ultra.AddToolbarMenuButton((PopupMenuTool)this.Tools["list"], key, caption, img);
        }

        public void AddButton(FledgerChg key, string caption, System.Drawing.Image img)
        {
            // The enum overloads key the button by its integer value as text. For example, a
            // member with value 3 gets the key "3", so the same string key can reach it later.
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FledgerPmt key, string caption, System.Drawing.Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FledgerPmtChg key, string caption, System.Drawing.Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FledgerRefund key, string caption, System.Drawing.Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FledgerClaim key, string caption, System.Drawing.Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FchkregMainMenu key, string caption, Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FchkregVisitMenu key, string caption, Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FchkregVisitFunc key, string caption, Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FchkregChgFunc key, string caption, Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        public void AddButton(FchkregAppFunc key, string caption, Image img)
        {
            this.AddButton(Convert.ToInt32(key).ToString(), caption, img);
        }

        /// <summary>
        /// Unlike AddButton(key, caption, img), this adds without checking whether the key already
        /// exists.
        /// </summary>
        public void AddButton(ToolParms p)
        {
            Ultra.AddToolbarMenuButton((PopupMenuTool)this.Tools["list"], p.Key, p.Caption, p.Img);
        }

        public void AddButtons(List<ToolParms> list)
        {
            var popupMenuTool = ((PopupMenuTool)this.Tools["list"]);

            foreach (var p in list)
                Ultra.AddToolbarMenuButton(popupMenuTool, p.Key, p.Caption, p.Img);
        }

        public void ButtonVisible(string key, bool value)
        {
            if (this.Tools.Exists(key))
                this.Tools[key].SharedProps.Visible = value;
        }

        public int ToolCount
        {
            get { return Tools.Count; }
        }

        public void ClearTools()
        {
            // This also removes the "list" tool, so Initialize must run again before buttons can
            // be added.
            this.Tools.Clear();
        }


        public List<ObjAndCode> Values { get; set; }

        /// <summary>
        /// Creates the list on first use. An existing entry with the same code is overwritten, so
        /// each code appears at most once. The code match here is case-sensitive.
        /// </summary>
        public void SetValue(string Code, object Value)
        {
            if (Values == null) Values = new List<ObjAndCode>();

            foreach (ObjAndCode oac in Values)
            {
                if (oac.Code == Code)
                {
                    oac.Object = Value;
                    return;
                }
            }

            Values.Add(new ObjAndCode(Value, Code));
        }

        public object GetValue(string Code)
        {
            return Methods.GetValue(this.Values, Code);
        }

        public int GetInt(string Code)
        {
            return Convert.ToInt32(GetValue(Code));
        }

        public bool CheckValue(string Code)
        {
            // True only when the stored value's text is "true", in any letter case.
            return Methods.GetValue(this.Values, Code).ToString().ToLower() == "true";
        }

        public bool HasValue(string Code)
        {
            // Unlike SetValue, this matches codes case-insensitively.
            return Values.Where(x => x.Code.ToLower() == Code.ToLower()).Any();
        }
    }
}
