// Stands in for the agent's update service: a separate program on each database host that Safeguard
// reaches through this SOAP proxy to bring the agent up to date. The stand-in agent is the code of
// AgentSmith.cs on this machine, which is always the current one, so there is nothing to fetch.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Safeguard.AutoUpdateWebService
{
    // Mono's SoapHttpClientProtocol wants the binding attribute on a proxy class.
    [WebServiceBinding(Name = "AutoUpdatePortBinding", Namespace = "http://safeguard/agent")]
    public class AutoUpdate : SoapHttpClientProtocol
    {
        /// <summary>The product whose agent is updated.</summary>
        public const string safeguard = "safeguard";

        public void UpdateAgent(string product)
        {
            if (product != safeguard) throw new ArgumentException("Unknown product " + product);
        }
    }
}
