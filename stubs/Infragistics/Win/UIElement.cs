// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// the tree of on-screen elements a control is made of, so code can find what lies under the
// mouse (ElementFromPoint) and what it stands for (GetContext). The controls build their
// elements from their own layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class UIElement
    {
        private readonly UIElementsCollection childElements;

        protected UIElement(UIElement parent)
        {
            Parent = parent;
            childElements = new UIElementsCollection(this);
        }

        protected UIElement(UIElement parent, object context, Rectangle rect) : this(parent)
        {
            Context = context;
            Rect = rect;
        }

        public UIElement Parent { get; internal set; }

        public UIElementsCollection ChildElements { get { return childElements; } }

        /// <summary>The element's place in its control's client coordinates.</summary>
        public Rectangle Rect { get; set; }

        public Rectangle RectInsideBorders { get { return Rect; } }

        public Rectangle DrawingRect { get { return Rect; } }

        public Rectangle ClipRect { get { return Rect; } }

        /// <summary>What this element stands for: a row, a cell, a node, a header...</summary>
        public object Context { get; set; }

        public bool Enabled { get; set; } = true;

        public virtual Control Control { get { return Parent?.Control; } }

        /// <summary>The element under the mouse, kept by the top element of a control.</summary>
        public UIElement LastElementEntered { get; internal set; }

        /// <summary>This element's context if it is a <paramref name="type"/>, else the nearest ancestor's.</summary>
        public object GetContext(Type type)
        {
            return GetContext(type, true);
        }

        public object GetContext(Type type, bool checkParentElementContexts)
        {
            for (UIElement e = this; e != null; e = checkParentElementContexts ? e.Parent : null)
            {
                object found = e.GetOwnContext(type);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The context of this element alone that is a <paramref name="type"/>.</summary>
        protected virtual object GetOwnContext(Type type)
        {
            return Context != null && (type == null || type.IsInstanceOfType(Context)) ? Context : null;
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
                if (type.IsInstanceOfType(e)) return e;
            return null;
        }

        public UIElement GetDescendant(Type type)
        {
            foreach (UIElement child in childElements)
            {
                if (type.IsInstanceOfType(child)) return child;
                UIElement found = child.GetDescendant(type);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The deepest element that holds <paramref name="point"/>, or null.</summary>
        public UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement found = childElements[i].ElementFromPoint(point);
                if (found != null) return found;
            }
            return this;
        }

        public void Invalidate()
        {
            Control?.Invalidate(Rect);
        }

        /// <summary>A picture of the element as its control shows it.</summary>
        public Bitmap DrawToBitmap(bool includeChildren, AlphaBlendMode alphaBlendMode)
        {
            var control = Control;
            var bmp = new Bitmap(Math.Max(1, Rect.Width), Math.Max(1, Rect.Height));
            if (control != null && control.IsHandleCreated && Rect.Width > 0 && Rect.Height > 0)
            {
                using (var whole = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height)))
                {
                    control.DrawToBitmap(whole, new Rectangle(0, 0, whole.Width, whole.Height));
                    using (var g = Graphics.FromImage(bmp)) g.DrawImage(whole, new Rectangle(0, 0, Rect.Width, Rect.Height), Rect, GraphicsUnit.Pixel);
                }
            }
            return bmp;
        }
    }

    /// <summary>The text shown inside another element, such as a cell button's caption.</summary>
    public class DependentTextUIElement : UIElement
    {
        public DependentTextUIElement(UIElement parent, string text, Rectangle rect) : base(parent, null, rect) { Text = text; }
        public string Text { get; }
    }

    /// <summary>The top element of a control: its whole client area.</summary>
    public class ControlUIElementBase : UIElement
    {
        private readonly Control control;

        public ControlUIElementBase(Control control) : this(control, control) { }

        public ControlUIElementBase(Control control, object context) : base(null)
        {
            this.control = control;
            Context = context;
        }

        public override Control Control { get { return control; } }

        internal void SetLastElementEntered(UIElement element)
        {
            LastElementEntered = element;
        }
    }

    /// <summary>A plain element that stands for one object in a rectangle.</summary>
    public class ContextUIElement : UIElement
    {
        public ContextUIElement(UIElement parent, object context, Rectangle rect) : base(parent, context, rect) { }
    }

    public class UIElementsCollection : IEnumerable<UIElement>
    {
        private readonly UIElement owner;
        private readonly List<UIElement> items = new List<UIElement>();

        internal UIElementsCollection(UIElement owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public UIElement this[int index] { get { return items[index]; } }

        public void Add(UIElement element)
        {
            element.Parent = owner;
            items.Add(element);
        }

        public void Clear() { items.Clear(); }

        public IEnumerator<UIElement> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }

        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
