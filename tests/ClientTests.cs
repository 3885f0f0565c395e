/*
 * Checks two failures the client reports without a server answering: an empty URL is refused as
 * E_INVALIDARG, and a URL on a loopback port where nothing listens gives E_HOST_UNREACHABLE.
 */
using System;
using System.Net;
using System.Net.Sockets;
using InsightUtils;
using WebServiceClient;
using Xunit;

namespace WebServiceClient.Tests
{
    public class ClientTests
    {
        // A localhost port where nothing listens.
        internal static int FreePort()
        {
            // Port 0 asks the system for any free loopback port; reading it back and then stopping
            // the listener leaves a port number that nothing holds.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void CheckoutWithEmptyUrlIsInvalidArgument()
        {
            IWebServiceClient client = new WebServiceClientClass();
            Assert.Equal(InsConstants.E_INVALIDARG, client.JCheckout(""));
        }

        [Fact]
        public void CheckoutWhereNothingListensIsUnreachable()
        {
            IWebServiceClient client = new WebServiceClientClass();
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JCheckout("http://localhost:" + FreePort() + "/site/Docs/a.txt"));
        }
    }
}
