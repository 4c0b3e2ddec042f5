/*
 * Contract for a toolbar-based popup menu. It carries identifying strings, an ID and a UserControl
 * reference, adds buttons from keys or ToolParms, and keeps a list of ObjAndCode values read and
 * written by code.
 */
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IPopupMenu
    {
        string Caption { get; set; }
        string Code { get; set; }
        UserControl ControlRef { get; set; }
        string Description { get; set; }
        int ID { get; set; }
        string Key { get; set; }
        string SourceKey { get; set; }
        int ToolCount { get; }
        List<ObjAndCode> Values { get; set; }

        /// <summary>
        /// The ten overloads differ only in the key's type, so the compile-time type of the key
        /// picks which one runs; none returns a value.
        /// </summary>
        void AddButton(FledgerChg key, string caption, Image img);
        void AddButton(FledgerClaim key, string caption, Image img);
        void AddButton(FledgerPmt key, string caption, Image img);
        void AddButton(FledgerPmtChg key, string caption, Image img);
        void AddButton(FledgerRefund key, string caption, Image img);
        void AddButton(FchkregMainMenu key, string caption, Image img);
        void AddButton(FchkregVisitMenu key, string caption, Image img);
        void AddButton(FchkregVisitFunc key, string caption, Image img);
        void AddButton(FchkregChgFunc key, string caption, Image img);
        void AddButton(FchkregAppFunc key, string caption, Image img);

        /// <summary>
        /// Unlike the typed overloads, the string-key version returns an Infragistics ButtonTool.
        /// </summary>
        ButtonTool AddButton(string key, string caption, Image img);
        void AddButton(ToolParms p);
        void AddButtons(List<ToolParms> list);

        void ButtonVisible(string key, bool value);

        /// <summary>
        /// CheckValue, GetValue, HasValue and SetValue address Values by string code; GetValue
        /// returns object, so callers must cast.
        /// </summary>
        bool CheckValue(string Code);
        object GetValue(string Code);
        bool HasValue(string Code);
        void HideButtons();

        void Initialize(string caption, Font font);
        void SetValue(string Code, object Value);

        /// <summary>
        /// Takes the owning Control as its only argument.
        /// </summary>
        void ShowMenu(Control owner);
    }
}
