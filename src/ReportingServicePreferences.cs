/*
 * Holds the host, port and login for the reporting service and persists them as XML in a Safeguard
 * folder under the machine-wide application data directory. Load falls back to defaults when the
 * file is missing or cannot be read or parsed, and Save creates the folder before writing.
 */
using System;
using Powder.Utilities;
using System.IO;

namespace Safeguard
{
    public class ReportingServicePreferences : XMLType
    {
        public static string PreferencesDirectory
        {
            get { return string.Format("{0}\\Safeguard", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)); }
        }

        public static string PreferencesFileName
        {
            get { return string.Format("{0}\\ReportingServicePreferences.xml", PreferencesDirectory); }
        }

        public string HostName = Environment.MachineName;
        public int Port = 40005;
        public Login Login;

        public void Save()
        {
            Utilities.ConfirmDirectoryExists(PreferencesDirectory);
            File.WriteAllText(PreferencesFileName, ToXML());
        }

        public static ReportingServicePreferences Load()
        {
            if (File.Exists(PreferencesFileName))
            {
                try
                {
                    string data = File.ReadAllText(PreferencesFileName);
                    return (ReportingServicePreferences)data.ToXMLType(typeof(ReportingServicePreferences));
                }
                catch (Exception)
                {
                }
            }
            // Defaults are this machine's name, port 40005 and a null Login.
            return new ReportingServicePreferences();
        }
    }
}
