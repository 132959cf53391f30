/*
 * Looks up child elements on LINQ to XML containers without failing on a null parent: both methods
 * then return null, use the plain local name when the namespace is null or empty, and otherwise
 * use the namespace-qualified XName.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace WelsaLio.Xml
{
    internal static class XmlExtensions
    {
        public static XElement GetElement(this XContainer parent, string name, string namespaceName)
        {
            XElement element = null;
            if (parent != null)
                if (string.IsNullOrEmpty(namespaceName))
                    element = parent.Element(name);
                else
                    element = parent.Element(XName.Get(name, namespaceName));
            return element;
        }

        /// <summary>
        /// A null parent yields null rather than an empty sequence, so callers must check the
        /// result before enumerating it.
        /// </summary>
        public static IEnumerable<XElement> GetElements(this XContainer parent, string name, string namespaceName)
        {
            IEnumerable<XElement> result = null;
            if (parent != null)
            {
                if (string.IsNullOrEmpty(namespaceName))
                {
                    result = parent.Elements(name);
                }
                else
                {
                    result = parent.Elements(XName.Get(name, namespaceName));
                }
            }

            return result;
        }
    }
}
