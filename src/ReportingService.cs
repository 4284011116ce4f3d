using System;
using System.Linq;
using Quartz;
using Quartz.Impl;
using System.ServiceModel;
using System.ServiceModel.Description;
using Safeguard.WCF.Server;
using Safeguard.Datasets;
using System.Data.SqlClient;
using System.Net.Mail;
using System.IO;
using System.Threading.Tasks;
using BitFactory.Logging;
using Powder.Utilities;
namespace Safeguard
{
    /// <summary>
    /// This class provides the logic for a WCF service that can
    /// run jobs and a reporting job to upload job completion information
    /// 
    /// It is implemented in a way that can be used outside of Windows Services
    /// </summary>
    public class ReportingService 
    {
        /// <summary>
        /// Name of the job in the scheduler
        /// </summary>
        public const string DAILY_REPORT_JOB = "DAILY_REPORT_JOB";


        /// <summary>
        /// A log for the service
        /// </summary>
        public static Logger logger;

        /// <summary>
        /// A scheduler for batch jobs
        /// </summary>
        protected IScheduler scheduler;

        /// <summary>
        /// A host for our WCF service
        /// </summary>
        protected ServiceHost serviceHost;

        /// <summary>
        /// The actual WCF service
        /// </summary>
        protected SafeguardService service;



        /// <summary>
        /// Constructor for reporting service
        /// </summary>
        public ReportingService()
        {
            // Establish a logger
            if (logger == null)
            {
                // Create folder and log file for the log files
                string path = string.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Safeguard");
                // Each level is created before the next path is built, so the Safeguard folder
                // exists before its Logs subfolder is needed.
                Utilities.ConfirmDirectoryExists(path);
                path = string.Format("{0}\\{1}", path, "Logs");
                Utilities.ConfirmDirectoryExists(path);
                // The literal "{0}" survives this Format call because it sits inside an argument,
                // not the format string; the rolling logger fills it in later to name one file per
                // date.
                path = string.Format("{0}\\{1}", path, "ReportingService-{0}.log");
                logger = RollingFileLogger.NewRollingDateFileLogger(path);
            }

            // Create the WCF service
            service = new SafeguardService();
            // Completion events raised by the service come back here, so this class, not the
            // service, reaches the catalog.
            service.OnJobComplete += new SafeguardService.JobComplete(serviceOnJobComplete);
        }


        /// <summary>
        /// Start the reporting service
        /// - connect to the catalog
        /// - load the Reporting Preferences (host name, port)
        /// - Start the WCF service with the hostname and port
        /// 
        /// Note: this service is based upon the following approach:
        /// - http://www.codeproject.com/KB/dotnet/ServiceHostWCF.aspx
        /// </summary>
        public void Start()
        {
            // Start does nothing while a host is open, so a second call cannot open a second
            // listener on the same port.
            if (serviceHost == null)
            {
                // The catalog connection is only needed while starting: the finally block
                // disconnects it even when startup succeeds.
                Catalog catalog = new Catalog();
                try
                {
                    logger.LogInfo("Starting reporting service");

                    // Load the Reporting service preferences
                    ReportingServicePreferences prefs = ReportingServicePreferences.Load();

                    // Load the catalog details so we can start the scheduler
                    catalog.Connect(prefs.Login);
                    // Properties are read here, while the connection is open, because the
                    // scheduling step further down uses them after the host has been opened.
                    CatalogProperties catalogProperties = catalog.CatalogProperties;

                    // Host us 
                    string uri = string.Format("http://{0}:{1}/safeguard", prefs.HostName, prefs.Port);
                    // The host gets the existing service instance, so every call from a job goes
                    // to the one object that holds the OnJobComplete handler.
                    serviceHost = new ServiceHost(service, new Uri[]{new Uri(uri)});

                    // Open the service for business
                    serviceHost.Open();

                    // Setup the batch job scheduler
                    if (catalogProperties.ReportingOptions.DailyReport)
                    {
                        // Job name and group are the same constant, so scheduling a second time
                        // under one scheduler would clash with the existing job.
                        IJobDetail jobDetail = JobBuilder.Create<ReportJob>().WithIdentity(DAILY_REPORT_JOB, DAILY_REPORT_JOB).Build();
                        ITrigger trigger = TriggerBuilder.Create().WithIdentity(DAILY_REPORT_JOB, DAILY_REPORT_JOB).WithCronSchedule(catalogProperties.ReportingOptions.DailyCronString).Build();
                        // DefaultScheduler is shared across the process; the daily job is the only
                        // thing this class schedules on it.
                        scheduler = StdSchedulerFactory.GetDefaultScheduler().Result;
                        scheduler.ScheduleJob(jobDetail, trigger).Wait();
                        scheduler.Start().Wait();
                    }
                   
                    logger.LogInfo("Reporting service started");
                }
                catch (Exception e)
                {
                    logger.LogError(e);
                    // A host opened or half opened is aborted, so a later Start can try again.
                    // Rethrowing after logging lets the hosting process see that startup failed.
                    if (serviceHost != null) serviceHost.Abort();
                    serviceHost = null;
                    throw e;
                }
                finally
                {
                    catalog.Disconnect();
                }
            }
        }


        /// <summary>
        /// Stop the service
        /// </summary>
        public void Stop()
        {
            // Stop only acts after a successful Start has set the host, so calling it twice does
            // no harm.
            if (serviceHost != null)
            {
                try
                {
                    logger.LogInfo("Stopping reporting service");
                    serviceHost.Close();
                    serviceHost = null;

                    // The scheduler is null when daily reports are turned off, so it is only shut
                    // down if it was created.
                    if (scheduler != null)
                    {
                        scheduler.Shutdown().Wait();
                        scheduler = null;
                    }

                    logger.LogInfo("Reporting service stopped");
                }
                catch (Exception e)
                {
                    logger.LogError(e);
                    // The host is still set only when Close threw: it is aborted, and the
                    // scheduler is shut down all the same.
                    if (serviceHost != null)
                    {
                        serviceHost.Abort();
                        serviceHost = null;
                        if (scheduler != null)
                        {
                            scheduler.Shutdown().Wait();
                            scheduler = null;
                        }
                    }
                    throw e;
                }
            }


        }


        /// <summary>
        /// Trys to report on the completion of a job. Will get called from a seperate ADO context, thus the need to make a new database connection
        /// </summary>
        /// <param name="databaseUID"></param>
        protected void serviceOnJobComplete(string databaseUID)
        {
            // Load the catalog
            Catalog catalog = new Catalog();

            // Used in catch block below
            Target target = null;

            // Each completion opens its own connection, because the event can arrive on another
            // thread while other work is running.
            try
            {
                ReportingServicePreferences prefs = ReportingServicePreferences.Load();
                catalog.Connect(prefs.Login);

                // Target is assigned before the upload so that the catch block can name the
                // database when the upload fails.
                target = catalog.GetTarget(databaseUID);

                target.UploadCompletedJobs();

                // Disconnect from the catalog
                catalog.Disconnect();

                logger.LogInfo(string.Format("Reporting upload for database {1} on {2} ({0})", databaseUID, target.Database.SERVICE, target.Database.AGENT_HOST_NAME));
            }
            catch (Exception e)
            {
                // Target may be null if the lookup failed, so the message falls back to the uid
                // alone.
                if (target == null || target.Database == null)
                {
                    logger.LogError(string.Format("Reporting error for database uid: {0}, target info not available", databaseUID), e);
                }
                else
                {
                    logger.LogError(string.Format("Reporting error for database {1} on {2} ({0})", databaseUID, target.Database.SERVICE, target.Database.AGENT_HOST_NAME), e);
                }
            }
            // Ensure that we disconnect from the catalog
            finally
            {
                // Disconnect runs here as well as in the try block, so on success it is called
                // twice.
                catalog.Disconnect();
            }
        }
    }

    /// <summary>
    /// A job to perform the daily batch report
    /// </summary>
    [DisallowConcurrentExecution]
    public class ReportJob : IJob
    {
        /// <summary>
        /// Send the operations report for the last day
        /// </summary>
        /// <param name="context"></param>
        public Task Execute(IJobExecutionContext context)
        {
            Catalog catalog = new Catalog();
            try
            {
                // Errors are only logged and never rethrown, so a failed report does not stop the
                // scheduler; the next fire time still runs.
                ReportingService.logger.LogInfo("Sending operations report");

                // Load the catalog as we will need the email parameters to send the report
                ReportingServicePreferences prefs = ReportingServicePreferences.Load();
                catalog.Connect(prefs.Login);

                // The window covers the 24 hours before the job runs; a run at 06:00 covers 06:00
                // yesterday to 06:00 today.
                DateTime to = DateTime.Now;
                DateTime from = to.AddDays(-1);

                SummaryReport report = new SummaryReport();
                report.ReportOn(catalog, from, to);

                // First format as text
                MemoryStream textStream = new MemoryStream();
                report.ExportToText(textStream);
                // Rewind the stream so that reading for the body starts from the first byte of the
                // export.
                textStream.Position = 0;

                // And also as PDF
                MemoryStream pdfStream = new MemoryStream();
                report.ExportToPdf(pdfStream);
                // The attachment reads the PDF from the current position, so the stream must be
                // rewound first.
                pdfStream.Position = 0;
                    
                // Figure out who to send it to
                ReportingOptions options = catalog.CatalogProperties.ReportingOptions;

                // Create an email message from the information we have from the user
                MailMessage message = new MailMessage();
                message.From = new MailAddress(options.Sender);
                foreach (string recipient in options.Recipients)
                {
                    // Each address is parsed here, so a malformed recipient throws and no report
                    // is sent to anyone.
                    message.To.Add(new MailAddress(recipient));
                }
                message.Subject = "Safeguard Operations Report"; ;
                message.Body = Utilities.FromStream(textStream);
                message.Attachments.Add(new Attachment(pdfStream, "Safeguard.pdf"));

                // Now send it as a mail message
                catalog.CatalogProperties.MailServerSettings.Send(message);

                ReportingService.logger.LogInfo("Operations report sent");
            }
            catch (Exception e)
            {
                ReportingService.logger.LogError("Error sending operations report", e);
            }
            finally
            {
                catalog.Disconnect();
            }
            return Task.CompletedTask;
        }
    }
}
