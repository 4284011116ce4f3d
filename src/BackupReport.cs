/*
 * Builds a printable summary of one backup operation for one target. The header shows a logo, a
 * title and the end date, followed by sections for backup pieces, data files and redo logs, each
 * with per-row and total sizes. Callers construct the report, call ReportOn to store the target
 * and operation and fill the shared typed dataset, and then print it. The BeforePrint handlers
 * read those stored fields and dataset rows. Sizes come from the current row of each detail-report
 * band, while each footer sums every row of its table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using Powder.Utilities;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Safeguard
{
    public class BackupReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set by ReportOn and read by report_BeforePrint, so ReportOn must run before printing or
        /// the header handler dereferences null.
        /// </summary>
        protected Target target;
        protected Datasets.Catalog.HISTORYRow operation;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle labelStyle;
        private DevExpress.XtraReports.UI.XRControlStyle sectionHeaderStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRControlStyle rightStyle;
        private DevExpress.XtraReports.UI.DetailReportBand piecesReport;
        private DevExpress.XtraReports.UI.DetailBand piecesDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.ReportHeaderBand piecesHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.DetailReportBand backupDataFilesReport;
        private DevExpress.XtraReports.UI.DetailBand dataFilesDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.ReportHeaderBand dataFilesHeader;
        private DevExpress.XtraReports.UI.DetailReportBand backupRedoLogsReport;
        private DevExpress.XtraReports.UI.DetailBand redoLogDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.ReportHeaderBand redoLogHeader;
        private DevExpress.XtraReports.UI.XRLabel pieceEndTime;
        private DevExpress.XtraReports.UI.XRLabel pieceStartTime;
        private DevExpress.XtraReports.UI.XRLabel pieceName;
        private DevExpress.XtraReports.UI.XRLabel pieceDeviceType;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileSCN;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileTime;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRControlStyle fieldStyle;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileSize;
        private DevExpress.XtraReports.UI.ReportFooterBand dataFilesFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel backupDataFileSizeTotal;
        private DevExpress.XtraReports.UI.XRLabel redologFileSize;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.ReportFooterBand redoLogFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel redologFileSizeTotal;
        /// <summary>
        /// The single data source for all three detail-report bands, and the table source the
        /// footer handlers iterate directly.
        /// </summary>
        private Datasets.BackupReportDataSet backupReportDataSet;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel backupPieceSize;
        private DevExpress.XtraReports.UI.GroupFooterBand piecesFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel backupPiecesTotal;
        private DevExpress.XtraReports.UI.XRLabel title;
        private DevExpress.XtraReports.UI.XRLabel date;
        private DevExpress.XtraReports.UI.XRLabel lblOperationsSummaryReport;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPictureBox pbLogo;

        public BackupReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the inputs for the header handler, then fills the dataset for the section bands.
        /// DataSource is cleared here, undoing the report-level binding set in InitializeComponent.
        /// The three detail-report bands keep their own DataSource on backupReportDataSet.
        /// </summary>
        public void ReportOn(Target target, Datasets.Catalog.HISTORYRow operation)
        {
            this.target = target;
            this.operation = operation;
            DataSource = null;
            backupReportDataSet.ReportOn(target, operation);
        }
        /// <summary>
        /// Converts an Oracle-style block count to bytes before formatting. For example, 128 blocks
        /// of 8192 bytes gives 1,048,576 bytes passed to ReadableFileSize.
        /// </summary>
        protected string fileSize(decimal blocks, decimal blockSize)
        {    
            return Utilities.ReadableFileSize(blocks*blockSize);
        }

        /// <summary>
        /// Hooked to the top Detail band, not the report, and fills the two header labels that have
        /// no data binding. The title template substitutes the target's SERVICE and
        /// AGENT_HOST_NAME, giving for example "Backup for ORCL on dbhost". The date uses the
        /// default ToString of END_DATE, so its format follows the current culture.
        /// </summary>
        private void report_BeforePrint(object sender, PrintEventArgs e)
        {
            Antlr.StringTemplate.StringTemplate reportTitle = new Antlr.StringTemplate.StringTemplate("Backup for $database$ on $host$");
            reportTitle.SetAttribute("database", target.Database.SERVICE);
            reportTitle.SetAttribute("host", target.Database.AGENT_HOST_NAME);
            this.title.Text = reportTitle.ToString();
            this.date.Text = operation.END_DATE.ToString();
        }

        /// <summary>
        /// The size label is not data-bound, so it is set per row. GetCurrentRow yields a
        /// DataRowView over the PIECES row being printed, and the cast to PIECESRow fails if the
        /// band's DataMember is changed to another table.
        /// </summary>
        private void piecesDetail_BeforePrint(object sender, PrintEventArgs e)
        {
            DataRowView rowView = (DataRowView)piecesReport.GetCurrentRow();
            Datasets.BackupReportDataSet.PIECESRow row = (Datasets.BackupReportDataSet.PIECESRow)rowView.Row;
            this.backupPieceSize.Text = Utilities.ReadableFileSize(row.BYTES);
        }

        /// <summary>
        /// Sums BYTES over every row in the PIECES table, not only the rows printed, and shows 0
        /// formatted when the table is empty. Unlike the other two sections, piecesReport does not
        /// set PrintOnEmptyDataSource to false.
        /// </summary>
        private void piecesFooter_BeforePrint(object sender, PrintEventArgs e)
        {
            decimal sum = 0;
            foreach (var p in backupReportDataSet.PIECES)
                sum += p.BYTES;
            
            this.backupPiecesTotal.Text = Utilities.ReadableFileSize(sum);
        }

        /// <summary>
        /// Same per-row pattern as the pieces band, but the size is derived from blocks times block
        /// size through fileSize.
        /// </summary>
        private void dataFilesDetail_BeforePrint(object sender, PrintEventArgs e)
        {
            DataRowView rowView = (DataRowView)backupDataFilesReport.GetCurrentRow();
            Datasets.BackupReportDataSet.BACKUP_DATAFILERow row = (Datasets.BackupReportDataSet.BACKUP_DATAFILERow)rowView.Row;
            this.backupDataFileSize.Text = fileSize(row.BLOCKS, row.BLOCK_SIZE);
        }

        /// <summary>
        /// Recomputes blocks times block size for each data file so the total matches the per-row
        /// figures. For example, rows of 100 and 50 blocks at 8192 bytes each give 1,228,800 bytes.
        /// </summary>
        private void dataFilesFooter_BeforePrint(object sender, PrintEventArgs e)
        {
            decimal sum = 0;
            foreach (var d in backupReportDataSet.BACKUP_DATAFILE)
                sum += d.BLOCKS * d.BLOCK_SIZE;

            this.backupDataFileSizeTotal.Text = Utilities.ReadableFileSize(sum);
        }

        /// <summary>
        /// Fills the unbound redo log size label from the current BACKUP_REDOLOG row, using the
        /// same block arithmetic as data files.
        /// </summary>
        private void redoLogsDetail_BeforePrint(object sender, PrintEventArgs e)
        {
            DataRowView rowView = (DataRowView)backupRedoLogsReport.GetCurrentRow();
            Datasets.BackupReportDataSet.BACKUP_REDOLOGRow row = (Datasets.BackupReportDataSet.BACKUP_REDOLOGRow)rowView.Row;
            this.redologFileSize.Text = fileSize(row.BLOCKS, row.BLOCK_SIZE);
        }

        /// <summary>
        /// Totals all BACKUP_REDOLOG rows with the same block arithmetic as the detail handler.
        /// </summary>
        private void redoLogsFooter_BeforePrint(object sender, PrintEventArgs e)
        {
            decimal sum = 0;
            foreach (var r in backupReportDataSet.BACKUP_REDOLOG)
                sum += r.BLOCKS * r.BLOCK_SIZE;

            this.redologFileSizeTotal.Text = Utilities.ReadableFileSize(sum);
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base report
        /// release its bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in band order: header Detail, pieces, data files (Level 1), then redo
        /// logs (Level 2). It sorts each section by PIECE_NUMBER, FILE_NUMBER and
        /// FIRST_CHANGE_NUMBER, binds the text fields to dataset columns, and attaches the
        /// BeforePrint handlers that fill the size labels and totals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.title = new DevExpress.XtraReports.UI.XRLabel();
            this.date = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOperationsSummaryReport = new DevExpress.XtraReports.UI.XRLabel();
            this.labelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.backupReportDataSet = new Datasets.BackupReportDataSet();
            this.sectionHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.rightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.piecesReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.piecesDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.pieceStartTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.backupPieceSize = new DevExpress.XtraReports.UI.XRLabel();
            this.pieceDeviceType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.pieceName = new DevExpress.XtraReports.UI.XRLabel();
            this.pieceEndTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.piecesHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.piecesFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.backupPiecesTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFilesReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.dataFilesDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.backupDataFileSize = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFileName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFileSCN = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFileTime = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFileNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.dataFilesHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.dataFilesFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.backupDataFileSizeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.backupRedoLogsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.redoLogDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.redologFileSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.redoLogHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.redoLogFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.redologFileSizeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.fieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.backupReportDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pbLogo,
            this.title,
            this.date,
            this.lblOperationsSummaryReport});
            this.Detail.Height = 131;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.report_BeforePrint);
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(33, 8);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pbLogo.Size = new System.Drawing.Size(174, 123);
            this.pbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = System.Drawing.Color.DarkGray;
            this.title.Location = new System.Drawing.Point(217, 58);
            this.title.Name = "title";
            this.title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.title.Size = new System.Drawing.Size(383, 17);
            this.title.Text = "Database";
            this.title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // date
            // 
            this.date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date.ForeColor = System.Drawing.Color.DarkGray;
            this.date.Location = new System.Drawing.Point(217, 83);
            this.date.Name = "date";
            this.date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.date.Size = new System.Drawing.Size(383, 17);
            this.date.Text = "Database";
            this.date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblOperationsSummaryReport
            // 
            this.lblOperationsSummaryReport.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblOperationsSummaryReport.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOperationsSummaryReport.Location = new System.Drawing.Point(217, 8);
            this.lblOperationsSummaryReport.Name = "lblOperationsSummaryReport";
            this.lblOperationsSummaryReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOperationsSummaryReport.Size = new System.Drawing.Size(417, 42);
            this.lblOperationsSummaryReport.Text = "Backup Report";
            this.lblOperationsSummaryReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelStyle
            // 
            this.labelStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.labelStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelStyle.BorderWidth = 1;
            this.labelStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelStyle.Name = "labelStyle";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Location = new System.Drawing.Point(8, 8);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.Size = new System.Drawing.Size(633, 25);
            this.xrLabel52.StyleName = "sectionHeaderStyle";
            this.xrLabel52.Text = "Data files included in this backup:";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Location = new System.Drawing.Point(8, 8);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.Size = new System.Drawing.Size(633, 25);
            this.xrLabel59.StyleName = "sectionHeaderStyle";
            this.xrLabel59.Text = "Log files included in this backup:";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupReportDataSet
            // 
            this.backupReportDataSet.DataSetName = "BackupReportDataSet";
            this.backupReportDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sectionHeaderStyle
            // 
            this.sectionHeaderStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.sectionHeaderStyle.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.sectionHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.sectionHeaderStyle.BorderWidth = 1;
            this.sectionHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sectionHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.sectionHeaderStyle.Name = "sectionHeaderStyle";
            this.sectionHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rightStyle
            // 
            this.rightStyle.BackColor = System.Drawing.Color.Transparent;
            this.rightStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.rightStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.rightStyle.BorderWidth = 1;
            this.rightStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rightStyle.Name = "rightStyle";
            this.rightStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // piecesReport
            // 
            this.piecesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.piecesDetail,
            this.piecesHeader,
            this.piecesFooter});
            this.piecesReport.DataMember = "PIECES";
            this.piecesReport.DataSource = this.backupReportDataSet;
            this.piecesReport.Name = "piecesReport";
            this.piecesReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.piecesReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // piecesDetail
            // 
            this.piecesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.pieceStartTime,
            this.xrLabel49,
            this.xrLabel2,
            this.backupPieceSize,
            this.pieceDeviceType,
            this.xrLabel48,
            this.xrLabel69,
            this.pieceName,
            this.pieceEndTime,
            this.xrLabel50});
            this.piecesDetail.Height = 97;
            this.piecesDetail.KeepTogether = true;
            this.piecesDetail.Name = "piecesDetail";
            this.piecesDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.piecesDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PIECE_NUMBER", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.piecesDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.piecesDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.piecesDetail_BeforePrint);
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine1.Location = new System.Drawing.Point(33, 83);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine1.Size = new System.Drawing.Size(583, 9);
            // 
            // pieceStartTime
            // 
            this.pieceStartTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PIECES.START_TIME", "")});
            this.pieceStartTime.Location = new System.Drawing.Point(450, 0);
            this.pieceStartTime.Name = "pieceStartTime";
            this.pieceStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pieceStartTime.Size = new System.Drawing.Size(192, 25);
            this.pieceStartTime.StyleName = "fieldStyle";
            this.pieceStartTime.Text = "pieceStartTime";
            this.pieceStartTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Location = new System.Drawing.Point(342, 0);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.Size = new System.Drawing.Size(108, 25);
            this.xrLabel49.StyleName = "rightStyle";
            this.xrLabel49.Text = "Start Time:";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Location = new System.Drawing.Point(8, 25);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(108, 25);
            this.xrLabel2.StyleName = "rightStyle";
            this.xrLabel2.Text = "Size:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupPieceSize
            // 
            this.backupPieceSize.Location = new System.Drawing.Point(117, 25);
            this.backupPieceSize.Name = "backupPieceSize";
            this.backupPieceSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupPieceSize.Size = new System.Drawing.Size(183, 25);
            this.backupPieceSize.StyleName = "fieldStyle";
            this.backupPieceSize.Text = "pieceEndTime";
            this.backupPieceSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pieceDeviceType
            // 
            this.pieceDeviceType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PIECES.DEVICE_TYPE", "")});
            this.pieceDeviceType.Location = new System.Drawing.Point(117, 0);
            this.pieceDeviceType.Name = "pieceDeviceType";
            this.pieceDeviceType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pieceDeviceType.Size = new System.Drawing.Size(83, 25);
            this.pieceDeviceType.StyleName = "fieldStyle";
            this.pieceDeviceType.Text = "pieceDeviceType";
            this.pieceDeviceType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Location = new System.Drawing.Point(8, 0);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.Size = new System.Drawing.Size(108, 25);
            this.xrLabel48.StyleName = "rightStyle";
            this.xrLabel48.Text = "Device Type:";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel69
            // 
            this.xrLabel69.Location = new System.Drawing.Point(8, 50);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.Size = new System.Drawing.Size(108, 25);
            this.xrLabel69.StyleName = "rightStyle";
            this.xrLabel69.Text = "File Name:";
            this.xrLabel69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pieceName
            // 
            this.pieceName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PIECES.HANDLE", "")});
            this.pieceName.Location = new System.Drawing.Point(117, 50);
            this.pieceName.Name = "pieceName";
            this.pieceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pieceName.Size = new System.Drawing.Size(525, 25);
            this.pieceName.StyleName = "fieldStyle";
            this.pieceName.Text = "pieceName";
            this.pieceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pieceEndTime
            // 
            this.pieceEndTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PIECES.COMPLETION_TIME", "")});
            this.pieceEndTime.Location = new System.Drawing.Point(450, 25);
            this.pieceEndTime.Name = "pieceEndTime";
            this.pieceEndTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pieceEndTime.Size = new System.Drawing.Size(192, 25);
            this.pieceEndTime.StyleName = "fieldStyle";
            this.pieceEndTime.Text = "pieceEndTime";
            this.pieceEndTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Location = new System.Drawing.Point(308, 25);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.Size = new System.Drawing.Size(142, 25);
            this.xrLabel50.StyleName = "rightStyle";
            this.xrLabel50.Text = "Completion Time:";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // piecesHeader
            // 
            this.piecesHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6});
            this.piecesHeader.Height = 40;
            this.piecesHeader.Name = "piecesHeader";
            this.piecesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.piecesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Location = new System.Drawing.Point(8, 8);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.Size = new System.Drawing.Size(633, 25);
            this.xrLabel6.StyleName = "sectionHeaderStyle";
            this.xrLabel6.Text = "Backup files generated:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // piecesFooter
            // 
            this.piecesFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xrLabel4,
            this.backupPiecesTotal});
            this.piecesFooter.Height = 82;
            this.piecesFooter.Name = "piecesFooter";
            this.piecesFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.piecesFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.piecesFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.piecesFooter_BeforePrint);
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine3.Location = new System.Drawing.Point(33, 42);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine3.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine2.Location = new System.Drawing.Point(33, 33);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Location = new System.Drawing.Point(8, 0);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(108, 25);
            this.xrLabel4.StyleName = "rightStyle";
            this.xrLabel4.Text = "Total:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupPiecesTotal
            // 
            this.backupPiecesTotal.Location = new System.Drawing.Point(117, 0);
            this.backupPiecesTotal.Name = "backupPiecesTotal";
            this.backupPiecesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupPiecesTotal.Size = new System.Drawing.Size(100, 25);
            this.backupPiecesTotal.StyleName = "fieldStyle";
            this.backupPiecesTotal.Text = "backupPiecesTotal";
            this.backupPiecesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFilesReport
            // 
            this.backupDataFilesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dataFilesDetail,
            this.dataFilesHeader,
            this.dataFilesFooter});
            this.backupDataFilesReport.DataMember = "BACKUP_DATAFILE";
            this.backupDataFilesReport.DataSource = this.backupReportDataSet;
            this.backupDataFilesReport.Level = 1;
            this.backupDataFilesReport.Name = "backupDataFilesReport";
            this.backupDataFilesReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.backupDataFilesReport.PrintOnEmptyDataSource = false;
            this.backupDataFilesReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFilesDetail
            // 
            this.dataFilesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.backupDataFileSize,
            this.backupDataFileName,
            this.xrLabel1,
            this.backupDataFileSCN,
            this.backupDataFileTime,
            this.backupDataFileNumber,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel56,
            this.xrLabel54});
            this.dataFilesDetail.Height = 98;
            this.dataFilesDetail.KeepTogether = true;
            this.dataFilesDetail.Name = "dataFilesDetail";
            this.dataFilesDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("FILE_NUMBER", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.dataFilesDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.dataFilesDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.dataFilesDetail_BeforePrint);
            // 
            // xrLine4
            // 
            this.xrLine4.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine4.Location = new System.Drawing.Point(33, 83);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine4.Size = new System.Drawing.Size(583, 9);
            // 
            // backupDataFileSize
            // 
            this.backupDataFileSize.Location = new System.Drawing.Point(117, 50);
            this.backupDataFileSize.Name = "backupDataFileSize";
            this.backupDataFileSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileSize.Size = new System.Drawing.Size(100, 25);
            this.backupDataFileSize.StyleName = "fieldStyle";
            this.backupDataFileSize.Text = "backupDataFileSize";
            this.backupDataFileSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFileName
            // 
            this.backupDataFileName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_DATAFILE.NAME", "")});
            this.backupDataFileName.Location = new System.Drawing.Point(117, 0);
            this.backupDataFileName.Name = "backupDataFileName";
            this.backupDataFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileName.Size = new System.Drawing.Size(525, 25);
            this.backupDataFileName.StyleName = "fieldStyle";
            this.backupDataFileName.Text = "backupDataFileName";
            this.backupDataFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(8, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(108, 25);
            this.xrLabel1.StyleName = "rightStyle";
            this.xrLabel1.Text = "File Name:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFileSCN
            // 
            this.backupDataFileSCN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_DATAFILE.CHECKPOINT_CHANGE_NUMBER", "")});
            this.backupDataFileSCN.Location = new System.Drawing.Point(400, 25);
            this.backupDataFileSCN.Name = "backupDataFileSCN";
            this.backupDataFileSCN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileSCN.Size = new System.Drawing.Size(242, 25);
            this.backupDataFileSCN.StyleName = "fieldStyle";
            this.backupDataFileSCN.Text = "backupDataFileSCN";
            this.backupDataFileSCN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFileTime
            // 
            this.backupDataFileTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_DATAFILE.CHECKPOINT_TIME", "")});
            this.backupDataFileTime.Location = new System.Drawing.Point(400, 50);
            this.backupDataFileTime.Name = "backupDataFileTime";
            this.backupDataFileTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileTime.Size = new System.Drawing.Size(242, 25);
            this.backupDataFileTime.StyleName = "fieldStyle";
            this.backupDataFileTime.Text = "backupDataFileTime";
            this.backupDataFileTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFileNumber
            // 
            this.backupDataFileNumber.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_DATAFILE.FILE_NUMBER", "")});
            this.backupDataFileNumber.Location = new System.Drawing.Point(117, 25);
            this.backupDataFileNumber.Name = "backupDataFileNumber";
            this.backupDataFileNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileNumber.Size = new System.Drawing.Size(100, 25);
            this.backupDataFileNumber.StyleName = "fieldStyle";
            this.backupDataFileNumber.Text = "backupDataFileNumber";
            this.backupDataFileNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Location = new System.Drawing.Point(225, 50);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.Size = new System.Drawing.Size(175, 25);
            this.xrLabel58.StyleName = "rightStyle";
            this.xrLabel58.Text = "Checkpoint Time:";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Location = new System.Drawing.Point(225, 25);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.Size = new System.Drawing.Size(175, 25);
            this.xrLabel57.StyleName = "rightStyle";
            this.xrLabel57.Text = "Checkpoint Change#:";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel56
            // 
            this.xrLabel56.Location = new System.Drawing.Point(8, 50);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.Size = new System.Drawing.Size(108, 25);
            this.xrLabel56.StyleName = "rightStyle";
            this.xrLabel56.Text = "Size:";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Location = new System.Drawing.Point(8, 25);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.Size = new System.Drawing.Size(108, 25);
            this.xrLabel54.StyleName = "rightStyle";
            this.xrLabel54.Text = "File Number:";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFilesHeader
            // 
            this.dataFilesHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel52});
            this.dataFilesHeader.Height = 40;
            this.dataFilesHeader.Name = "dataFilesHeader";
            this.dataFilesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFilesFooter
            // 
            this.dataFilesFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.xrLine5,
            this.xrLabel11,
            this.backupDataFileSizeTotal});
            this.dataFilesFooter.Height = 81;
            this.dataFilesFooter.Name = "dataFilesFooter";
            this.dataFilesFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.dataFilesFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.dataFilesFooter_BeforePrint);
            // 
            // xrLine6
            // 
            this.xrLine6.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine6.Location = new System.Drawing.Point(33, 42);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine6.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLine5
            // 
            this.xrLine5.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine5.Location = new System.Drawing.Point(33, 33);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine5.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLabel11
            // 
            this.xrLabel11.Location = new System.Drawing.Point(8, 0);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.Size = new System.Drawing.Size(108, 25);
            this.xrLabel11.StyleName = "rightStyle";
            this.xrLabel11.Text = "Total:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupDataFileSizeTotal
            // 
            this.backupDataFileSizeTotal.Location = new System.Drawing.Point(117, 0);
            this.backupDataFileSizeTotal.Name = "backupDataFileSizeTotal";
            this.backupDataFileSizeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.backupDataFileSizeTotal.Size = new System.Drawing.Size(100, 25);
            this.backupDataFileSizeTotal.StyleName = "fieldStyle";
            this.backupDataFileSizeTotal.Text = "backupDataFileSizeTotal";
            this.backupDataFileSizeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // backupRedoLogsReport
            // 
            this.backupRedoLogsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.redoLogDetail,
            this.redoLogHeader,
            this.redoLogFooter});
            this.backupRedoLogsReport.DataMember = "BACKUP_REDOLOG";
            this.backupRedoLogsReport.DataSource = this.backupReportDataSet;
            this.backupRedoLogsReport.Level = 2;
            this.backupRedoLogsReport.Name = "backupRedoLogsReport";
            this.backupRedoLogsReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.backupRedoLogsReport.PrintOnEmptyDataSource = false;
            this.backupRedoLogsReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogDetail
            // 
            this.redoLogDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel3,
            this.xrLine7,
            this.xrLabel7,
            this.redologFileSize,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel66,
            this.xrLabel65,
            this.xrLabel64,
            this.xrLabel63});
            this.redoLogDetail.Height = 98;
            this.redoLogDetail.KeepTogether = true;
            this.redoLogDetail.Name = "redoLogDetail";
            this.redoLogDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("FIRST_CHANGE_NUMBER", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.redoLogDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.redoLogDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.redoLogsDetail_BeforePrint);
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_REDOLOG.SEQUENCE_NUMBER", "")});
            this.xrLabel5.Location = new System.Drawing.Point(450, 50);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(192, 25);
            this.xrLabel5.StyleName = "fieldStyle";
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(333, 50);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(117, 25);
            this.xrLabel3.StyleName = "rightStyle";
            this.xrLabel3.Text = "Sequence #:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine7
            // 
            this.xrLine7.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine7.Location = new System.Drawing.Point(33, 83);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine7.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Location = new System.Drawing.Point(8, 50);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.Size = new System.Drawing.Size(117, 25);
            this.xrLabel7.StyleName = "rightStyle";
            this.xrLabel7.Text = "Size:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redologFileSize
            // 
            this.redologFileSize.Location = new System.Drawing.Point(125, 50);
            this.redologFileSize.Name = "redologFileSize";
            this.redologFileSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.redologFileSize.Size = new System.Drawing.Size(100, 25);
            this.redologFileSize.StyleName = "fieldStyle";
            this.redologFileSize.Text = "redologFileSize";
            this.redologFileSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel29
            // 
            this.xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_REDOLOG.NEXT_CHANGE_NUMBER", "")});
            this.xrLabel29.Location = new System.Drawing.Point(125, 25);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.Size = new System.Drawing.Size(192, 25);
            this.xrLabel29.StyleName = "fieldStyle";
            this.xrLabel29.Text = "xrLabel29";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_REDOLOG.NEXT_TIME", "")});
            this.xrLabel28.Location = new System.Drawing.Point(450, 25);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.Size = new System.Drawing.Size(192, 25);
            this.xrLabel28.StyleName = "fieldStyle";
            this.xrLabel28.Text = "xrLabel28";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_REDOLOG.FIRST_CHANGE_NUMBER", "")});
            this.xrLabel27.Location = new System.Drawing.Point(125, 0);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.Size = new System.Drawing.Size(192, 25);
            this.xrLabel27.StyleName = "fieldStyle";
            this.xrLabel27.Text = "xrLabel27";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel26
            // 
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BACKUP_REDOLOG.FIRST_CHANGE_TIME", "")});
            this.xrLabel26.Location = new System.Drawing.Point(450, 0);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.Size = new System.Drawing.Size(192, 25);
            this.xrLabel26.StyleName = "fieldStyle";
            this.xrLabel26.Text = "xrLabel26";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel66
            // 
            this.xrLabel66.Location = new System.Drawing.Point(333, 25);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.Size = new System.Drawing.Size(117, 25);
            this.xrLabel66.StyleName = "rightStyle";
            this.xrLabel66.Text = "Next Time:";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel65
            // 
            this.xrLabel65.Location = new System.Drawing.Point(8, 25);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.Size = new System.Drawing.Size(117, 25);
            this.xrLabel65.StyleName = "rightStyle";
            this.xrLabel65.Text = "Next Change#:";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Location = new System.Drawing.Point(333, 0);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel64.Size = new System.Drawing.Size(117, 25);
            this.xrLabel64.StyleName = "rightStyle";
            this.xrLabel64.Text = "First Time:";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel63
            // 
            this.xrLabel63.Location = new System.Drawing.Point(8, 0);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.Size = new System.Drawing.Size(117, 25);
            this.xrLabel63.StyleName = "rightStyle";
            this.xrLabel63.Text = "First Change#:";
            this.xrLabel63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogHeader
            // 
            this.redoLogHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel59});
            this.redoLogHeader.Height = 41;
            this.redoLogHeader.Name = "redoLogHeader";
            this.redoLogHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogFooter
            // 
            this.redoLogFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine9,
            this.xrLine8,
            this.xrLabel17,
            this.redologFileSizeTotal});
            this.redoLogFooter.Height = 61;
            this.redoLogFooter.Name = "redoLogFooter";
            this.redoLogFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.redoLogFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.redoLogsFooter_BeforePrint);
            // 
            // xrLine9
            // 
            this.xrLine9.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine9.Location = new System.Drawing.Point(33, 42);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine9.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLine8
            // 
            this.xrLine8.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine8.Location = new System.Drawing.Point(33, 33);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine8.Size = new System.Drawing.Size(583, 9);
            // 
            // xrLabel17
            // 
            this.xrLabel17.Location = new System.Drawing.Point(8, 0);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.Size = new System.Drawing.Size(108, 25);
            this.xrLabel17.StyleName = "rightStyle";
            this.xrLabel17.Text = "Total:";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redologFileSizeTotal
            // 
            this.redologFileSizeTotal.Location = new System.Drawing.Point(117, 0);
            this.redologFileSizeTotal.Name = "redologFileSizeTotal";
            this.redologFileSizeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.redologFileSizeTotal.Size = new System.Drawing.Size(100, 25);
            this.redologFileSizeTotal.StyleName = "fieldStyle";
            this.redologFileSizeTotal.Text = "redologFileSizeTotal";
            this.redologFileSizeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fieldStyle
            // 
            this.fieldStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.fieldStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.fieldStyle.BorderWidth = 1;
            this.fieldStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fieldStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fieldStyle.Name = "fieldStyle";
            this.fieldStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BackupReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.piecesReport,
            this.backupDataFilesReport,
            this.backupRedoLogsReport});
            this.DataSource = this.backupReportDataSet;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.labelStyle,
            this.sectionHeaderStyle,
            this.rightStyle,
            this.fieldStyle});
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this.backupReportDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
