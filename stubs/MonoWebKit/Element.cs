// Stands in for the browser engine (Gecko) behind Mono's WebBrowser: one element of a page parsed by
// HtmlAgilityPack, seen through Mono.WebBrowser's DOM interfaces (what HtmlElement calls).
using System;
using System.IO;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class Element : Node, IElement
    {
        readonly WebBrowser browser;
        internal readonly HtmlNode node;

        Element(WebBrowser browser, HtmlNode node)
        {
            this.browser = browser;
            this.node = node;
        }

        // Only elements are handed out: WinForms casts every node it gets to IElement.
        internal static Element wrap(WebBrowser browser, HtmlNode node)
        {
            return node != null && node.NodeType == HtmlNodeType.Element ? new Element(browser, node) : null;
        }

        static HtmlNode element_from(HtmlNode node, Func<HtmlNode, HtmlNode> step)
        {
            while (node != null && node.NodeType != HtmlNodeType.Element)
            {
                node = step(node);
            }
            return node;
        }

        public string GetAttribute(string name)
        {
            name = name.ToLowerInvariant();
            string value = HtmlEntity.DeEntitize(node.GetAttributeValue(name, ""));
            if (value != "" && (name == "href" || name == "src" || name == "action"))
            {
                return browser.resolve(value);
            }
            return value;
        }

        public void SetAttribute(string name, string value)
        {
            node.SetAttributeValue(name.ToLowerInvariant(), HtmlEntity.Entitize(value, true, true));
        }

        public bool HasAttribute(string name) => node.Attributes[name.ToLowerInvariant()] != null;

        public IElementCollection GetElementsByTagName(string name) => new ElementList(browser, node.Descendants(name.ToLowerInvariant()));

        public IElementCollection All => new ElementList(browser, node.Descendants());
        public IElementCollection Children => new ElementList(browser, node.ChildNodes);
        public INodeList ChildNodes => new ElementList(browser, node.ChildNodes);

        public string InnerHTML
        {
            get => node.InnerHtml;
            set => node.InnerHtml = value;
        }

        public string InnerText
        {
            get => HtmlEntity.DeEntitize(node.InnerText);
            set => node.InnerHtml = HtmlEntity.Entitize(value, true, true);
        }

        public string OuterHTML
        {
            get => node.OuterHtml;
            set
            {
                if (node == browser.root)
                {
                    browser.load_text(value);
                }
                else
                {
                    node.ParentNode.ReplaceChild(HtmlNode.CreateNode(value), node);
                }
            }
        }

        public string TagName => node.Name.ToUpperInvariant();
        public string LocalName => node.Name;
        public NodeType Type => NodeType.Element;
        /// <summary>
        /// Each call gives a new document view that remembers this element, where the engine
        /// returns the one document that owns the page.
        /// </summary>
        public IDocument Owner => new Document(browser, node);
        public INode Parent => wrap(browser, node.ParentNode);
        public INode FirstChild => wrap(browser, element_from(node.FirstChild, n => n.NextSibling));
        public INode LastChild => wrap(browser, element_from(node.LastChild, n => n.PreviousSibling));
        public INode Next => wrap(browser, element_from(node.NextSibling, n => n.NextSibling));
        public INode Previous => wrap(browser, element_from(node.PreviousSibling, n => n.PreviousSibling));

        public override bool Equals(object obj) => obj is Element other && other.node == node;
        public override int GetHashCode() => node.GetHashCode();

        // What a page engine lays out, scripts or edits node by node: nothing here draws or runs scripts.
        public IElement AppendChild(IElement child) => throw new NotSupportedException();
        /// <summary>
        /// Blur, Focus and ScrollIntoView do nothing here, while in the engine they move the focus
        /// or the view of the page.
        /// </summary>
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }
        public int ClientHeight => 0;
        public int ClientWidth => 0;
        public int OffsetHeight => 0;
        public int OffsetLeft => 0;
        public int OffsetTop => 0;
        public int OffsetWidth => 0;
        public IElement OffsetParent => null;
        public int ScrollHeight => 0;
        public int ScrollWidth => 0;
        public int ScrollLeft { get => 0; set { } }
        public int ScrollTop { get => 0; set { } }
        public Stream ContentStream => throw new NotSupportedException();
        /// <summary>
        /// Setting Disabled, OuterText, Style or TabIndex throws here, where the engine changes the
        /// element. Reading them gives the attribute as written, or the inner text.
        /// </summary>
        public bool Disabled { get => HasAttribute("disabled"); set => throw new NotSupportedException(); }
        public string OuterText { get => InnerText; set => throw new NotSupportedException(); }
        public string Style { get => node.GetAttributeValue("style", ""); set => throw new NotSupportedException(); }
        public int TabIndex { get => node.GetAttributeValue("tabindex", 0); set => throw new NotSupportedException(); }
    }
}
