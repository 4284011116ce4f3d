/*
 * Keeps per-user settings, chiefly a Logins collection, as an XML file in a Safeguard folder under
 * the local application data folder. LoadPreferences reads and deserializes that file. It falls
 * back to a new, empty Preferences if the file is missing or if any read or parse error occurs.
 * Save serializes the instance and overwrites the file.
 */
using System;
using Powder.Utilities;
using System.IO;

namespace Safeguard
{
    public class Preferences:XMLType
    {
        public Preferences() {}

        public static string PreferencesDirectory
        {
            get
            {
                return string.Format("{0}\\Safeguard", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            }
        }

        public static string PreferencesFileName
        {
            get
            {
                return string.Format("{0}\\Preferences.xml", PreferencesDirectory);
            }
        }

        public static Preferences LoadPreferences()
        {
            if (File.Exists(PreferencesFileName))
            {
                try
                {
                    string contents = File.ReadAllText(PreferencesFileName);
                    return (Preferences)contents.ToXMLType(typeof(Preferences));
                }
                catch (Exception)
                {
                }
            }

            return new Preferences();
        }

        public void Save()
        {
            // File.WriteAllText does not create missing folders, so the directory is confirmed
            // before writing.
            Utilities.ConfirmDirectoryExists(PreferencesDirectory);

            File.WriteAllText(PreferencesFileName, this.ToXML());
        }

        public Logins Logins = new Logins();
    }
}
