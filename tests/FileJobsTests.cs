using System.IO;
using InsightUtils;
using Xunit;

namespace WebServiceClient.Tests
{
    // Check-out and check-in, moves, download and upload, new files and folders, through
    // WebServiceClientClass against the stand-in server.
    public class FileJobsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// These hex literals exceed int.MaxValue, so unchecked lets the cast wrap them to the
        /// negative ints that the client returns.
        /// </summary>
        const int E_FILE_EXISTS = unchecked((int)0x80070050);
        const int E_NOT_LOCKED = unchecked((int)0x8007009E);
        readonly StandIn server;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own client while
        /// the server stays shared.
        /// </summary>
        readonly IWebServiceClient client = new WebServiceClientClass();

        public FileJobsTests(StandIn server)
        {
            this.server = server;
        }

        [Fact]
        public void CheckoutUndoAndCheckin()
        {
            server.Put("Docs/job1.txt", "one");
            string url = server.Url("Docs/job1.txt");
            Assert.Equal(0, client.JCheckout(url));
            Assert.Equal(0, client.JUndoCheckout(url));
            Assert.Equal(0, client.JCheckout(url));
            // The check-in comment lands in the item's .props file beside it, which is how the
            // test sees that the check-in reached the server.
            Assert.Equal(0, client.JCheckin(url, "first version"));
            Assert.Contains("first version", File.ReadAllText(Path.Combine(server.Folder, "Docs/.insight/job1.txt.props")));
        }

        [Fact]
        public void CheckinOrUndoOfFileNotCheckedOutFails()
        {
            server.Put("Docs/idle.txt", "idle");
            // This file was only put and never checked out, so there is no check-out to end, and
            // both calls give E_NOT_LOCKED.
            Assert.Equal(E_NOT_LOCKED, client.JCheckin(server.Url("Docs/idle.txt"), "none"));
            Assert.Equal(E_NOT_LOCKED, client.JUndoCheckout(server.Url("Docs/idle.txt")));
        }

        [Fact]
        public void CheckoutOfMissingFileIsNotFound()
        {
            Assert.Equal(InsConstants.E_FILE_NOT_FOUND, client.JCheckout(server.Url("Docs/missing.txt")));
        }

        [Fact]
        public void ServerFaultIsMapped()
        {
            // A URL inside the hidden .insight folder reaches the server, and the test expects the
            // client to report the server's answer as E_SERVERFAULT rather than as not found.
            Assert.Equal(InsConstants.E_SERVERFAULT, client.JCheckout(server.Url(".insight/x.txt")));
        }

        [Fact]
        public void MoveWithinSiteAndCopyAcrossSites()
        {
            server.Put("Docs/move.txt", "moved");
            // A Site line in a folder's own .props marks that folder as a site, so Sub/Lib lies in
            // a different site from Docs.
            server.Put("Sub/.insight/.props", "Site\t1");
            Directory.CreateDirectory(Path.Combine(server.Folder, "Sub/Lib"));
            Assert.Equal(0, client.JMoveFileWithinSite(server.Url("Docs/move.txt"), server.Url("Docs/moved.txt"), true, new string[0], new string[0], "Released", "me", true));
            Assert.False(File.Exists(Path.Combine(server.Folder, "Docs/move.txt")));
            // This call passes false where the move above passed true, and the source is still
            // there afterwards, as the last assertion checks.
            Assert.Equal(0, client.JMoveFileAcrossSites(server.Url("Docs/moved.txt"), server.Url("Sub/Lib/moved.txt"), false, new string[0], new string[0], "", "", true));
            Assert.Equal("moved", File.ReadAllText(Path.Combine(server.Folder, "Sub/Lib/moved.txt")));
            Assert.True(File.Exists(Path.Combine(server.Folder, "Docs/moved.txt")));
        }

        [Fact]
        public void MoveAcrossServersIsRefused()
        {
            server.Put("Docs/stay.txt", "stay");
            // The destination names another host, so the call gives E_INVALIDARG and the source
            // file stays.
            Assert.Equal(InsConstants.E_INVALIDARG, client.JMoveFileAcrossSites(server.Url("Docs/stay.txt"), "http://otherhost:" + server.Port + "/Docs/stay.txt", true, new string[0], new string[0], "", "", true));
            Assert.True(File.Exists(Path.Combine(server.Folder, "Docs/stay.txt")));
        }

        [Fact]
        public void UploadThenDownloadOverLongerFile()
        {
            string local = Path.GetTempFileName();
            File.WriteAllText(local, "short");
            // The server answers a PUT into a folder that does not exist with 409, and the client
            // reports this as E_PATH_NOT_FOUND.
            Assert.Equal(InsConstants.E_PATH_NOT_FOUND, client.JUploadUsingWebDAV(server.Url("NoFolder/up.txt"), local));
            Directory.CreateDirectory(Path.Combine(server.Folder, "Docs"));
            Assert.Equal(0, client.JUploadUsingWebDAV(server.Url("Docs/up.txt"), local));
            Assert.Equal("short", File.ReadAllText(Path.Combine(server.Folder, "Docs/up.txt")));
            // The local file is made longer than the server copy, so the exact match below shows
            // the download replaced the file whole instead of leaving the old tail after "short".
            File.WriteAllText(local, "a much longer old content");
            Assert.Equal(0, client.JDownloadUsingWebDAV(server.Url("Docs/up.txt"), local));
            Assert.Equal("short", File.ReadAllText(local));
            File.Delete(local);
        }

        [Fact]
        public void TransferFailuresAreMapped()
        {
            // The server's port in the name keeps this local path apart from those used with
            // servers on other ports.
            string local = Path.Combine(Path.GetTempPath(), "absent-" + server.Port + ".txt");
            // Downloading a missing item gives E_FILE_NOT_FOUND and creates no local file.
            Assert.Equal(InsConstants.E_FILE_NOT_FOUND, client.JDownloadUsingWebDAV(server.Url("Docs/absent.txt"), local));
            Assert.False(File.Exists(local));
            // Uploading from a local file that does not exist gives E_FILE_NOT_FOUND too, and
            // nothing appears on the server.
            Assert.Equal(InsConstants.E_FILE_NOT_FOUND, client.JUploadUsingWebDAV(server.Url("Docs/absent.txt"), local));
            Assert.False(File.Exists(Path.Combine(server.Folder, "Docs/absent.txt")));
            File.WriteAllText(local, new string('x', 5000));
            // The test relies on 5000 bytes being more than the server's upload limit. The server
            // answers a larger PUT with 413, and the client reports that as E_FILE_TOO_LARGE.
            Assert.Equal(InsConstants.E_FILE_TOO_LARGE, client.JUploadUsingWebDAV(server.Url("Docs/big.txt"), local));
            File.Delete(local);
        }

        [Fact]
        public void CreateFoldersAndEmptyFile()
        {
            string folder = server.Url("Docs/new/deeper");
            // Both missing folders, new and deeper, are created. The URL comes back through ref
            // and is unchanged here.
            Assert.Equal(0, client.JCreateFoldersInThisURL(ref folder));
            Assert.Equal(server.Url("Docs/new/deeper"), folder);
            Assert.Equal(0, client.JCreateEmptyFile(server.Url("Docs/new/deeper/empty.txt"), false));
            Assert.Equal(0, new FileInfo(Path.Combine(server.Folder, "Docs/new/deeper/empty.txt")).Length);
            // A second create of the same file with the same false flag gives E_FILE_EXISTS and
            // leaves the file as it was.
            Assert.Equal(E_FILE_EXISTS, client.JCreateEmptyFile(server.Url("Docs/new/deeper/empty.txt"), false));
        }
    }
}
