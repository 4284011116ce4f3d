using System.ServiceModel;

namespace Safeguard.WCF.Server
{
    /// <summary>
    /// The contract an agent calls when a job on its host completes
    /// </summary>
    [ServiceContract(Name = "SafeguardService", Namespace = "http://safeguard/reporting")]
    public interface ISafeguardService
    {
        [OperationContract(Name = "JobComplete")]
        void JobComplete(string databaseUID);
    }

    /// <summary>
    /// The WCF service hosted by the reporting service; one instance is handed to ServiceHost
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SafeguardService : ISafeguardService
    {
        public delegate void JobComplete(string databaseUID);

        /// <summary>
        /// Raised when an agent reports a completed job for a database
        /// </summary>
        public event JobComplete OnJobComplete;

        void ISafeguardService.JobComplete(string databaseUID)
        {
            JobComplete handler = OnJobComplete;
            if (handler != null)
            {
                handler(databaseUID);
            }
        }
    }
}
