// Stands in for the SoftCircuits HtmlMonkey HTML parser, which no registry serves here. It parses
// the HTML it is given, for real, into the element, text and attribute nodes the callers walk and
// change, and writes the nodes back out as HTML. A node read from the source gives back its
// source text as long as nothing in it has changed, so callers can find it in the original string.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace SoftCircuits.HtmlMonkey
{
    public abstract class HtmlNode
    {
        /// <summary>The exact source text of a parsed node, dropped when the node changes.</summary>
        internal string Source;
        internal HtmlNodeCollection Owner;

        public HtmlElementNode ParentNode => Owner?.Parent;

        public HtmlNode PrevNode
        {
            get
            {
                int i = Owner == null ? -1 : Owner.IndexOf(this);
                return i > 0 ? Owner[i - 1] : null;
            }
        }

        public HtmlNode NextNode
        {
            get
            {
                int i = Owner == null ? -1 : Owner.IndexOf(this);
                return i >= 0 && i < Owner.Count - 1 ? Owner[i + 1] : null;
            }
        }

        public abstract string InnerHtml { get; set; }

        public abstract string OuterHtml { get; }

        internal void Changed()
        {
            for (HtmlNode n = this; n != null; n = n.ParentNode)
                n.Source = null;
        }

        public override string ToString() => OuterHtml;
    }

    /// <summary>Text between tags, kept as it stands in the HTML (entities are not decoded).</summary>
    public class HtmlTextNode : HtmlNode
    {
        private string text;

        public HtmlTextNode(string html = "")
        {
            text = html ?? "";
        }

        public string Text
        {
            get => text;
            set { text = value ?? ""; Changed(); }
        }

        public override string InnerHtml
        {
            get => text;
            set => Text = value;
        }

        public override string OuterHtml => text;
    }

    public class HtmlElementNode : HtmlNode
    {
        internal bool SelfClosing;

        public HtmlElementNode(string tagName)
        {
            TagName = tagName;
            Attributes = new HtmlAttributeCollection(this);
            Children = new HtmlNodeCollection(this);
        }

        public string TagName { get; }
        public HtmlAttributeCollection Attributes { get; }
        public HtmlNodeCollection Children { get; }

        internal bool IsVoid => HtmlParser.VoidTags.Contains(TagName.ToLowerInvariant());

        /// <summary>The text of the element: its text nodes and those of its child elements, in order.</summary>
        public string Text => string.Concat(Children.Select(c => c is HtmlElementNode e ? e.Text : (c as HtmlTextNode)?.Text));

        public override string InnerHtml
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var child in Children)
                    sb.Append(child.OuterHtml);
                return sb.ToString();
            }
            set
            {
                Children.Clear();
                foreach (var node in HtmlParser.Parse(value ?? ""))
                    Children.Add(node);
            }
        }

        public override string OuterHtml
        {
            get
            {
                if (Source != null)
                    return Source;
                var sb = new StringBuilder();
                sb.Append('<').Append(TagName);
                foreach (var a in Attributes)
                {
                    sb.Append(' ').Append(a.Name);
                    if (a.Value != null)
                    {
                        char q = a.Value.Contains("\"") ? '\'' : '"';
                        sb.Append('=').Append(q).Append(a.Value).Append(q);
                    }
                }
                if (IsVoid || (SelfClosing && Children.Count == 0))
                    return sb.Append(SelfClosing ? " />" : ">").ToString();
                sb.Append('>').Append(InnerHtml).Append("</").Append(TagName).Append('>');
                return sb.ToString();
            }
        }
    }

    public class HtmlAttribute
    {
        private string value;
        internal HtmlElementNode Element;

        public HtmlAttribute(string name, string value = null)
        {
            Name = name;
            this.value = value;
        }

        public string Name { get; }

        /// <summary>The value as written in the HTML; null for an attribute with no value.</summary>
        public string Value
        {
            get => value;
            set { this.value = value; Element?.Changed(); }
        }
    }

    public class HtmlAttributeCollection : IEnumerable<HtmlAttribute>
    {
        private readonly List<HtmlAttribute> list = new List<HtmlAttribute>();
        private readonly HtmlElementNode element;

        internal HtmlAttributeCollection(HtmlElementNode element)
        {
            this.element = element;
        }

        public int Count => list.Count;

        /// <summary>The attribute of that name (any case), or null when there is none.</summary>
        public HtmlAttribute this[string name] =>
            list.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));

        public bool Contains(string name) => this[name] != null;

        public void Add(HtmlAttribute attribute)
        {
            attribute.Element = element;
            list.Add(attribute);
            element.Changed();
        }

        public void Add(string name, string value) => Add(new HtmlAttribute(name, value));

        public IEnumerator<HtmlAttribute> GetEnumerator() => list.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The child nodes of an element, or the root nodes of a document.</summary>
    public class HtmlNodeCollection : Collection<HtmlNode>
    {
        internal HtmlNodeCollection(HtmlElementNode parent)
        {
            Parent = parent;
        }

        internal HtmlElementNode Parent { get; }

        protected override void InsertItem(int index, HtmlNode item)
        {
            base.InsertItem(index, item);
            item.Owner = this;
            Parent?.Changed();
        }

        protected override void SetItem(int index, HtmlNode item)
        {
            base.SetItem(index, item);
            item.Owner = this;
            Parent?.Changed();
        }

        protected override void RemoveItem(int index)
        {
            if (this[index].Owner == this)
                this[index].Owner = null;
            base.RemoveItem(index);
            Parent?.Changed();
        }

        protected override void ClearItems()
        {
            foreach (var node in this)
                if (node.Owner == this)
                    node.Owner = null;
            base.ClearItems();
            Parent?.Changed();
        }
    }

    public class HtmlDocument
    {
        public HtmlDocument()
        {
            RootNodes = new HtmlNodeCollection(null);
        }

        public HtmlNodeCollection RootNodes { get; }

        public static HtmlDocument FromHtml(string html)
        {
            var doc = new HtmlDocument();
            foreach (var node in HtmlParser.Parse(html ?? ""))
                doc.RootNodes.Add(node);
            return doc;
        }

        /// <summary>
        /// The elements matching the selector, in document order. A selector is a tag name, or
        /// "*" for every element; several can be given separated by commas.
        /// </summary>
        public List<HtmlElementNode> Find(string selector)
        {
            var names = (selector ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            var found = new List<HtmlElementNode>();
            Collect(RootNodes, names, found);
            return found;
        }

        private static void Collect(HtmlNodeCollection nodes, List<string> names, List<HtmlElementNode> found)
        {
            foreach (var node in nodes)
            {
                if (node is HtmlElementNode element)
                {
                    if (names.Any(n => n == "*" || string.Equals(n, element.TagName, StringComparison.OrdinalIgnoreCase)))
                        found.Add(element);
                    Collect(element.Children, names, found);
                }
            }
        }

        public string ToHtml()
        {
            var sb = new StringBuilder();
            foreach (var node in RootNodes)
                sb.Append(node.OuterHtml);
            return sb.ToString();
        }
    }
}
