// Part of the stand-in for the SoftCircuits HtmlMonkey HTML parser (see HtmlNodes.cs): the
// parser that turns HTML text into nodes.
using System;
using System.Collections.Generic;

namespace SoftCircuits.HtmlMonkey
{
    internal static class HtmlParser
    {
        internal static readonly HashSet<string> VoidTags = new HashSet<string>
        {
            "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr"
        };

        private static readonly HashSet<string> RawTextTags = new HashSet<string> { "script", "style" };

        /// <summary>An opening tag of the key closes an open element of these names first.</summary>
        private static readonly Dictionary<string, string[]> ImpliedClose = new Dictionary<string, string[]>
        {
            { "p", new[] { "p" } },
            { "li", new[] { "li" } },
            { "option", new[] { "option" } },
            { "dt", new[] { "dt", "dd" } },
            { "dd", new[] { "dt", "dd" } },
            { "tr", new[] { "td", "th", "tr" } },
            { "td", new[] { "td", "th" } },
            { "th", new[] { "td", "th" } }
        };

        private class Open
        {
            public HtmlElementNode Element;
            public int Start;
        }

        public static List<HtmlNode> Parse(string html)
        {
            var roots = new List<HtmlNode>();
            var stack = new List<Open>();
            int pos = 0, textStart = 0;

            void AddNode(HtmlNode node)
            {
                if (stack.Count > 0)
                    stack[stack.Count - 1].Element.Children.Add(node);
                else
                    roots.Add(node);
            }

            void FlushText(int end)
            {
                if (end > textStart)
                {
                    var text = html.Substring(textStart, end - textStart);
                    AddNode(new HtmlTextNode(text) { Source = text });
                }
            }

            void CloseTop(int end)
            {
                var open = stack[stack.Count - 1];
                stack.RemoveAt(stack.Count - 1);
                open.Element.Source = html.Substring(open.Start, end - open.Start);
            }

            while (pos < html.Length)
            {
                int lt = html.IndexOf('<', pos);
                if (lt < 0 || lt + 1 >= html.Length)
                    break;
                char c = html[lt + 1];

                if (html.Length > lt + 3 && string.CompareOrdinal(html, lt, "<!--", 0, 4) == 0)
                {
                    // A comment is kept as text, unchanged.
                    int end = html.IndexOf("-->", lt + 4, StringComparison.Ordinal);
                    pos = end < 0 ? html.Length : end + 3;
                    continue;
                }
                // A <!DOCTYPE> or <?xml ...?> tag is skipped without moving textStart, the same as
                // a comment above, so its text stays inside the text node that follows. HtmlMonkey
                // itself parses comments and these header tags into nodes of their own.
                if (c == '!' || c == '?')
                {
                    int end = html.IndexOf('>', lt);
                    pos = end < 0 ? html.Length : end + 1;
                    continue;
                }
                if (c == '/')
                {
                    int end = html.IndexOf('>', lt);
                    if (end < 0)
                        break;
                    string name = html.Substring(lt + 2, end - lt - 2).Trim();
                    int match = stack.FindLastIndex(o => string.Equals(o.Element.TagName, name, StringComparison.OrdinalIgnoreCase));
                    FlushText(lt);
                    if (match >= 0)
                    {
                        while (stack.Count > match + 1)
                            CloseTop(lt);
                        CloseTop(end + 1);
                    }
                    // A closing tag with nothing open to close is dropped.
                    pos = textStart = end + 1;
                    continue;
                }
                if (!char.IsLetter(c))
                {
                    pos = lt + 1;
                    continue;
                }

                // An opening tag: its name, then the attributes up to ">" or "/>".
                int i = lt + 1;
                while (i < html.Length && !char.IsWhiteSpace(html[i]) && html[i] != '>' && html[i] != '/')
                    i++;
                var element = new HtmlElementNode(html.Substring(lt + 1, i - lt - 1));
                bool selfClosing = false;
                while (i < html.Length)
                {
                    while (i < html.Length && char.IsWhiteSpace(html[i]))
                        i++;
                    if (i >= html.Length)
                        break;
                    if (html[i] == '>')
                    {
                        i++;
                        break;
                    }
                    if (html[i] == '/')
                    {
                        selfClosing = i + 1 < html.Length && html[i + 1] == '>';
                        i++;
                        continue;
                    }
                    int nameStart = i;
                    while (i < html.Length && !char.IsWhiteSpace(html[i]) && html[i] != '=' && html[i] != '>' && !(html[i] == '/' && i + 1 < html.Length && html[i + 1] == '>'))
                        i++;
                    string attrName = html.Substring(nameStart, i - nameStart);
                    string value = null;
                    int j = i;
                    while (j < html.Length && char.IsWhiteSpace(html[j]))
                        j++;
                    if (j < html.Length && html[j] == '=')
                    {
                        j++;
                        while (j < html.Length && char.IsWhiteSpace(html[j]))
                            j++;
                        if (j < html.Length && (html[j] == '"' || html[j] == '\''))
                        {
                            int close = html.IndexOf(html[j], j + 1);
                            if (close < 0)
                                close = html.Length;
                            value = html.Substring(j + 1, close - j - 1);
                            i = Math.Min(close + 1, html.Length);
                        }
                        else
                        {
                            int vs = j;
                            while (j < html.Length && !char.IsWhiteSpace(html[j]) && html[j] != '>')
                                j++;
                            value = html.Substring(vs, j - vs);
                            i = j;
                        }
                    }
                    if (attrName.Length > 0)
                        element.Attributes.Add(attrName, value);
                    else if (i == nameStart)
                        i++;
                }
                element.SelfClosing = selfClosing;

                FlushText(lt);
                string lower = element.TagName.ToLowerInvariant();
                if (ImpliedClose.TryGetValue(lower, out var closes))
                {
                    while (stack.Count > 0 && Array.IndexOf(closes, stack[stack.Count - 1].Element.TagName.ToLowerInvariant()) >= 0)
                        CloseTop(lt);
                }
                AddNode(element);
                pos = textStart = i;

                if (selfClosing || element.IsVoid)
                {
                    element.Source = html.Substring(lt, i - lt);
                }
                else if (RawTextTags.Contains(lower))
                {
                    int end = html.IndexOf("</" + element.TagName, i, StringComparison.OrdinalIgnoreCase);
                    if (end < 0)
                        end = html.Length;
                    if (end > i)
                    {
                        var text = html.Substring(i, end - i);
                        element.Children.Add(new HtmlTextNode(text) { Source = text });
                    }
                    int gt = end < html.Length ? html.IndexOf('>', end) : -1;
                    pos = textStart = gt < 0 ? html.Length : gt + 1;
                    element.Source = html.Substring(lt, pos - lt);
                }
                else
                {
                    stack.Add(new Open { Element = element, Start = lt });
                }
            }

            FlushText(html.Length);
            textStart = html.Length;
            while (stack.Count > 0)
                CloseTop(html.Length);
            return roots;
        }
    }
}
