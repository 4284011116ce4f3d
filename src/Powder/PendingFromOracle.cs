// Minimal versions of Powder.Utilities members that the oracle branch needs before the Powder
// library is merged; the lead replaces this file with the real library at merge.
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Powder.Utilities
{
    public class XMLType
    {
        public string ToXML()
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(GetType()).Serialize(writer, this);
            return writer.ToString();
        }
    }

    public static class Extensions
    {
        public static object ToXMLType(this string xml, Type type)
        {
            return new XmlSerializer(type).Deserialize(new StringReader(xml));
        }

        public static string Encrypt(this string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        public static string Decrypt(this string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }

    public static class Utilities
    {
        public static bool IsNull(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsValidEmailAddress(string value)
        {
            return !IsNull(value) && value.Contains("@");
        }

        public static void ConfirmDirectoryExists(string path)
        {
            Directory.CreateDirectory(path);
        }
    }
}
