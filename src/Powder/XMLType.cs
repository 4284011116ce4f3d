/*
 * Serialises objects to XML with XmlSerializer and reads them back. Output is indented, with no
 * XML declaration and no namespace declarations. The assembly overload reads the root element's
 * name to pick the class to build, so a ToXML result can be read back without knowing its type in
 * advance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Powder.Utilities
{
    /// <summary>A type kept as XML through XmlSerializer; the root element is the class name.</summary>
    public class XMLType
    {
        public string ToXML()
        {
            return ToXML(this);
        }

        public static string ToXML(object value)
        {
            var settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
            var namespaces = new XmlSerializerNamespaces();
            // Binding an empty prefix to the empty namespace stops the serializer from writing the
            // xsi and xsd declarations.
            namespaces.Add("", "");
            using (var text = new StringWriter())
            {
                // The XmlWriter is closed first so it flushes into the StringWriter before
                // ToString reads it.
                using (var writer = XmlWriter.Create(text, settings))
                    new XmlSerializer(value.GetType()).Serialize(writer, value, namespaces);
                return text.ToString();
            }
        }

        public static object FromXML(Type type, string xml)
        {
            using (var reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }

        /// <summary>Finds the type named by the root element in the given assembly and namespace.</summary>
        public static object FromXML(Assembly assembly, string nameSpace, string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                // Passing true makes GetType throw rather than return null when no such class
                // exists. The root name must match the class name exactly, within nameSpace.
                return FromXML(assembly.GetType(nameSpace + "." + reader.LocalName, true), xml);
            }
        }
    }

    public class StringList : List<string>
    {
    }

    public class IntegerList : List<int>
    {
    }
}
