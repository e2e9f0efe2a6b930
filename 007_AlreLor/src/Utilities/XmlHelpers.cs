/*
 * Formats XML as text: re-indents a document, flattens a node tree into indented text lines, and
 * reloads XML without insignificant whitespace.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using System.Xml;
using System.Xml.Linq;
using System.Text;

namespace AlreLor.Utilities
{
    public class XmlHelpers
    {

        private XmlHelpers() { }

        /// <summary>
        /// Prety XML print
        /// </summary>
        /// <param name="s">XML as string</param>
        public static string PrettyPrint(string s)
        {
            // Malformed input throws XmlException. XDocument.ToString indents the tree and leaves
            // out the XML declaration.
            return XDocument.Parse(s).ToString();
        }

        public static string PrettyPrint(XmlDocument xmlDoc)
        {
            return PrettyPrint(xmlDoc.OuterXml);

        }

        public static string XmlToIndentedString(XmlNode node, int indent)
        {
            var output = new StringBuilder();
            foreach (XmlNode child in node.ChildNodes)
            {
                // The parameter is reused for the current child, so the text branch below names
                // the element that directly encloses the text.
                node = child;
                // Each child gets an indent, and the recursive output adds its own. For a document
                // holding <a x="1">hi</a>, starting at indent 0 gives the single line "  a @x=1; :
                // hi".
                output.Append(' ', indent * 2);
                if (node.HasChildNodes)
                {
                    output.Append(XmlToIndentedString(node, indent + 1));
                }
                else if (node is XmlText)
                {
                    output.Append(node.ParentNode.Name);
                    if (node.ParentNode.Attributes.Count > 0)
                    {
                        foreach (XmlAttribute att in node.ParentNode.Attributes)
                        {
                            output.Append(" @");
                            output.Append(att.Name);
                            output.Append("=");
                            output.Append(att.Value);
                            output.Append("; ");
                        }
                    }
                    output.Append(":  ");
                    output.AppendLine(node.InnerText.Replace('+', ' '));
                }
            }
            return output.ToString();
        }

        public static string ClearWhitespacesPrint(string xmlString)
        {
            if (String.IsNullOrEmpty(xmlString))
            {
                return null;
            }
            var doc = new System.Xml.XmlDocument
            {
                PreserveWhitespace = false,
                XmlResolver = null
            };

            // With XmlResolver set to null, no external DTD or entity is fetched. OuterXml of the
            // root element drops the declaration and any prolog.
            doc.LoadXml(xmlString);
            return doc.DocumentElement.OuterXml;
        }


    }


}
