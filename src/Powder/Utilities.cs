/*
 * Static helpers for the application: blank-string tests and Oracle version checks, readable file
 * sizes, date merging and e-mail checks. Password columns in data rows are encrypted and decrypted
 * through the Extensions Encrypt/Decrypt pair. Confirm and the file dialogs return the user's
 * choice.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Powder.Utilities
{
    /// <summary>Partial: the DevExpress helpers (Bind, GetSelectedRow(s), RightMouseMenu) live in another file.</summary>
    public static partial class Utilities
    {
        public static bool BooleanValue(decimal value)
        {
            return value != 0M;
        }

        public static string getString(byte[] bytes)
        {
            return bytes.AsString();
        }

        public static byte[] getBytes(string text)
        {
            return text.AsBytes();
        }

        public static bool IsNull(string text)
        {
            // Null, empty and whitespace-only text all count as null; for example, "  " is null.
            return string.IsNullOrEmpty(text) || text.Trim().Length == 0;
        }

        public static bool IsNotNull(string text)
        {
            return !IsNull(text);
        }

        /// <summary>The major (first) or minor (second) number of a version such as "10.2.0.1.0".</summary>
        public static int OracleVersion(string version, bool major)
        {
            // Example: "10.2.0.1.0" gives 10 for major and 2 for minor. Asking for the minor
            // number of a version with no dot throws IndexOutOfRangeException, and a non-numeric
            // part throws FormatException.
            return int.Parse(version.Split('.')[major ? 0 : 1]);
        }

        /// <summary>RMAN backup encryption came with Oracle 10.2.</summary>
        public static bool OracleEncryption(string version)
        {
            int major = OracleVersion(version, true);
            // The minor part is read only when major is exactly 10. So "11" passes even with no
            // dot, "10.1.0" fails and "9.2" fails.
            return major > 10 || (major == 10 && OracleVersion(version, false) >= 2);
        }

        public static void ConfirmDirectoryExists(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>Reads the stream as text from its current position to the end.</summary>
        public static string FromStream(Stream stream)
        {
            // The reader is not disposed, so the stream stays open and still belongs to the
            // caller.
            return new StreamReader(stream).ReadToEnd();
        }

        public static string ReadableFileSize(decimal bytes)
        {
            string[] units = { "bytes", "KB", "MB", "GB", "TB" };
            int unit = 0;
            // Divides by 1024 until the value is below 1024 or the unit has reached TB. Example:
            // 1536 becomes 1.5 KB, while 5 × 1024^5 stops at TB as 5120.
            while (Math.Abs(bytes) >= 1024 && unit < units.Length - 1)
            {
                bytes /= 1024;
                unit++;
            }
            // Up to two decimals are kept, in the current culture. So 1000 prints as "1000 bytes"
            // and 1100000 as "1.05 MB".
            return string.Format("{0:0.##} {1}", bytes, units[unit]);
        }

        /// <summary>The day of the first value at the time of day of the second.</summary>
        public static DateTime Merge(DateTime date, DateTime time)
        {
            return date.Date + time.TimeOfDay;
        }

        public static bool IsValidEmailAddress(string address)
        {
            return address != null && Regex.IsMatch(address, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        static readonly string[] passwordColumns = { "AGENT_PASSWORD", "SYS_PASSWORD", "SYSTEM_PASSWORD" };

        public static void EncryptPasswords(DataRow row)
        {
            // DBNull columns are skipped. Calling this twice encrypts twice, so each row needs
            // exactly one matching DecryptPasswords.
            foreach (string column in passwordColumns)
                if (!row.IsNull(column)) row[column] = ((string)row[column]).Encrypt();
        }

        public static void DecryptPasswords(DataRow row)
        {
            foreach (string column in passwordColumns)
                if (!row.IsNull(column)) row[column] = ((string)row[column]).Decrypt();
        }

        public static bool Confirm(string question)
        {
            return MessageBox.Show(question, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>The chosen file, or null on Cancel.</summary>
        public static string GetLoadAsPath(string filter)
        {
            return choosePath(new OpenFileDialog(), filter);
        }

        public static string GetSaveAsPath(string filter)
        {
            return choosePath(new SaveFileDialog(), filter);
        }

        static string choosePath(FileDialog dialog, string filter)
        {
            using (dialog)
            {
                dialog.Filter = filter;
                // The using block disposes the dialog that was passed in, so each dialog object
                // serves one call only.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
