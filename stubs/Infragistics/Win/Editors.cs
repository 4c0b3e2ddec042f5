// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// the embeddable editors a grid column or editor control edits its value with, and the editor
// buttons (Infragistics.Win.UltraWinEditors) an editor shows at its sides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win
{
    /// <summary>An editor an owner (grid cell, editor control) uses to show and edit a value.</summary>
    public abstract class EmbeddableEditorBase
    {
        public bool Enabled { get; set; } = true;

        /// <summary>The text this editor shows for <paramref name="value"/>.</summary>
        public virtual string GetText(object value)
        {
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }
    }

    public class EditorWithText : EmbeddableEditorBase
    {
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
    }

    public class EditorWithMask : EditorWithText
    {
        public string InputMask { get; set; }
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; } = ButtonDisplayStyle.Never;
    }

    public class EditorWithCombo : EditorWithText
    {
        public EditorWithCombo() { }
        public EditorWithCombo(ValueList valueList) { ValueList = valueList; }

        public ValueList ValueList { get; set; }

        public override string GetText(object value)
        {
            return ValueList != null ? ValueList.GetText(value) : base.GetText(value);
        }
    }

    public abstract class ToggleEditorBase : EmbeddableEditorBase
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
        public delegate void AfterCheckStateChangedHandler(object sender, EventArgs e);

        public ContentAlignment CheckAlign { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>Shows and edits a true/false value as a check box.</summary>
    public class CheckEditor : ToggleEditorBase
    {
        public override string GetText(object value)
        {
            return string.Empty;
        }
    }

    /// <summary>Something that hands an embeddable editor to its owner.</summary>
    public interface IProvidesEmbeddableEditor
    {
        EmbeddableEditorBase Editor { get; }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum SpinWrapBehavior
    {
        Default, Wrap, NoWrap, Reset, Retain, Adaptive, Always, Both, Boundary, BoundsAndValue, Continue,
        InsertionPointToEditRegion, NonBoundsValue, SpinWithinBoundaries, SpinWithinSection, SpinWrap,
        ValueWrap, WrapAlways, WrapAtMaxAndMinValues, WrapAtMinMaxValue, WrapOnInputError
    }

    public enum EditorButtonStyle { Default, Button, Button3D, ButtonSoft, Flat, FlatBorderless, Borderless }

    public abstract class EditorButtonBase : KeyedSubObjectBase
    {
        private Appearance appearance;
        private bool visible = true, enabled = true;

        protected EditorButtonBase() { }
        protected EditorButtonBase(string key) : base(key) { }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; NotifyPropChange(); }
        }

        public bool Visible { get { return visible; } set { visible = value; NotifyPropChange(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; NotifyPropChange(); } }
        public int Width { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }

        /// <summary>The editor control that shows the button, once it is added to one.</summary>
        public object Owner { get; internal set; }
    }

    public class EditorButton : EditorButtonBase
    {
        private string text;

        public EditorButton() { }
        public EditorButton(string key) : base(key) { }

        public string Text { get { return text; } set { text = value; NotifyPropChange(); } }
    }

    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        private readonly List<EditorButtonBase> items = new List<EditorButtonBase>();

        /// <summary>Raised after buttons are added or removed, so the owner can redraw them.</summary>
        public event EventHandler CollectionChanged;

        internal object Owner { get; set; }

        private void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public int Count { get { return items.Count; } }

        public EditorButtonBase this[int index] { get { return items[index]; } }

        public EditorButtonBase this[string key]
        {
            get
            {
                EditorButtonBase found = items.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
                if (found == null) throw new ArgumentException("No button with key " + key, nameof(key));
                return found;
            }
        }

        public int Add(EditorButtonBase button)
        {
            button.Owner = Owner;
            button.SubObjectPropChanged += (s, e) => Changed();
            items.Add(button);
            Changed();
            return items.Count - 1;
        }

        public void AddRange(EditorButtonBase[] buttons)
        {
            foreach (EditorButtonBase b in buttons) Add(b);
        }

        public bool Exists(string key)
        {
            return items.Exists(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Remove(EditorButtonBase button) { if (items.Remove(button)) Changed(); }

        public void Clear() { items.Clear(); Changed(); }

        public IEnumerator<EditorButtonBase> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context)
        {
            Button = button;
            Context = context;
        }

        public EditorButtonBase Button { get; }
        public object Context { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}
