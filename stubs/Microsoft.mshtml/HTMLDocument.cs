// Stands in for the HTML document object model's interop types (namespace mshtml): a document holds
// its elements; getElementsByTagName returns those with the tag name, in document order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace mshtml
{
    public delegate bool HTMLAnchorEvents_onclickEventHandler();

    public class IHTMLElement
    {
        public IHTMLElement(string tagName, string innerText)
        {
            this.tagName = tagName;
            this.innerText = innerText;
        }

        public string tagName { get; private set; }

        public string innerText { get; set; }
    }

    public class HTMLAnchorElement : IHTMLElement
    {
        public HTMLAnchorElement(string innerText) : base("A", innerText)
        {
        }

        public event HTMLAnchorEvents_onclickEventHandler onclick;
    }

    public class IHTMLElementCollection : IEnumerable
    {
        private readonly List<IHTMLElement> m_elements;

        internal IHTMLElementCollection(IEnumerable<IHTMLElement> elements)
        {
            m_elements = elements.ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return m_elements.GetEnumerator();
        }
    }

    public class HTMLDocument
    {
        public List<IHTMLElement> all { get; } = new List<IHTMLElement>();

        public IHTMLElementCollection getElementsByTagName(string v)
        {
            return new IHTMLElementCollection(all.Where(e => string.Equals(e.tagName, v, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
