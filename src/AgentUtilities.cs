using System.Net.Security;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;

using Safeguard.AgentSmithWebService;
using Safeguard.AutoUpdateWebService;

namespace Safeguard
{
  public class AgentUtilities
  {
    /// <summary>
    /// Guards the registration so that repeated factory calls add customCertificateValidation to
    /// the global callback only once.
    /// </summary>
    static bool callbackSet = false;

    /// <summary>
    /// Ignores the chain and policy errors and returns true only when the certificate subject
    /// exactly equals the fixed distinguished name.
    /// </summary>
    private static bool customCertificateValidation(object sender, X509Certificate cert, X509Chain chain,
                                                    SslPolicyErrors error)
    {
      return cert.Subject == "CN=agent.example, OU=Safeguard, O=Example Software Inc., L=Exampletown, S=Example, C=CA";
    }

    protected static void updateURL(SoapHttpClientProtocol protocol, string userName, string password, string serviceName, string hostName, int port)
    {
      if (!callbackSet)
      {
        ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
        callbackSet = true;
      }
      protocol.Credentials = new NetworkCredential(userName, password);
      protocol.Url = string.Format("https://{0}:{1}/{2}/{2}Port", hostName, port, serviceName);
    }

    public static AgentSmithWebService.AgentSmith NewAgent(string userName, string password, string hostName, int port)
    {
      AgentSmith agent = new AgentSmith();
      updateURL(agent, userName, password, "AgentSmith", hostName, port);
      return agent;
    }

    public static AutoUpdateWebService.AutoUpdate NewAutoUpdate(string userName, string password, string hostName, int port)
    {
      AutoUpdate autoUpdate = new AutoUpdate();
      updateURL(autoUpdate, userName, password, "AutoUpdate", hostName, port);
      return autoUpdate;
    }
  }
}
