using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Safeguard
{
    /// <summary>
    /// Shows a report in a preview window, from which it can be printed or saved.
    /// </summary>
    public static class ReportViewer
    {
        public static Form Show(XtraReport report)
        {
            return report.ShowPreview();
        }
    }
}
