using System.Xml;

namespace WelsaLio.Xml
{
    public static class XmlWriterExtensions
    {
        /// <summary>The scope of an element: started here, ended when the scope is disposed.</summary>
        public ref struct ElementScope
        {
            private XmlWriter writer;

            internal ElementScope(XmlWriter writer)
            {
                this.writer = writer;
            }

            public void Dispose()
            {
                writer?.WriteEndElement();
                writer = null;
            }
        }

        /// <summary>Starts an element; use it in a using block, whose end ends the element.</summary>
        public static ElementScope CreateNewElementScopeRef(this XmlWriter writer, string localName)
        {
            writer.WriteStartElement(localName);
            return new ElementScope(writer);
        }

        /// <summary>Writes an element holding a text value.</summary>
        public static void WriteElementValue(this XmlWriter writer, string localName, string value)
        {
            writer.WriteElementString(localName, value);
        }
    }
}
