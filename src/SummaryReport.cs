/*
 * Renders a DevExpress report of operations, grouped first by START_DATE and then by DESCRIPTION,
 * with one detail row per operation sorted by start time. Each ReportOn overload fetches a summary
 * table, for one database target or for a whole catalog, and passes it to reportOn. reportOn loads
 * the dataset and fills the header labels, so it must run before printing. During printing,
 * BeforePrint handlers fill labels from the current row, and the date header, detail rows and date
 * footer share the running byte totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using Safeguard.Datasets;
using Powder.Utilities;

namespace Safeguard
{
  public class SummaryReport : XtraReport
  {
    private IContainer components;

    private DetailBand Detail;
    private XRLabel lblLogValue;
    private XRLabel lblDataValue;
    private XRControlStyle labelStyle;
    private XRControlStyle sectionHeaderStyle;
    private XRControlStyle rightStyle;
    private XRControlStyle fieldStyle;
    private ReportHeaderBand ReportHeader;
    private XRLabel lblReportEndValue;
    private XRLabel lblReportEnd;
    private XRLabel lblReportBeginValue;
    private XRLabel lblReportBegin;
    private XRLabel title;
    private XRPictureBox pbLogo;
    private XRLabel lblEndedValue;
    private XRLabel lblStartedValue;
    private XRLabel lblErrorValue;
    private GroupHeaderBand OperationGroupHeader;
    private XRLabel lblError;
    private XRLabel lblLog;
    private XRLabel lblData;
    private XRLabel lblEnded;
    private XRLabel lblStarted;
    private XRLabel lblOperationValue;
    private XRLabel lblService;
    private XRLabel lblServiceValue;
    private XRLabel lblHostValue;
    private XRLabel lblHost;

    /// <summary>
    /// Keeps the requested range; start is also the fallback date for a date header that has no
    /// current row.
    /// </summary>
    protected DateTime start;
    protected DateTime end;
    private GroupFooterBand OperationsGroupFooter;
    private SummaryReportsDataset queries;
    private GroupHeaderBand DateGroupHeader;
    private GroupFooterBand DateGroupFooter;
    /// <summary>
    /// Per-date byte sums: DateGroupHeader_BeforePrint resets them, each detail row adds to them,
    /// and DateGroupFooter_BeforePrint prints them, so they rely on that band order.
    /// </summary>
    protected decimal runningDataTotal;
    protected decimal runningLogsTotal;

    private XRLabel lblOperationsTotal;
    private XRLabel lblTotalOperationsValue;
    private XRLabel dateLogsTotal;
    private XRLabel xrLabel2;
    private XRLabel dateDataTotal;
    private XRLabel xrLabel4;
    private XRLabel xrLabel3;
    private XRLabel xrLabel1;
    private XRLabel xrLabel5;
    private XRLine xrLine3;
    private XRLine xrLine2;
    private XRLine xrLine1;
    private XRLabel dateHeader;
    private XRControlStyle summaryStyle;
    private XRLabel xrLabel7;
    private XRLabel xrLabel6;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryReport));
      DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
      this.lblDataValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblLogValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblStartedValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblEndedValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblErrorValue = new DevExpress.XtraReports.UI.XRLabel();
      this.labelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
      this.sectionHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
      this.rightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
      this.fieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
      this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
      this.lblService = new DevExpress.XtraReports.UI.XRLabel();
      this.lblServiceValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblHostValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblHost = new DevExpress.XtraReports.UI.XRLabel();
      this.lblReportEndValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblReportEnd = new DevExpress.XtraReports.UI.XRLabel();
      this.lblReportBeginValue = new DevExpress.XtraReports.UI.XRLabel();
      this.lblReportBegin = new DevExpress.XtraReports.UI.XRLabel();
      this.title = new DevExpress.XtraReports.UI.XRLabel();
      this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
      this.OperationGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      this.lblStarted = new DevExpress.XtraReports.UI.XRLabel();
      this.lblError = new DevExpress.XtraReports.UI.XRLabel();
      this.lblLog = new DevExpress.XtraReports.UI.XRLabel();
      this.lblData = new DevExpress.XtraReports.UI.XRLabel();
      this.lblEnded = new DevExpress.XtraReports.UI.XRLabel();
      this.lblOperationValue = new DevExpress.XtraReports.UI.XRLabel();
      this.OperationsGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
      this.queries = new Safeguard.Datasets.SummaryReportsDataset();
      this.DateGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.dateHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.DateGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
      this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      this.dateLogsTotal = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
      this.dateDataTotal = new DevExpress.XtraReports.UI.XRLabel();
      this.lblOperationsTotal = new DevExpress.XtraReports.UI.XRLabel();
      this.lblTotalOperationsValue = new DevExpress.XtraReports.UI.XRLabel();
      this.summaryStyle = new DevExpress.XtraReports.UI.XRControlStyle();
      ((System.ComponentModel.ISupportInitialize)(this.queries)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel4,
            this.lblDataValue,
            this.lblLogValue,
            this.lblStartedValue,
            this.lblEndedValue,
            this.lblErrorValue});
      this.Detail.Height = 19;
      this.Detail.Name = "Detail";
      this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("START_TIME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
      this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
      // 
      // xrLabel5
      // 
      this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.SERVICE")});
      this.xrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.xrLabel5.Location = new System.Drawing.Point(150, 0);
      this.xrLabel5.Name = "xrLabel5";
      this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel5.Size = new System.Drawing.Size(92, 17);
      this.xrLabel5.StyleName = "fieldStyle";
      this.xrLabel5.Text = "xrLabel5";
      this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel4
      // 
      this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.AGENT_HOST_NAME")});
      this.xrLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.xrLabel4.Location = new System.Drawing.Point(25, 0);
      this.xrLabel4.Name = "xrLabel4";
      this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel4.Size = new System.Drawing.Size(117, 17);
      this.xrLabel4.StyleName = "fieldStyle";
      this.xrLabel4.Text = "xrLabel4";
      this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblDataValue
      // 
      this.lblDataValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblDataValue.Location = new System.Drawing.Point(400, 0);
      this.lblDataValue.Name = "lblDataValue";
      this.lblDataValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblDataValue.Size = new System.Drawing.Size(67, 16);
      this.lblDataValue.StyleName = "fieldStyle";
      this.lblDataValue.Text = "lblDataValue";
      this.lblDataValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblLogValue
      // 
      this.lblLogValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblLogValue.Location = new System.Drawing.Point(475, 0);
      this.lblLogValue.Name = "lblLogValue";
      this.lblLogValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblLogValue.Size = new System.Drawing.Size(67, 16);
      this.lblLogValue.StyleName = "fieldStyle";
      this.lblLogValue.Text = "lblLogValue";
      this.lblLogValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblStartedValue
      // 
      this.lblStartedValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.START_TIME", "{0:HH:mm}")});
      this.lblStartedValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblStartedValue.Location = new System.Drawing.Point(250, 0);
      this.lblStartedValue.Name = "lblStartedValue";
      this.lblStartedValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblStartedValue.Size = new System.Drawing.Size(67, 16);
      this.lblStartedValue.StyleName = "fieldStyle";
      this.lblStartedValue.Text = "lblStartedValue";
      this.lblStartedValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblEndedValue
      // 
      this.lblEndedValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.END_TIME", "{0:HH:mm}")});
      this.lblEndedValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblEndedValue.Location = new System.Drawing.Point(325, 0);
      this.lblEndedValue.Name = "lblEndedValue";
      this.lblEndedValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblEndedValue.Size = new System.Drawing.Size(67, 16);
      this.lblEndedValue.StyleName = "fieldStyle";
      this.lblEndedValue.Text = "lblEndedValue";
      this.lblEndedValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblErrorValue
      // 
      this.lblErrorValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblErrorValue.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblErrorValue.Location = new System.Drawing.Point(550, 0);
      this.lblErrorValue.Name = "lblErrorValue";
      this.lblErrorValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblErrorValue.Size = new System.Drawing.Size(92, 16);
      this.lblErrorValue.Text = "lblErrorValue";
      this.lblErrorValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // labelStyle
      // 
      this.labelStyle.BackColor = System.Drawing.Color.Transparent;
      this.labelStyle.BorderColor = System.Drawing.SystemColors.ControlText;
      this.labelStyle.BorderWidth = 1F;
      this.labelStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.labelStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelStyle.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelStyle.Name = "labelStyle";
      // 
      // sectionHeaderStyle
      // 
      this.sectionHeaderStyle.BackColor = System.Drawing.Color.SteelBlue;
      this.sectionHeaderStyle.BorderColor = System.Drawing.SystemColors.AppWorkspace;
      this.sectionHeaderStyle.BorderWidth = 1F;
      this.sectionHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.sectionHeaderStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sectionHeaderStyle.ForeColor = System.Drawing.Color.White;
      this.sectionHeaderStyle.Name = "sectionHeaderStyle";
      this.sectionHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // rightStyle
      // 
      this.rightStyle.BackColor = System.Drawing.Color.Transparent;
      this.rightStyle.BorderColor = System.Drawing.SystemColors.ControlText;
      this.rightStyle.BorderWidth = 1F;
      this.rightStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.rightStyle.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.rightStyle.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rightStyle.Name = "rightStyle";
      this.rightStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // fieldStyle
      // 
      this.fieldStyle.BorderColor = System.Drawing.SystemColors.ControlText;
      this.fieldStyle.BorderWidth = 1F;
      this.fieldStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
      this.fieldStyle.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.fieldStyle.ForeColor = System.Drawing.SystemColors.ControlText;
      this.fieldStyle.Name = "fieldStyle";
      this.fieldStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // ReportHeader
      // 
      this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLabel6,
            this.lblService,
            this.lblServiceValue,
            this.lblHostValue,
            this.lblHost,
            this.lblReportEndValue,
            this.lblReportEnd,
            this.lblReportBeginValue,
            this.lblReportBegin,
            this.title,
            this.pbLogo});
      this.ReportHeader.Height = 131;
      this.ReportHeader.Name = "ReportHeader";
      this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel7
      // 
      this.xrLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.xrLabel7.Location = new System.Drawing.Point(317, 100);
      this.xrLabel7.Name = "xrLabel7";
      this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel7.Size = new System.Drawing.Size(125, 17);
      this.xrLabel7.Text = "lblReportEndValue";
      this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel6
      // 
      this.xrLabel6.BackColor = System.Drawing.Color.Transparent;
      this.xrLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.xrLabel6.Location = new System.Drawing.Point(242, 100);
      this.xrLabel6.Name = "xrLabel6";
      this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel6.Size = new System.Drawing.Size(75, 17);
      this.xrLabel6.Text = "Operations:";
      this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // lblService
      // 
      this.lblService.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.lblService.Location = new System.Drawing.Point(450, 83);
      this.lblService.Name = "lblService";
      this.lblService.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblService.Size = new System.Drawing.Size(67, 17);
      this.lblService.Text = "Service:";
      this.lblService.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // lblServiceValue
      // 
      this.lblServiceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.SERVICE")});
      this.lblServiceValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblServiceValue.Location = new System.Drawing.Point(517, 83);
      this.lblServiceValue.Name = "lblServiceValue";
      this.lblServiceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblServiceValue.Size = new System.Drawing.Size(125, 17);
      this.lblServiceValue.StylePriority.UseFont = false;
      this.lblServiceValue.Text = "lblServiceValue";
      this.lblServiceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblHostValue
      // 
      this.lblHostValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.AGENT_HOST_NAME")});
      this.lblHostValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblHostValue.Location = new System.Drawing.Point(517, 67);
      this.lblHostValue.Name = "lblHostValue";
      this.lblHostValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblHostValue.Size = new System.Drawing.Size(125, 17);
      this.lblHostValue.StylePriority.UseFont = false;
      this.lblHostValue.Text = "lblHostValue";
      this.lblHostValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblHost
      // 
      this.lblHost.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.lblHost.Location = new System.Drawing.Point(450, 67);
      this.lblHost.Name = "lblHost";
      this.lblHost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblHost.Size = new System.Drawing.Size(67, 17);
      this.lblHost.Text = "Host:";
      this.lblHost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // lblReportEndValue
      // 
      this.lblReportEndValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblReportEndValue.Location = new System.Drawing.Point(317, 83);
      this.lblReportEndValue.Name = "lblReportEndValue";
      this.lblReportEndValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblReportEndValue.Size = new System.Drawing.Size(125, 17);
      this.lblReportEndValue.Text = "lblReportEndValue";
      this.lblReportEndValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblReportEnd
      // 
      this.lblReportEnd.BackColor = System.Drawing.Color.Transparent;
      this.lblReportEnd.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.lblReportEnd.Location = new System.Drawing.Point(258, 83);
      this.lblReportEnd.Name = "lblReportEnd";
      this.lblReportEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblReportEnd.Size = new System.Drawing.Size(58, 17);
      this.lblReportEnd.Text = "Ending:";
      this.lblReportEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // lblReportBeginValue
      // 
      this.lblReportBeginValue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblReportBeginValue.Location = new System.Drawing.Point(317, 67);
      this.lblReportBeginValue.Name = "lblReportBeginValue";
      this.lblReportBeginValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblReportBeginValue.Size = new System.Drawing.Size(125, 17);
      this.lblReportBeginValue.Text = "lblReportBeginValue";
      this.lblReportBeginValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblReportBegin
      // 
      this.lblReportBegin.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.lblReportBegin.Location = new System.Drawing.Point(250, 67);
      this.lblReportBegin.Name = "lblReportBegin";
      this.lblReportBegin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblReportBegin.Size = new System.Drawing.Size(67, 17);
      this.lblReportBegin.Text = "Starting:";
      this.lblReportBegin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // title
      // 
      this.title.Font = new System.Drawing.Font("Tahoma", 24F);
      this.title.ForeColor = System.Drawing.Color.DarkGray;
      this.title.Location = new System.Drawing.Point(208, 17);
      this.title.Name = "title";
      this.title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.title.Size = new System.Drawing.Size(442, 42);
      this.title.Text = "Database Summary Report";
      this.title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // pbLogo
      // 
      this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
      this.pbLogo.Location = new System.Drawing.Point(33, 8);
      this.pbLogo.Name = "pbLogo";
      this.pbLogo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.pbLogo.Size = new System.Drawing.Size(174, 123);
      this.pbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
      // 
      // OperationGroupHeader
      // 
      this.OperationGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel1,
            this.lblStarted,
            this.lblError,
            this.lblLog,
            this.lblData,
            this.lblEnded,
            this.lblOperationValue});
      this.OperationGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DESCRIPTION", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
      this.OperationGroupHeader.Height = 56;
      this.OperationGroupHeader.Name = "OperationGroupHeader";
      this.OperationGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.OperationGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.OperationGroupHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OperationGroupHeader_BeforePrint);
      // 
      // xrLabel3
      // 
      this.xrLabel3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.xrLabel3.Location = new System.Drawing.Point(150, 33);
      this.xrLabel3.Name = "xrLabel3";
      this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel3.Size = new System.Drawing.Size(92, 16);
      this.xrLabel3.StyleName = "labelStyle";
      this.xrLabel3.Text = "Service";
      this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel1
      // 
      this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.xrLabel1.Location = new System.Drawing.Point(25, 33);
      this.xrLabel1.Name = "xrLabel1";
      this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel1.Size = new System.Drawing.Size(117, 16);
      this.xrLabel1.StyleName = "labelStyle";
      this.xrLabel1.Text = "Host";
      this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblStarted
      // 
      this.lblStarted.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblStarted.Location = new System.Drawing.Point(250, 33);
      this.lblStarted.Name = "lblStarted";
      this.lblStarted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblStarted.Size = new System.Drawing.Size(67, 16);
      this.lblStarted.StyleName = "labelStyle";
      this.lblStarted.Text = "Started";
      this.lblStarted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblError
      // 
      this.lblError.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblError.Location = new System.Drawing.Point(550, 33);
      this.lblError.Name = "lblError";
      this.lblError.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblError.Size = new System.Drawing.Size(92, 16);
      this.lblError.StyleName = "labelStyle";
      this.lblError.Text = "Status";
      this.lblError.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblLog
      // 
      this.lblLog.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblLog.Location = new System.Drawing.Point(475, 33);
      this.lblLog.Name = "lblLog";
      this.lblLog.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblLog.Size = new System.Drawing.Size(67, 16);
      this.lblLog.StyleName = "labelStyle";
      this.lblLog.Text = "Logs";
      this.lblLog.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblData
      // 
      this.lblData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblData.Location = new System.Drawing.Point(400, 33);
      this.lblData.Name = "lblData";
      this.lblData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblData.Size = new System.Drawing.Size(67, 16);
      this.lblData.StyleName = "labelStyle";
      this.lblData.Text = "Data";
      this.lblData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblEnded
      // 
      this.lblEnded.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblEnded.Location = new System.Drawing.Point(325, 33);
      this.lblEnded.Name = "lblEnded";
      this.lblEnded.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblEnded.Size = new System.Drawing.Size(67, 16);
      this.lblEnded.StyleName = "labelStyle";
      this.lblEnded.Text = "Finished";
      this.lblEnded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // lblOperationValue
      // 
      this.lblOperationValue.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblOperationValue.Location = new System.Drawing.Point(17, 8);
      this.lblOperationValue.Name = "lblOperationValue";
      this.lblOperationValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblOperationValue.Size = new System.Drawing.Size(625, 16);
      this.lblOperationValue.StyleName = "summaryStyle";
      this.lblOperationValue.Text = "lblOperation";
      this.lblOperationValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // OperationsGroupFooter
      // 
      this.OperationsGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
      this.OperationsGroupFooter.Height = 24;
      this.OperationsGroupFooter.Name = "OperationsGroupFooter";
      this.OperationsGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.OperationsGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLine1
      // 
      this.xrLine1.ForeColor = System.Drawing.Color.SteelBlue;
      this.xrLine1.Location = new System.Drawing.Point(33, 8);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.xrLine1.Size = new System.Drawing.Size(583, 9);
      // 
      // queries
      // 
      this.queries.DataSetName = "SummaryReportsDataset";
      this.queries.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // DateGroupHeader
      // 
      this.DateGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.dateHeader});
      this.DateGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("START_DATE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
      this.DateGroupHeader.Height = 33;
      this.DateGroupHeader.Level = 1;
      this.DateGroupHeader.Name = "DateGroupHeader";
      this.DateGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.DateGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.DateGroupHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DateGroupHeader_BeforePrint);
      // 
      // dateHeader
      // 
      this.dateHeader.Location = new System.Drawing.Point(8, 8);
      this.dateHeader.Name = "dateHeader";
      this.dateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.dateHeader.Size = new System.Drawing.Size(633, 25);
      this.dateHeader.StyleName = "sectionHeaderStyle";
      this.dateHeader.Text = "Date: ";
      this.dateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // DateGroupFooter
      // 
      this.DateGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.dateLogsTotal,
            this.xrLabel2,
            this.dateDataTotal,
            this.lblOperationsTotal,
            this.lblTotalOperationsValue});
      this.DateGroupFooter.Height = 85;
      this.DateGroupFooter.Level = 1;
      this.DateGroupFooter.Name = "DateGroupFooter";
      this.DateGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      this.DateGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      this.DateGroupFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DateGroupFooter_BeforePrint);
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
      // dateLogsTotal
      // 
      this.dateLogsTotal.Font = new System.Drawing.Font("Tahoma", 8F);
      this.dateLogsTotal.Location = new System.Drawing.Point(475, 8);
      this.dateLogsTotal.Name = "dateLogsTotal";
      this.dateLogsTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.dateLogsTotal.Size = new System.Drawing.Size(67, 17);
      this.dateLogsTotal.StyleName = "fieldStyle";
      this.dateLogsTotal.Text = "Logs Total";
      this.dateLogsTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel2
      // 
      this.xrLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.xrLabel2.Location = new System.Drawing.Point(308, 8);
      this.xrLabel2.Name = "xrLabel2";
      this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel2.Size = new System.Drawing.Size(92, 17);
      this.xrLabel2.Text = "Backed Up:";
      this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // dateDataTotal
      // 
      this.dateDataTotal.Font = new System.Drawing.Font("Tahoma", 8F);
      this.dateDataTotal.Location = new System.Drawing.Point(400, 8);
      this.dateDataTotal.Name = "dateDataTotal";
      this.dateDataTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.dateDataTotal.Size = new System.Drawing.Size(67, 17);
      this.dateDataTotal.StyleName = "fieldStyle";
      this.dateDataTotal.Text = "Data Total";
      this.dateDataTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // lblOperationsTotal
      // 
      this.lblOperationsTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.lblOperationsTotal.Location = new System.Drawing.Point(42, 8);
      this.lblOperationsTotal.Name = "lblOperationsTotal";
      this.lblOperationsTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblOperationsTotal.Size = new System.Drawing.Size(142, 17);
      this.lblOperationsTotal.Text = "Count of Operations:";
      this.lblOperationsTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // lblTotalOperationsValue
      // 
      this.lblTotalOperationsValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportSummary.OPERATION")});
      this.lblTotalOperationsValue.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblTotalOperationsValue.Location = new System.Drawing.Point(183, 8);
      this.lblTotalOperationsValue.Name = "lblTotalOperationsValue";
      this.lblTotalOperationsValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblTotalOperationsValue.Size = new System.Drawing.Size(75, 17);
      this.lblTotalOperationsValue.StyleName = "fieldStyle";
      xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
      xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
      this.lblTotalOperationsValue.Summary = xrSummary1;
      this.lblTotalOperationsValue.Text = "Date Count";
      this.lblTotalOperationsValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // summaryStyle
      // 
      this.summaryStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
      this.summaryStyle.Name = "summaryStyle";
      this.summaryStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      // 
      // SummaryReport
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.OperationGroupHeader,
            this.OperationsGroupFooter,
            this.DateGroupHeader,
            this.DateGroupFooter});
      this.DataMember = "ReportSummary";
      this.DataSource = this.queries;
      this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.labelStyle,
            this.sectionHeaderStyle,
            this.rightStyle,
            this.fieldStyle,
            this.summaryStyle});
      this.Version = "8.1";
      ((System.ComponentModel.ISupportInitialize)(this.queries)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
  
    #endregion

    public SummaryReport() {
      InitializeComponent();
    }

    public void ReportOn(Target target, DateTime start, DateTime end) {
      // Restricts the summary to the target's DATABASE_UID, and the host and service labels stay
      // visible.
      reportOn(target.Catalog.NewSummaryTableAdapter().GetDatabaseSummary(start, end, target.Database.DATABASE_UID), start, end);
    }

    public void ReportOn(Catalog catalog, DateTime start, DateTime end) {
      reportOn(catalog.NewSummaryTableAdapter().GetCatalogSummary(start, end), start, end);
      // Runs after reportOn, so it overrides the header it set up: the host and service header
      // labels are hidden and the title is replaced.
      lblHost.Visible = false; lblHostValue.Visible = false;
      lblService.Visible = false; lblServiceValue.Visible = false;
      title.Text = "Catalog Summary Report";
    }

    protected void reportOn(Catalog.SummaryDataTable summary, DateTime start, DateTime end) {
      this.start = start;
      this.end = end;
      queries.ReportOn(summary);
      lblReportBeginValue.Text = start.ToShortDateString();
      lblReportEndValue.Text = end.ToShortDateString();
      // Counts every row loaded for the whole range, unlike lblTotalOperationsValue, which counts
      // within one date group.
      xrLabel7.Text = queries.ReportSummary.Rows.Count.ToString();
    }

    protected DataRow getRow(object o) {
      // Bound rows arrive as DataRowView; a null input returns null so callers can detect that
      // there is no current row.
      return (o == null) ? null : ((DataRowView)o).Row;
    }

    private void DateGroupHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      SummaryReportsDataset.ReportSummaryRow summaryRow = (SummaryReportsDataset.ReportSummaryRow)getRow(GetCurrentRow());
      // Without a current row, the header shows the range's start date instead.
      DateTime date = (summaryRow == null) ? start : summaryRow.START_DATE;
      dateHeader.Text = "Date: " + date.ToShortDateString();
      runningDataTotal = 0;
      runningLogsTotal = 0;
    }
    private void OperationGroupHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      SummaryReportsDataset.ReportSummaryRow summaryRow = (SummaryReportsDataset.ReportSummaryRow)getRow(GetCurrentRow());
      // Every row in this group shares the DESCRIPTION the group is keyed on, so the current row
      // supplies the group's label.
      lblOperationValue.Text = summaryRow.DESCRIPTION;
    }
    private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      SummaryReportsDataset.ReportSummaryRow summaryRow
        = (SummaryReportsDataset.ReportSummaryRow)getRow(GetCurrentRow());
      if (summaryRow != null) {
        lblDataValue.Text = Utilities.ReadableFileSize(summaryRow.DATA_BYTES);
        lblLogValue.Text = Utilities.ReadableFileSize(summaryRow.LOG_BYTES);

        // Only a return code of 0 shows "Succeeded" in green; any other value, such as 1 or -1,
        // shows "Failed" in red. ForeColor is set in both branches because the same label prints
        // for every row.
        int returnCode = (int)summaryRow.RETURN_CODE;
        switch (returnCode) {
          case 0:
            lblErrorValue.ForeColor = System.Drawing.Color.Green;
            lblErrorValue.Text = "Succeeded";
            break;
          default:
            lblErrorValue.ForeColor = System.Drawing.Color.Red;
            lblErrorValue.Text = "Failed";
            break;
        }
        // For example, rows with 1024 and 2048 data bytes on one date leave runningDataTotal at
        // 3072 for that date's footer.
        runningDataTotal += summaryRow.DATA_BYTES;
        runningLogsTotal += summaryRow.LOG_BYTES;
      } else {
        // Clears the per-row labels so values from the previous row do not print again.
        lblDataValue.Text = null; lblLogValue.Text = null; lblErrorValue.Text = null;
      }
    }
    private void DateGroupFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
      // Covers only the detail rows printed since the last date header reset the totals.
      dateDataTotal.Text = Powder.Utilities.Utilities.ReadableFileSize(runningDataTotal);
      dateLogsTotal.Text = Powder.Utilities.Utilities.ReadableFileSize(runningLogsTotal);
    }
  }
}
