/*
 * Extension helpers for conversions. Encrypt and Decrypt give a reversible AES round trip through
 * Base64 with a fixed key built when the type loads. The UTF-8 byte conversions pass null through.
 * Booleans are stored as decimal 1 and 0. Java millisecond timestamps become local DateTime
 * values. DataSet XML keeps its schema inline. Several methods simply hand off to Utilities or
 * XMLType.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Powder.Utilities
{
    /// <summary>Partial: the DevExpress helpers (GetSelection/SetSelection) live in another file.</summary>
    public static partial class Extensions
    {
        // One fixed key and IV, so Encrypt is deterministic and Decrypt reverses it.
        static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("Powder.Utilities.Extensions"));
        /// <summary>
        /// The IV is the 16-byte MD5 of the key, the block size AES needs. The key is the 32-byte
        /// SHA-256 hash, so the cipher runs as AES-256.
        /// </summary>
        static readonly byte[] iv = MD5.Create().ComputeHash(key);

        public static string Encrypt(this string text)
        {
            // Null passes straight through. An empty string still encrypts, to one padded 16-byte
            // block, giving 24 Base64 characters.
            if (text == null) return null;
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(key, iv))
            {
                byte[] bytes = text.AsBytes();
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decrypt(this string text)
        {
            if (text == null) return null;
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(key, iv))
            {
                // Text that is not Base64 throws FormatException. Text not produced by Encrypt
                // normally fails the padding check in TransformFinalBlock and throws.
                byte[] bytes = Convert.FromBase64String(text);
                return decryptor.TransformFinalBlock(bytes, 0, bytes.Length).AsString();
            }
        }

        public static byte[] AsBytes(this string text)
        {
            return text == null ? null : Encoding.UTF8.GetBytes(text);
        }

        public static string AsString(this byte[] bytes)
        {
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static decimal AsDecimal(this bool value)
        {
            // Paired with AsBoolean, where any nonzero decimal reads back as true, so 2 and -1 are
            // also true.
            return value ? 1M : 0M;
        }

        public static bool AsBoolean(this decimal value)
        {
            return value != 0M;
        }

        /// <summary>Java epoch milliseconds (UTC) to a local DateTime.</summary>
        public static DateTime AsDotNetDate(this long millis)
        {
            // Example: 0 gives the Unix epoch itself and 86400000 gives one day later, each
            // converted from UTC into the machine's time zone.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(millis).ToLocalTime();
        }

        public static bool IsNull(this string text)
        {
            return Utilities.IsNull(text);
        }

        public static bool IsNotNull(this string text)
        {
            return !Utilities.IsNull(text);
        }

        public static bool IsValidEmailAddress(this string address)
        {
            return Utilities.IsValidEmailAddress(address);
        }

        public static object ToXMLType(this string xml, Type type)
        {
            return XMLType.FromXML(type, xml);
        }

        /// <summary>Collapses the text onto one line: each line break becomes a space.</summary>
        public static string StripNewLines(this string text)
        {
            // \r\n is replaced first so a Windows line break becomes one space, not two.
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }

        /// <summary>The form an RMAN script reads with to_date(..., 'YYYY-MM-DD HH24:MI:SS').</summary>
        public static string OracleStringDate(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void ReadXMLWithSchema(this DataSet dataSet, string xml)
        {
            dataSet.ReadXml(new StringReader(xml), XmlReadMode.ReadSchema);
        }

        public static string WriteXMLWithSchema(this DataSet dataSet)
        {
            var writer = new StringWriter();
            // WriteSchema puts the schema ahead of the data, so ReadXMLWithSchema can rebuild the
            // tables and their column types.
            dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
            return writer.ToString();
        }
    }
}
