/*
 * Lays out a landscape report of a database's structure as captured by one operation history row:
 * control files, data and temp files grouped by tablespace, redo log members, and non-default
 * parameters. ReportOn must run before printing. It parses the row's stored data dictionary XML
 * and fills the local DatabaseStructureDataSet tables that the four detail report bands bind to,
 * and it stores the target and operation that the title band reads. During printing, BeforePrint
 * handlers format each size label and keep running totals for each tablespace group and for all
 * redo logs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Antlr.StringTemplate;
using Powder.Utilities;
using Safeguard.Datasets;
using HISTORYRow = Safeguard.Datasets.Catalog.HISTORYRow;

namespace Safeguard
{
    public class DatabaseStructureReport : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle labelStyle;
        private DevExpress.XtraReports.UI.DetailReportBand controlFilesReport;
        private DevExpress.XtraReports.UI.DetailBand controlFilesReportDetail;
        private DevExpress.XtraReports.UI.DetailReportBand dataFilesReport;
        private DevExpress.XtraReports.UI.DetailBand dataFilesDetail;
        private DevExpress.XtraReports.UI.DetailReportBand redologsReport;
        private DevExpress.XtraReports.UI.DetailBand redoLogsDetail;
        private DevExpress.XtraReports.UI.DetailReportBand parametersReport;
        private DevExpress.XtraReports.UI.DetailBand parametersReportDetail;
        private DevExpress.XtraReports.UI.XRControlStyle sectionHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle rightStyle;
        private DevExpress.XtraReports.UI.XRLabel controlFileName;
        private DevExpress.XtraReports.UI.ReportHeaderBand controlFilesReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.ReportHeaderBand redoLogsReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.ReportHeaderBand parametersReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRControlStyle fieldStyle;
        private DevExpress.XtraReports.UI.ReportHeaderBand dataFilesReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel dataFileSize;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel dataFileTotalSize;
        private DevExpress.XtraReports.UI.ReportFooterBand redoLogsReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel redoLogSizeTotal;
        private DevExpress.XtraReports.UI.XRLabel tablespaceName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel redoLogSize;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private XRLabel xrLabel84;
        private XRLabel xrLabel83;
        private XRLabel title;
        private XRLabel date;
        private XRLabel lblOperationsSummaryReport;
        private DatabaseStructureDataSet databaseStructureDataSet;
        private GroupHeaderBand tablespacesGroupHeader;
        private GroupFooterBand tablespacesGroupFooter;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRPictureBox pbLogo;
        private XRLabel xrLabel1;

        /// <summary>
        /// Set by ReportOn and read by Detail_BeforePrint to build the title, so it is null if
        /// printing starts before ReportOn.
        /// </summary>
        protected Target target;
        /// <summary>
        /// Supplies both the data dictionary XML in ReportOn and the end date shown in the title
        /// band.
        /// </summary>
        protected HISTORYRow operation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the band tree. The top Detail band holds the logo, title and date; after it come
        /// four DetailReportBands at levels 1 to 3 and one with no level set, bound to the
        /// ControlFiles, DataFiles, LogFiles and Parameters tables of one dataset. Each band sorts
        /// its rows by its SortFields. DataFiles is also grouped on Tablespace, so its group header
        /// and footer bracket each tablespace's rows. The BeforePrint handlers attached here
        /// produce every size label.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseStructureReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pbLogo = new XRPictureBox();
            this.title = new XRLabel();
            this.date = new XRLabel();
            this.lblOperationsSummaryReport = new XRLabel();
            this.labelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlFilesReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.controlFilesReportDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.controlFileName = new XRLabel();
            this.controlFilesReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel14 = new XRLabel();
            this.databaseStructureDataSet = new DatabaseStructureDataSet();
            this.dataFilesReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.dataFilesDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.dataFileSize = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel46 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.dataFilesReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel3 = new XRLabel();
            this.tablespacesGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tablespaceName = new XRLabel();
            this.xrLabel47 = new XRLabel();
            this.tablespacesGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new XRLabel();
            this.dataFileTotalSize = new XRLabel();
            this.redologsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.redoLogsDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel79 = new XRLabel();
            this.xrLabel78 = new XRLabel();
            this.redoLogSize = new XRLabel();
            this.xrLabel75 = new XRLabel();
            this.redoLogsReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel73 = new XRLabel();
            this.redoLogsReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel24 = new XRLabel();
            this.redoLogSizeTotal = new XRLabel();
            this.parametersReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.parametersReportDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel84 = new XRLabel();
            this.xrLabel83 = new XRLabel();
            this.parametersReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel82 = new XRLabel();
            this.xrLabel81 = new XRLabel();
            this.xrLabel80 = new XRLabel();
            this.sectionHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.rightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.fieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLabel1 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.databaseStructureDataSet)).BeginInit();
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
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(33, 8);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pbLogo.Size = new System.Drawing.Size(174, 123);
            this.pbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.DarkGray;
            this.title.Location = new System.Drawing.Point(233, 58);
            this.title.Name = "title";
            this.title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.title.Size = new System.Drawing.Size(417, 17);
            this.title.Text = "title";
            this.title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // date
            // 
            this.date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.date.ForeColor = System.Drawing.Color.DarkGray;
            this.date.Location = new System.Drawing.Point(233, 83);
            this.date.Name = "date";
            this.date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.date.Size = new System.Drawing.Size(417, 17);
            this.date.Text = "date";
            this.date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblOperationsSummaryReport
            // 
            this.lblOperationsSummaryReport.Font = new System.Drawing.Font("Tahoma", 24F);
            this.lblOperationsSummaryReport.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOperationsSummaryReport.Location = new System.Drawing.Point(233, 8);
            this.lblOperationsSummaryReport.Name = "lblOperationsSummaryReport";
            this.lblOperationsSummaryReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOperationsSummaryReport.Size = new System.Drawing.Size(442, 42);
            this.lblOperationsSummaryReport.Text = "Database Structure Report";
            this.lblOperationsSummaryReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelStyle
            // 
            this.labelStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.labelStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelStyle.BorderWidth = 1F;
            this.labelStyle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.labelStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelStyle.Name = "labelStyle";
            // 
            // controlFilesReport
            // 
            this.controlFilesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.controlFilesReportDetail,
            this.controlFilesReportHeader});
            this.controlFilesReport.DataMember = "ControlFiles";
            this.controlFilesReport.DataSource = this.databaseStructureDataSet;
            this.controlFilesReport.Name = "controlFilesReport";
            this.controlFilesReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.controlFilesReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // controlFilesReportDetail
            // 
            this.controlFilesReportDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.controlFileName});
            this.controlFilesReportDetail.Height = 25;
            this.controlFilesReportDetail.KeepTogether = true;
            this.controlFilesReportDetail.Name = "controlFilesReportDetail";
            this.controlFilesReportDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.controlFilesReportDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.controlFilesReportDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // controlFileName
            // 
            this.controlFileName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ControlFiles.Name")});
            this.controlFileName.Location = new System.Drawing.Point(108, 0);
            this.controlFileName.Name = "controlFileName";
            this.controlFileName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.controlFileName.Size = new System.Drawing.Size(783, 25);
            this.controlFileName.StyleName = "fieldStyle";
            this.controlFileName.Text = "controlFileName";
            this.controlFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // controlFilesReportHeader
            // 
            this.controlFilesReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14});
            this.controlFilesReportHeader.Height = 44;
            this.controlFilesReportHeader.Name = "controlFilesReportHeader";
            this.controlFilesReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.controlFilesReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Location = new System.Drawing.Point(8, 8);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.Size = new System.Drawing.Size(883, 25);
            this.xrLabel14.StyleName = "sectionHeaderStyle";
            this.xrLabel14.Text = "Control files:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // databaseStructureDataSet
            // 
            this.databaseStructureDataSet.DataSetName = "DatabaseStructureDataSet";
            this.databaseStructureDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataFilesReport
            // 
            this.dataFilesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.dataFilesDetail,
            this.dataFilesReportHeader,
            this.tablespacesGroupHeader,
            this.tablespacesGroupFooter});
            this.dataFilesReport.DataMember = "DataFiles";
            this.dataFilesReport.DataSource = this.databaseStructureDataSet;
            this.dataFilesReport.Level = 1;
            this.dataFilesReport.Name = "dataFilesReport";
            this.dataFilesReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFilesDetail
            // 
            this.dataFilesDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.dataFileSize,
            this.xrLabel35,
            this.xrLabel46,
            this.xrLabel34});
            this.dataFilesDetail.Height = 25;
            this.dataFilesDetail.KeepTogether = true;
            this.dataFilesDetail.Name = "dataFilesDetail";
            this.dataFilesDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.dataFilesDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.dataFilesDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.dataFilesDetail_BeforePrint);
            // 
            // dataFileSize
            // 
            this.dataFileSize.Location = new System.Drawing.Point(792, 0);
            this.dataFileSize.Name = "dataFileSize";
            this.dataFileSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dataFileSize.Size = new System.Drawing.Size(100, 25);
            this.dataFileSize.StyleName = "fieldStyle";
            this.dataFileSize.Text = "dataFileSize";
            this.dataFileSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Location = new System.Drawing.Point(8, 0);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.Size = new System.Drawing.Size(100, 25);
            this.xrLabel35.StyleName = "rightStyle";
            this.xrLabel35.Text = "Name:";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Location = new System.Drawing.Point(733, 0);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.Size = new System.Drawing.Size(58, 25);
            this.xrLabel46.StyleName = "rightStyle";
            this.xrLabel46.Text = "Size:";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataFiles.Name")});
            this.xrLabel34.Location = new System.Drawing.Point(108, 0);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.Size = new System.Drawing.Size(617, 25);
            this.xrLabel34.StyleName = "fieldStyle";
            this.xrLabel34.Text = "xrLabel34";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFilesReportHeader
            // 
            this.dataFilesReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.dataFilesReportHeader.Height = 42;
            this.dataFilesReportHeader.Name = "dataFilesReportHeader";
            this.dataFilesReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.dataFilesReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Location = new System.Drawing.Point(8, 8);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(883, 25);
            this.xrLabel3.StyleName = "sectionHeaderStyle";
            this.xrLabel3.Text = "Data files:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tablespacesGroupHeader
            // 
            this.tablespacesGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablespaceName,
            this.xrLabel47});
            this.tablespacesGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Tablespace", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.tablespacesGroupHeader.Height = 33;
            this.tablespacesGroupHeader.Name = "tablespacesGroupHeader";
            this.tablespacesGroupHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tablespacesGroupHeader_BeforePrint);
            // 
            // tablespaceName
            // 
            this.tablespaceName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataFiles.Tablespace")});
            this.tablespaceName.Location = new System.Drawing.Point(108, 8);
            this.tablespaceName.Name = "tablespaceName";
            this.tablespaceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tablespaceName.Size = new System.Drawing.Size(783, 25);
            this.tablespaceName.StyleName = "fieldStyle";
            this.tablespaceName.Text = "tablespaceName";
            this.tablespaceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Location = new System.Drawing.Point(8, 8);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.Size = new System.Drawing.Size(100, 25);
            this.xrLabel47.StyleName = "rightStyle";
            this.xrLabel47.Text = "Tablespace:";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tablespacesGroupFooter
            // 
            this.tablespacesGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xrLabel15,
            this.dataFileTotalSize});
            this.tablespacesGroupFooter.Height = 58;
            this.tablespacesGroupFooter.Name = "tablespacesGroupFooter";
            this.tablespacesGroupFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.tablespacesGroupFooter_BeforePrint);
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine3.Location = new System.Drawing.Point(8, 50);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine3.Size = new System.Drawing.Size(883, 8);
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.SteelBlue;
            this.xrLine2.Location = new System.Drawing.Point(8, 42);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.Size = new System.Drawing.Size(883, 8);
            // 
            // xrLabel15
            // 
            this.xrLabel15.Location = new System.Drawing.Point(683, 8);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.Size = new System.Drawing.Size(108, 25);
            this.xrLabel15.StyleName = "rightStyle";
            this.xrLabel15.Text = "Total:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataFileTotalSize
            // 
            this.dataFileTotalSize.Location = new System.Drawing.Point(792, 8);
            this.dataFileTotalSize.Name = "dataFileTotalSize";
            this.dataFileTotalSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.dataFileTotalSize.Size = new System.Drawing.Size(100, 25);
            this.dataFileTotalSize.StyleName = "fieldStyle";
            this.dataFileTotalSize.Text = "dataFileTotalSize";
            this.dataFileTotalSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redologsReport
            // 
            this.redologsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.redoLogsDetail,
            this.redoLogsReportHeader,
            this.redoLogsReportFooter});
            this.redologsReport.DataMember = "LogFiles";
            this.redologsReport.DataSource = this.databaseStructureDataSet;
            this.redologsReport.Level = 2;
            this.redologsReport.Name = "redologsReport";
            this.redologsReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redologsReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogsDetail
            // 
            this.redoLogsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel79,
            this.xrLabel78,
            this.redoLogSize,
            this.xrLabel75});
            this.redoLogsDetail.Height = 25;
            this.redoLogsDetail.KeepTogether = true;
            this.redoLogsDetail.Name = "redoLogsDetail";
            this.redoLogsDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogsDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUP_NUMBER", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("MEMBER", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.redoLogsDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.redoLogsDetail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.redoLogsDetail_BeforePrint);
            // 
            // xrLabel79
            // 
            this.xrLabel79.Location = new System.Drawing.Point(17, 0);
            this.xrLabel79.Name = "xrLabel79";
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel79.Size = new System.Drawing.Size(92, 25);
            this.xrLabel79.StyleName = "rightStyle";
            this.xrLabel79.Text = "Name:";
            this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel78
            // 
            this.xrLabel78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LogFiles.MEMBER")});
            this.xrLabel78.Location = new System.Drawing.Point(109, 0);
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel78.Size = new System.Drawing.Size(624, 25);
            this.xrLabel78.StyleName = "fieldStyle";
            this.xrLabel78.Text = "xrLabel78";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogSize
            // 
            this.redoLogSize.Location = new System.Drawing.Point(792, 0);
            this.redoLogSize.Name = "redoLogSize";
            this.redoLogSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.redoLogSize.Size = new System.Drawing.Size(100, 25);
            this.redoLogSize.StyleName = "fieldStyle";
            this.redoLogSize.Text = "redoLogSize";
            this.redoLogSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel75
            // 
            this.xrLabel75.Location = new System.Drawing.Point(742, 0);
            this.xrLabel75.Name = "xrLabel75";
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel75.Size = new System.Drawing.Size(50, 25);
            this.xrLabel75.StyleName = "rightStyle";
            this.xrLabel75.Text = "Size:";
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogsReportHeader
            // 
            this.redoLogsReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel73});
            this.redoLogsReportHeader.Height = 41;
            this.redoLogsReportHeader.Name = "redoLogsReportHeader";
            this.redoLogsReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogsReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel73
            // 
            this.xrLabel73.Location = new System.Drawing.Point(8, 8);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel73.Size = new System.Drawing.Size(875, 25);
            this.xrLabel73.StyleName = "sectionHeaderStyle";
            this.xrLabel73.Text = "Log files:";
            this.xrLabel73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogsReportFooter
            // 
            this.redoLogsReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel24,
            this.redoLogSizeTotal});
            this.redoLogsReportFooter.Height = 34;
            this.redoLogsReportFooter.Name = "redoLogsReportFooter";
            this.redoLogsReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.redoLogsReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.redoLogsReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.redoLogsReportFooter_BeforePrint);
            // 
            // xrLabel24
            // 
            this.xrLabel24.Location = new System.Drawing.Point(683, 8);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.Size = new System.Drawing.Size(108, 25);
            this.xrLabel24.StyleName = "rightStyle";
            this.xrLabel24.Text = "Total:";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // redoLogSizeTotal
            // 
            this.redoLogSizeTotal.Location = new System.Drawing.Point(792, 8);
            this.redoLogSizeTotal.Name = "redoLogSizeTotal";
            this.redoLogSizeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.redoLogSizeTotal.Size = new System.Drawing.Size(100, 25);
            this.redoLogSizeTotal.StyleName = "fieldStyle";
            this.redoLogSizeTotal.Text = "redoLogSizeTotal";
            this.redoLogSizeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // parametersReport
            // 
            this.parametersReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.parametersReportDetail,
            this.parametersReportHeader});
            this.parametersReport.DataMember = "Parameters";
            this.parametersReport.DataSource = this.databaseStructureDataSet;
            this.parametersReport.Level = 3;
            this.parametersReport.Name = "parametersReport";
            this.parametersReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.parametersReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // parametersReportDetail
            // 
            this.parametersReportDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel84,
            this.xrLabel83});
            this.parametersReportDetail.Height = 25;
            this.parametersReportDetail.KeepTogether = true;
            this.parametersReportDetail.Name = "parametersReportDetail";
            this.parametersReportDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.parametersReportDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.parametersReportDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel84
            // 
            this.xrLabel84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.Value")});
            this.xrLabel84.Location = new System.Drawing.Point(350, 0);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel84.Size = new System.Drawing.Size(542, 25);
            this.xrLabel84.StyleName = "fieldStyle";
            this.xrLabel84.Text = "xrLabel84";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel83
            // 
            this.xrLabel83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.Name")});
            this.xrLabel83.Location = new System.Drawing.Point(17, 0);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel83.Size = new System.Drawing.Size(325, 25);
            this.xrLabel83.StyleName = "fieldStyle";
            this.xrLabel83.Text = "xrLabel83";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // parametersReportHeader
            // 
            this.parametersReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel82,
            this.xrLabel81,
            this.xrLabel80});
            this.parametersReportHeader.Height = 72;
            this.parametersReportHeader.Name = "parametersReportHeader";
            this.parametersReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.parametersReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel82
            // 
            this.xrLabel82.Location = new System.Drawing.Point(350, 42);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel82.Size = new System.Drawing.Size(50, 25);
            this.xrLabel82.StyleName = "fieldStyle";
            this.xrLabel82.Text = "Value:";
            this.xrLabel82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel81
            // 
            this.xrLabel81.Location = new System.Drawing.Point(17, 42);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel81.Size = new System.Drawing.Size(50, 25);
            this.xrLabel81.StyleName = "fieldStyle";
            this.xrLabel81.Text = "Name:";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel80
            // 
            this.xrLabel80.Location = new System.Drawing.Point(8, 8);
            this.xrLabel80.Name = "xrLabel80";
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel80.Size = new System.Drawing.Size(883, 25);
            this.xrLabel80.StyleName = "sectionHeaderStyle";
            this.xrLabel80.Text = "Non-default parameters:";
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // sectionHeaderStyle
            // 
            this.sectionHeaderStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.sectionHeaderStyle.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.sectionHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.sectionHeaderStyle.BorderWidth = 1F;
            this.sectionHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.sectionHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.sectionHeaderStyle.Name = "sectionHeaderStyle";
            this.sectionHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rightStyle
            // 
            this.rightStyle.BackColor = System.Drawing.Color.Transparent;
            this.rightStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.rightStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.rightStyle.BorderWidth = 1F;
            this.rightStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.rightStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rightStyle.Name = "rightStyle";
            this.rightStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // fieldStyle
            // 
            this.fieldStyle.BorderColor = System.Drawing.SystemColors.ControlText;
            this.fieldStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.fieldStyle.BorderWidth = 1F;
            this.fieldStyle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.fieldStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fieldStyle.Name = "fieldStyle";
            this.fieldStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Location = new System.Drawing.Point(8, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(100, 25);
            this.xrLabel1.StyleName = "rightStyle";
            this.xrLabel1.Text = "Name:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DatabaseStructureReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.controlFilesReport,
            this.dataFilesReport,
            this.redologsReport,
            this.parametersReport});
            this.DataMember = "Detail";
            this.DataSource = this.databaseStructureDataSet;
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.labelStyle,
            this.sectionHeaderStyle,
            this.rightStyle,
            this.fieldStyle});
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this.databaseStructureDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public DatabaseStructureReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends rows to the dataset tables and does not clear them first, so calling it twice
        /// shows the first call's rows again alongside the new ones.
        /// </summary>
        public void ReportOn(Target target, HISTORYRow operation)
        {
            this.target = target;
            this.operation = operation;

            var dataDictionary = new DataDictionary();
            // The dictionary is rebuilt from the XML text held in the history row, with its
            // schema, before any of its tables are queried.
            dataDictionary.ReadXMLWithSchema(operation.DATA_DICTIONARY.AsString());

            // Each key and value pair becomes one Parameters row, with the value stored in its
            // string form.
            var parameters = dataDictionary.GetNonDefaultParameters();
            foreach (var p in parameters)
            {
                databaseStructureDataSet.Parameters.AddParametersRow(p.Key, p.Value.ToString());
            }

            // Only the NAME column of each control file row is copied.
            var controlfiles = dataDictionary.CONTROLFILE.AsEnumerable().Select(row => new { Name = row.Field<string>("NAME") });
            foreach (var cf in controlfiles)
            {
                databaseStructureDataSet.ControlFiles.AddControlFilesRow(cf.Name);
            }

            // This is an inner join on TS#, so a data file whose TS# matches no tablespace is left
            // out, and a tablespace with no files produces no rows.
            var datafilesStraight = from tablespace in dataDictionary.TABLESPACE.AsEnumerable()
                join datafile in dataDictionary.DATAFILE.AsEnumerable()
                    on tablespace.Field<decimal>("TS#")
                    equals datafile.Field<decimal>("TS#")
                    select new
                           {
                               Tablespace = tablespace.Field<string>("NAME"),
                               Name = datafile.Field<string>("NAME"),
                               Size = datafile.Field<decimal>("BYTES")
                           };
            foreach (var df in datafilesStraight)
            {
                databaseStructureDataSet.DataFiles.AddDataFilesRow(df.Tablespace, df.Name, df.Size);
            }
            // TEMPFILE is joined only when the major version is 9 or higher. Its rows go into the
            // same DataFiles table, so temp files appear in the tablespace groups and count toward
            // their totals.
            if (dataDictionary.MajorOracleVersion >= 9)
            {
                var datafilesTempfiles = from tablespace in dataDictionary.TABLESPACE.AsEnumerable()
                    join datafile in dataDictionary.TEMPFILE.AsEnumerable()
                        on tablespace.Field<decimal>("TS#")
                        equals datafile.Field<decimal>("TS#")
                        select new
                               {
                                   Tablespace = tablespace.Field<string>("NAME"),
                                   Name = datafile.Field<string>("NAME"),
                                   Size = datafile.Field<decimal>("BYTES")
                               };
                foreach (var df in datafilesTempfiles)
                {
                    databaseStructureDataSet.DataFiles.AddDataFilesRow(df.Tablespace, df.Name, df.Size);
                }
            }

            // Each log member is joined to its group's BYTES. For example, group 1 of 50 MB with
            // two members yields two 50 MB rows, which adds 100 MB to the redo log total.
            var redologs = from logfile in dataDictionary.LOGFILE.AsEnumerable()
                join log in dataDictionary.LOG.AsEnumerable()
                    on logfile.Field<decimal>("GROUP#")
                    equals log.Field<decimal>("GROUP#")
                    select new
                           {
                               Group = logfile.Field<decimal>("GROUP#"),
                               Member = logfile.Field<string>("MEMBER"),
                               Size = log.Field<decimal>("BYTES")
                           };
            foreach (var log in redologs)
            {
                databaseStructureDataSet.LogFiles.AddLogFilesRow(log.Group, log.Member, log.Size);
            }
        }

        /// <summary>
        /// Fills the title by substituting the target's service and agent host into the $database$
        /// and $host$ slots. The date is the operation's end date in the current culture's short
        /// format.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var titleTemplate = new StringTemplate("Backup for $database$ on $host$");
            titleTemplate.SetAttribute("database", target.Database.SERVICE);
            titleTemplate.SetAttribute("host", target.Database.AGENT_HOST_NAME);
            title.Text = titleTemplate.ToString();
            date.Text = operation.END_DATE.ToShortDateString();
        }

        /// <summary>
        /// Unwraps the DataRowView returned by GetCurrentRow, and passes null through as null. Any
        /// other object type fails the cast.
        /// </summary>
        protected DataRow getRow(object o)
        {
            return o == null ? null : ((DataRowView) o).Row;
        }

        #region datafile
        /// <summary>
        /// Relies on print order: the group header resets it to zero, each detail row adds its
        /// file's size, and the group footer prints the sum. For example, files of 100 and 200
        /// bytes in one tablespace give 300.
        /// </summary>
        protected decimal tablespaceSizeRunningTotal;

        private void tablespacesGroupHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            tablespaceSizeRunningTotal = 0;
        }

        private void dataFilesDetail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The current row of the DataFiles band is the one being printed, which keeps the
            // label and the running total in step with the visible row.
            var dataFile = (DatabaseStructureDataSet.DataFilesRow) getRow(dataFilesReport.GetCurrentRow());
            dataFileSize.Text = Powder.Utilities.Utilities.ReadableFileSize(dataFile.Size);
            tablespaceSizeRunningTotal += dataFile.Size;
        }

        private void tablespacesGroupFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            dataFileTotalSize.Text = Powder.Utilities.Utilities.ReadableFileSize(tablespaceSizeRunningTotal);
        }
        #endregion

        #region redo log
        /// <summary>
        /// Every printed log row adds to this total and the report footer prints it. No handler
        /// here resets it, so it holds the sum over all log rows that have printed.
        /// </summary>
        protected decimal redoLogSizeRunningTotal;

        private void redoLogsDetail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var redoLog = (DatabaseStructureDataSet.LogFilesRow) getRow(redologsReport.GetCurrentRow());
            redoLogSize.Text = Powder.Utilities.Utilities.ReadableFileSize(redoLog.Size);
            redoLogSizeRunningTotal += redoLog.Size;
        }

        private void redoLogsReportFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            redoLogSizeTotal.Text = Powder.Utilities.Utilities.ReadableFileSize(redoLogSizeRunningTotal);
        }
        #endregion
    }
}
