/*
 * A text editor that turns clicks on its right-side buttons and Enter or Tab key releases into
 * events carrying either the current text or the clicked button's key. The constructor subscribes
 * private handlers to the control's own button, key and text-change events. Each text change can
 * show or hide a "clear" button, depending on AllowClearAutoDisplay, and then raises
 * OnSearchTextChanged. A clear click first lets OnCheckClear subscribers veto it, then ClearAll
 * resets the fields and OnClear fires. A private list, separate from the shown text, maps codes to
 * objects case-insensitively through SetID and GetID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using CydeVo;
using Infragistics.Win;
using NorroTra.Properties;


namespace NorroTra.Modules.Common
{
    public class SearchBox : UltraTextEditor
    {
        public event EventHandler<TextEventArgs> OnSearch;
        public event EventHandler<TextEventArgs> OnSearchTextChanged;
        public event EventHandler OnTab;
        public event EventHandler<BoolEventArgs> OnCheckClear;
        public event EventHandler OnClear;
        public event EventHandler<TextEventArgs> OnButtonClick;

        public SearchBox()
        {
            this.EditorButtonClick += new EditorButtonEventHandler(SearchBox_EditorButtonClicked);
            this.KeyUp += new KeyEventHandler(SearchBox_KeyUp);
            this.KeyDown += new KeyEventHandler(SearchBox_KeyDown);
            this.TextChanged += new EventHandler(SearchBox_TextChanged);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ID { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string Code { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string Display { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string DisplayText { get { return Text; } set { Text = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string DataType { get; set; }

        /// <summary>
        /// Stays null until the first SetID call; GetID treats a null list as "no match".
        /// </summary>
        List<ObjAndCode> data_values { get; set; }
        /// <summary>
        /// Linear scan comparing lowercased codes; returns the first matching entry's object, or
        /// null when nothing matches. The Code argument must not be null, since ToLower is called
        /// on it.
        /// </summary>
        public object GetID(string Code)
        {
            if (data_values == null) { return null; }
            foreach (ObjAndCode vals in data_values) { if (vals.Code.ToLower() == Code.ToLower()) { return vals.Object; } }
            return null;
        }
        /// <summary>
        /// Updates in place rather than adding a duplicate: SetID("ab", x) then SetID("AB", y)
        /// leaves one entry, and GetID("Ab") returns y.
        /// </summary>
        public void SetID(string Code, object Object)
        {
            if (data_values == null) { data_values = new List<ObjAndCode>(); }
            IEnumerable<ObjAndCode> s = data_values.Where(x => x.Code.ToLower() == Code.ToLower());
            if (s.Any()) { s.First().Object = Object; return; }
            data_values.Add(new ObjAndCode(Object, Code));
        }

        /// <summary>
        /// Every branch that reaches a non-null DisplayText returns it, so the result is the
        /// current text, or "" only when Text is null; Display does not change the outcome.
        /// </summary>
        string SearchText
        {
            get
            {
                if (Display != null && DisplayText != null)
                {
                    if (Display.Length == 0) { return DisplayText; }
                    if (Display != DisplayText) { return DisplayText; }
                }
                if (DisplayText != null) { return DisplayText; }
                return "";
            }
        }

        /// <summary>
        /// Setting Text here fires TextChanged, so OnSearchTextChanged is raised with "" before the
        /// caller's OnClear. The code-to-object list is left untouched.
        /// </summary>
        public void ClearAll()
        {
            ID = 0;
            Code = "";
            Text = "";
            Display = "";
        }

        /// <summary>
        /// Both Default and True enable automatic show/hide of the clear button; only False turns
        /// it off.
        /// </summary>
        [DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean AllowClearAutoDisplay { get; set; }

        public void SetStrikeOut(bool on) { Appearance.FontData.Strikeout = on == true ? DefaultableBoolean.True : DefaultableBoolean.False; }

        /// <summary>
        /// The "search" and "clear" keys must match the keys tested in
        /// SearchBox_EditorButtonClicked.
        /// </summary>
        public void ShowSearchButton() { ShowButton("search", Resources.search); }
        public void HideSearchButton() { HideButton("search"); }
        public void ShowClearButton() { ShowButton("clear", Resources.times); }
        public void HideClearButton() { HideButton("clear"); }

        /// <summary>
        /// Hides only the first button with the key and does nothing if none exists. The button
        /// stays in the collection, so a later ShowButton just makes it visible again.
        /// </summary>
        public void HideButton(string key)
        {
            foreach (EditorButtonBase b in this.ButtonsRight) { if (b.Key == key) { b.Visible = false; break; } }
        }
        /// <summary>
        /// An existing button is only made visible, and img is ignored. A new one is placed first
        /// by copying, clearing and re-adding the collection: with [clear] present,
        /// ShowButton("search") yields [search, clear].
        /// </summary>
        public void ShowButton(string key, Image img = null)
        {
            foreach (EditorButtonBase b in this.ButtonsRight) { if (b.Key == key) { b.Visible = true; return; } }
            var button = new EditorButton(key) { ButtonStyle = Infragistics.Win.UIElementButtonStyle.BorderlessFlat };
            button.Appearance.Image = img;
            button.Appearance.BorderAlpha = Alpha.Transparent;
            if (this.ButtonsRight.Count > 0)
            {
                var b_list = new EditorButtonsCollection();
                foreach (EditorButtonBase b in this.ButtonsRight) { b_list.Add(b); }
                this.ButtonsRight.Clear();
                this.ButtonsRight.Add(button);
                foreach (EditorButtonBase b in b_list) { this.ButtonsRight.Add(b); }
            }
            else { this.ButtonsRight.Add(button); }
            
        }

        public void HideButtonLeft(string key)
        {
            foreach (EditorButtonBase b in this.ButtonsLeft) { if (b.Key == key) { b.Visible = false; break; } }
        }
        /// <summary>
        /// Same as ShowButton but for ButtonsLeft; a new button goes to the front of that
        /// collection.
        /// </summary>
        public void ShowButtonLeft(string key, Image img = null)
        {
            foreach (EditorButtonBase b in this.ButtonsLeft) { if (b.Key == key) { b.Visible = true; return; } }
            var button = new EditorButton(key) { ButtonStyle = Infragistics.Win.UIElementButtonStyle.BorderlessFlat };
            button.Appearance.Image = img;
            button.Appearance.BorderAlpha = Alpha.Transparent;
            if (this.ButtonsLeft.Count > 0)
            {
                var b_list = new EditorButtonsCollection();
                foreach (EditorButtonBase b in this.ButtonsLeft) { b_list.Add(b); }
                this.ButtonsLeft.Clear();
                this.ButtonsLeft.Add(button);
                foreach (EditorButtonBase b in b_list) { this.ButtonsLeft.Add(b); }
            }
            else { this.ButtonsLeft.Add(button); }
        }

        /// <summary>
        /// Dispatches on button key. "search" raises OnSearch with SearchText, "clear" runs the
        /// veto-then-clear sequence, and any other key raises OnButtonClick with that key.
        /// </summary>
        void SearchBox_EditorButtonClicked(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "search")
            {
                if (OnSearch != null) { OnSearch(this, new TextEventArgs(SearchText)); }
            }
            else if (e.Button.Key == "clear")
            {
                if (OnCheckClear != null)
                {
                    BoolEventArgs bea = new BoolEventArgs();
                    OnCheckClear(this, bea);
                    // All subscribers share one BoolEventArgs, so whatever Value holds after the
                    // last handler decides. If it is false, nothing is cleared and OnClear is not
                    // raised.
                    if (!bea.Value) { return;}
                }
                ClearAll();
                if (OnClear != null) { OnClear(this, new EventArgs()); }
            }
            else
            {
                if (OnButtonClick != null) { OnButtonClick(this, new TextEventArgs(e.Button.Key)); }
            }
        }

        void SearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only in multiline mode is Enter marked handled on key down. The search itself is
            // raised from KeyUp in both modes.
            if (e.KeyCode == Keys.Enter && this.Multiline) { e.Handled = true; }
        }
        void SearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes the original sender, whereas button clicks pass this.
                if (OnSearch != null) { OnSearch(sender, new TextEventArgs(SearchText));}
            }
            else if (e.KeyCode == Keys.Tab)
            {
                if (OnTab != null) { OnTab(sender, new EventArgs()); }
            }
        }

        void SearchBox_TextChanged(object sender, EventArgs e)
        {
            // In the designer no buttons are added and no event is raised.
            if(DesignMode) { return; }
            if (AllowClearAutoDisplay == DefaultableBoolean.Default || AllowClearAutoDisplay == DefaultableBoolean.True)
            {
                // After the first call creates the clear button, later keystrokes only toggle its
                // Visible flag.
                if (Text.Length > 0) { ShowClearButton(); }
                else { HideButton("clear"); }
            }
            if (OnSearchTextChanged != null) { OnSearchTextChanged(this, new TextEventArgs(Text)); }
        }
    }
}
