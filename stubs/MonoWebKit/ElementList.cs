// Stands in for the browser engine (Gecko) behind Mono's WebBrowser: a list of a page's elements
// (HtmlElementCollection enumerates it; text and comment nodes are left out).
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class ElementList : List<IElement>, IElementCollection
    {
        internal ElementList(WebBrowser browser, IEnumerable<HtmlNode> nodes)
            : base(nodes.Select(n => Element.wrap(browser, n)).Where(e => e != null))
        {
        }

        INode INodeList.this[int index]
        {
            get => this[index];
            set => this[index] = (IElement)value;
        }
    }
}
