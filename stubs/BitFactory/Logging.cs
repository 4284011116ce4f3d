// Stand-in for BitFactory.Logging (RollingFileLogger / Logger): appends timestamped lines to a log
// file whose name is the logger's pattern with today's date (yyyy-MM-dd) put in place of {0}.
using System;
using System.IO;

namespace BitFactory.Logging
{
    public class Logger
    {
        readonly Func<string> path;
        readonly object gate = new object();

        protected Logger(Func<string> path) { this.path = path; }

        public void LogInfo(string message) { Log("INFO", message, null); }
        public void LogError(string message) { Log("ERROR", message, null); }
        public void LogError(Exception e) { Log("ERROR", e.Message, e); }
        public void LogError(string message, Exception e) { Log("ERROR", message, e); }

        protected void Log(string severity, string message, Exception e)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, severity, message,
                e == null ? "" : Environment.NewLine + e);
            lock (gate)
            {
                string file = path();
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.AppendAllText(file, line + Environment.NewLine);
            }
        }
    }

    public class RollingFileLogger : Logger
    {
        RollingFileLogger(Func<string> path) : base(path) { }

        /// <summary>A logger that starts a new file each day: {0} in the pattern is the date.</summary>
        public static RollingFileLogger NewRollingDateFileLogger(string pattern)
        {
            return new RollingFileLogger(() => string.Format(pattern, DateTime.Today.ToString("yyyy-MM-dd")));
        }
    }
}
