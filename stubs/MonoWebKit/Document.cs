// Stands in for the browser engine (Gecko) behind Mono's WebBrowser: the page shown, seen through
// Mono.WebBrowser's IDocument (what HtmlDocument calls). A view reached from an element (IElement.Owner)
// remembers that element, so that HtmlElement.InvokeMember's script reaches it.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class Document : Node, IDocument
    {
        readonly WebBrowser browser;
        readonly HtmlNode scope;

        internal Document(WebBrowser browser, HtmlNode scope)
        {
            this.browser = browser;
            this.scope = scope;
        }

        HtmlNode page => browser.page.DocumentNode;

        public IElement DocumentElement => Element.wrap(browser, browser.root);
        public IElement Body => Element.wrap(browser, browser.root.Element("body") ?? browser.root);
        public string Url => browser.url;

        public string Title
        {
            get => HtmlEntity.DeEntitize(page.Descendants("title").FirstOrDefault()?.InnerText ?? "").Trim();
            set => throw new NotSupportedException();
        }

        public IElement GetElementById(string id)
        {
            return Element.wrap(browser, page.Descendants().FirstOrDefault(n => n.NodeType == HtmlNodeType.Element && n.GetAttributeValue("id", null) == id));
        }

        public IElementCollection GetElementsByTagName(string name) => new ElementList(browser, page.Descendants(name.ToLowerInvariant()));
        public IElementCollection Links => new ElementList(browser, page.Descendants().Where(n => (n.Name == "a" || n.Name == "area") && n.Attributes["href"] != null));
        public IElementCollection Anchors => new ElementList(browser, page.Descendants("a").Where(n => n.Attributes["name"] != null));
        public IElementCollection Forms => new ElementList(browser, page.Descendants("form"));
        public IElementCollection Images => new ElementList(browser, page.Descendants("img"));

        // HtmlDocument.OpenNew has gone to about:blank already; Write puts the page in its place.
        public void Write(string text)
        {
            browser.show(text, browser.url);
        }

        // No script engine: the only scripts run are the ones WinForms makes for HtmlElement.InvokeMember,
        // "eval ('name()');", on the element this view came from.
        public string InvokeScript(string script)
        {
            Match call = Regex.Match(script, @"^eval \('(\w+)\(\)'\);$");
            if (call.Success && scope != null)
            {
                browser.invoke(scope, call.Groups[1].Value);
            }
            return null;
        }

        public NodeType Type => NodeType.Document;
        public IDocument Owner => this;
        public INode Parent => null;
        public INode FirstChild => DocumentElement;
        public INode LastChild => DocumentElement;
        public INode Next => null;
        public INode Previous => null;
        public string LocalName => "#document";

        // What a page engine lays out, scripts or edits node by node: nothing here draws or runs scripts.
        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => null;
        public IElement Active => null;
        public string ActiveLinkColor { get => ""; set { } }
        public IElementCollection Applets => new ElementList(browser, page.Descendants("applet"));
        public string BackColor { get => ""; set { } }
        public string Background { get => ""; set { } }
        public string Charset { get => "UTF-8"; set { } }
        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IDocumentType DocType => null;
        public string Domain => new Uri(browser.url).Host;
        public string ForeColor { get => ""; set { } }
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => ""; set { } }
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string VisitedLinkColor { get => ""; set { } }
        public IWindow Window => null;
        public INodeList ChildNodes => new ElementList(browser, page.ChildNodes);

        public event EventHandler LoadStopped;
    }
}
