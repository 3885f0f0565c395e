/*
 * Checks the client's full-text index calls up to the point where they would reach SQL Server. One
 * test writes no per-port info file and expects the not-installed code. One writes that file,
 * naming a database server on an unused port, and expects the unreachable-host code. One calls
 * each SQL method directly against an unused port and checks the returned code, a non-empty
 * message and empty outputs.
 */
using System.IO;
using InsightUtils;
using Xunit;

namespace WebServiceClient.Tests
{
    // Full-text indexing on SQL Server: the server can't run here, so these cover what runs before it.
    public class SqlServerTests
    {
        /// <summary>
        /// The code the client returns when no info file exists for the site's port, compared as
        /// this exact value.
        /// </summary>
        const int E_NOTINSTALLED = -2147220716;

        [Fact]
        public void FullTextIndexWithoutInfoFileIsNotInstalled()
        {
            IWebServiceClient client = new WebServiceClientClass();
            string error;
            // No info file exists for this fresh port, so the call stops before any connection and
            // leaves the error message empty.
            Assert.Equal(E_NOTINSTALLED, client.JCreateFullTextIndexForWSS3("http://localhost:" + ClientTests.FreePort(), out error));
            Assert.Equal("", error);
        }

        [Fact]
        public void FullTextIndexReadsInfoFileAndMapsConnectionFailure()
        {
            int port = ClientTests.FreePort();
            // On this machine the Windows path of the client is a file name in the working directory.
            FileInfo info = new FileInfo(@"C:\\InsightData\\InsightInfo_" + port + ".xml");
            // The Server value uses SQL Server's host,port form with a second free port, so the
            // connection attempt fails and is reported as an unreachable host.
            File.WriteAllText(info.FullName, "<InsightInfo><ContentDatabase Server=\"127.0.0.1," + ClientTests.FreePort() + "\" Name=\"WSS_Content\" /></InsightInfo>");
            try
            {
                IWebServiceClient client = new WebServiceClientClass();
                string error;
                Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JCreateFullTextIndexForWSS3("http://localhost:" + port, out error));
                Assert.NotEqual("", error);
            }
            finally
            {
                // Deleting in finally removes the file even when an assertion fails.
                info.Delete();
            }
        }

        [Fact]
        public void SqlMethodsMapConnectionFailureAndLeaveOutputsEmpty()
        {
            string server = "127.0.0.1," + ClientTests.FreePort();
            IWebServiceClient client = new WebServiceClientClass();
            string error, instance, service, filter;
            // Passed by ref, so starting at 0 lets the test see that a failed connection leaves it
            // unchanged.
            int count = 0;

            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JEnableFullTextIndexForWSS3(server, "WSS_Content", out error, 0));
            Assert.NotEqual("", error);
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JRemoveOrRestoreFullTextIndex(server, "WSS_Content", out error, 0, 1));
            Assert.NotEqual("", error);
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JGetInsightFullTextCatalogItemCount(server, "WSS_Content", ref count, out error));
            Assert.NotEqual("", error);
            Assert.Equal(0, count);
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JGetInstanceAndServiceNameForSQLServer(server, out instance, out service, out error));
            Assert.NotEqual("", error);
            Assert.Equal("", instance);
            Assert.Equal("", service);
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JGetSEFilterEntryFromSQLServer(server, out filter, out error));
            Assert.NotEqual("", error);
            Assert.Equal("", filter);
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JLoadSEFilterInSQLServer(server, out error));
            Assert.NotEqual("", error);
        }
    }
}
