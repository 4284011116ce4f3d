/*
 * Holds catalog-wide settings as XMLType subclasses: schema version, license, daily report
 * schedule, SMTP settings and ten tag slots. Each section is created with defaults, so a new
 * CatalogProperties has no null sections. MailServerSettings sends mail with its stored server and
 * credentials. ReportingOptions turns its time of day into a cron string, and License checks its
 * key against the encryption of its holder and count.
 */
using System;
using System.ServiceProcess;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Net;
using System.Net.Mail;
using Devart.Data.Oracle;
using Powder.Utilities;
using System.ServiceModel;
namespace Safeguard
{
    public class CatalogProperties : XMLType
    {
        public int SchemaVersion;
        public License License = new License();
        public ReportingOptions ReportingOptions = new ReportingOptions();
        public MailServerSettings MailServerSettings = new MailServerSettings();
        public Tags Tags = new Tags();
        public CatalogProperties() { }
    }

    public class MailServerSettings : XMLType
    {
        public string Server;
        public int Port = 25;
        public bool TLS = false;
        public bool AuthenticationRequired = false;
        public string UserName;
        public string Password;
        /// <summary>
        /// Credentials are attached only when authentication is required and Utilities.IsNull does
        /// not report the password as null. The stored password is decrypted just before use.
        /// </summary>
        public void Send(MailMessage message)
        {
            SmtpClient client = new SmtpClient(Server, Port);
            client.EnableSsl = TLS;
            if (AuthenticationRequired && !Utilities.IsNull(Password))
                client.Credentials = new NetworkCredential(UserName, Password.Decrypt());
            client.Send(message);
        }
        /// <summary>
        /// Entries that fail Utilities.IsValidEmailAddress are skipped, so the result can be
        /// shorter than the input or empty. A null array throws in the foreach.
        /// </summary>
        public static MailAddress[] Recipients(String[] recipients)
        {
            List<MailAddress> addresses = new List<MailAddress>();
            foreach (String recipient in recipients)
            {
                if (Utilities.IsValidEmailAddress(recipient))
                {
                    addresses.Add(new MailAddress(recipient));
                }
            }
            return addresses.ToArray();
        }
    }

    public class ReportingOptions : XMLType
    {
        public bool DailyReport = false;
        /// <summary>
        /// Defaults to midnight of the day the object is created. Only its hour and minute reach
        /// the cron string.
        /// </summary>
        public DateTime TimeOfDay = DateTime.Now.Date;
        public string Sender;
        public string[] Recipients = null;
        protected string CronString(String pattern)
        {
            return String.Format(pattern, TimeOfDay.Minute, TimeOfDay.Hour);
        }
        /// <summary>
        /// Fields run seconds, minutes, hours, then wildcards: a TimeOfDay of 14:30 gives "0 30 14
        /// * * ?".
        /// </summary>
        public string DailyCronString { get { return CronString("0 {0} {1} * * ?"); } }
    }

    public class Tags : XMLType
    {
        public Tag Tag1;
        public Tag Tag2;
        public Tag Tag3;
        public Tag Tag4;
        public Tag Tag5;
        public Tag Tag6;
        public Tag Tag7;
        public Tag Tag8;
        public Tag Tag9;
        public Tag Tag10;
    }

    public class Tag : XMLType
    {
        public string Name;
        public string[] Values;
    }

    public class License : XMLType
    {
        public string Key;
        public string To;
        public int Count;
        /// <summary>
        /// True only when Key equals CalculateKey's result. For example, To "Site" with Count 5
        /// must match the encryption of "Site5".
        /// </summary>
        public bool IsValid { get { return Key == CalculateKey(); } }
        public string CalculateKey()
        {
            return String.Format("{0}{1}", To, Count).Encrypt();
        }
    }

}
