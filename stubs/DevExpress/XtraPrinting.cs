// Stand-in for DevExpress.XtraPrinting (the printing types the reports set) and a small PDF writer
// used by the XtraReports stand-in: pages of text lines in Helvetica.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only None exists here, unlike DevExpress, whose BorderSide also has Left, Top, Right, Bottom
    /// and All.
    /// </summary>
    public enum BorderSide { None }

    /// <summary>
    /// BottomLeft, BottomCenter and the justified alignments that DevExpress defines are absent
    /// here.
    /// </summary>
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomRight }

    /// <summary>
    /// DevExpress also has Normal, StretchImage, Squeeze and other modes; only these two exist
    /// here.
    /// </summary>
    public enum ImageSizeMode { AutoSize, ZoomImage }

    /// <summary>Layout only: the reports print as text lines without padding.</summary>
    public struct PaddingInfo
    {
        /// <summary>
        /// All arguments are discarded, unlike DevExpress, whose PaddingInfo keeps the four sides
        /// and the dpi.
        /// </summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { }
    }

    /// <summary>Writes text lines as a PDF: Helvetica, one line per text line, as many pages as needed.</summary>
    internal static class PdfText
    {
        public static void Write(Stream stream, IList<string> lines, float pageWidth, float pageHeight)
        {
            const float margin = 36, size = 8, leading = 10;
            int perPage = Math.Max(1, (int)((pageHeight - 2 * margin) / leading));
            var objects = new List<string> { null, null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new StringBuilder();
            for (int first = 0; first == 0 || first < lines.Count; first += perPage)
            {
                var content = new StringBuilder();
                content.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} TL {2} {3} Td\n", size, leading, margin, pageHeight - margin - size);
                for (int i = first; i < Math.Min(lines.Count, first + perPage); i++)
                    content.Append('(').Append(Escape(lines[i])).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content));
                objects.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    pageWidth, pageHeight, objects.Count));
                kids.AppendFormat("{0} 0 R ", objects.Count);
            }
            objects[0] = "<< /Type /Catalog /Pages 2 0 R >>";
            objects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), (objects.Count - 3) / 2);

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (int offset in offsets) pdf.AppendFormat("{0:D10} 00000 n \n", offset);
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            // One byte per character (Latin-1), so the string offsets above are byte offsets.
            var bytes = new byte[pdf.Length];
            for (int i = 0; i < pdf.Length; i++) bytes[i] = (byte)pdf[i];
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Escape(string line)
        {
            var s = new StringBuilder();
            foreach (char c in line)
            {
                if (c == '\\' || c == '(' || c == ')') s.Append('\\').Append(c);
                else if (c < ' ') s.Append(' ');
                else s.Append(c < 256 ? c : '?');
            }
            return s.ToString();
        }
    }
}
