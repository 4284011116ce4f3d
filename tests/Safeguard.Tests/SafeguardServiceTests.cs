/*
 * Hosts a SafeguardService instance over basic HTTP on a free loopback port and calls JobComplete
 * on it through a WCF client channel. It then checks that the service's OnJobComplete event
 * received the same uid.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Safeguard.WCF.Server;
using Xunit;

public class SafeguardServiceTests
{
    [Fact]
    public void AgentJobCompleteCallRaisesOnJobComplete()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        // Port 0 lets the OS choose a free port, which is read back and released for the host to
        // bind.
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string uri = string.Format("http://localhost:{0}/safeguard", port);

        SafeguardService service = new SafeguardService();
        string received = null;
        service.OnJobComplete += uid => received = uid;
        // Mono's ServiceHost.Close leaves a completed TransactionScope on its thread, which breaks
        // later SQLite opens there, so the host lives on a thread of its own.
        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
            // Passing the instance makes the host serve this very object, so the handler attached
            // above sees the call.
            ServiceHost host = new ServiceHost(service, new Uri(uri));
            host.Open();
            try
            {
                ChannelFactory<ISafeguardService> factory = new ChannelFactory<ISafeguardService>(new BasicHttpBinding(), new EndpointAddress(uri));
                factory.CreateChannel().JobComplete("DB-UID-42");
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        });
        thread.Start();
        thread.Join();
        // Join waits for the call and for the host to close, so received is read only after the
        // host thread has finished.
        Assert.Equal("DB-UID-42", received);
    }
}
