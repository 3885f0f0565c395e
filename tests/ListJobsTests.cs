using System;
using System.IO;
using System.Linq;
using InsightUtils;
using Xunit;

namespace WebServiceClient.Tests
{
    // Delete and recycle, sites and libraries, columns and properties, rights and settings, search,
    // through WebServiceClientClass against the stand-in server.
    public class ListJobsTests : IClassFixture<StandIn>
    {
        const int E_SHARING_VIOLATION = unchecked((int)0x80070020);
        readonly StandIn server;
        readonly IWebServiceClient client = new WebServiceClientClass();

        public ListJobsTests(StandIn server)
        {
            this.server = server;
        }

        /// <summary>
        /// True for either a file or a folder at the content-relative path, so one check covers
        /// both deleted files and deleted folders.
        /// </summary>
        bool Exists(string path)
        {
            return File.Exists(Path.Combine(server.Folder, path)) || Directory.Exists(Path.Combine(server.Folder, path));
        }

        [Fact]
        public void RecycleRestoreEmptyDeleteAndGroup()
        {
            // Each recycled file holds its properties too, and the file system lists the two in any order.
            string[] names = Enumerable.Range(1, 8).Select(i => "r" + i + ".txt").ToArray();
            foreach (string name in names)
            {
                server.Put("Bin/" + name, name);
                // Checking in with a comment gives each file a properties file, so the restore
                // below can be checked to bring back properties as well as text.
                Assert.Equal(0, client.JCheckout(server.Url("Bin/" + name)));
                Assert.Equal(0, client.JCheckin(server.Url("Bin/" + name), "kept " + name));
            }
            // A second r2.txt sits in subfolder f for the folder deletes below, and it does not
            // clash with Bin/r2.txt.
            server.Put("Bin/f/r2.txt", "2");
            object[] done = new object[0], failed = new object[0], hrs = new object[0], groups = new object[0];
            // All eight files go to the recycle bin in one call. The ref arrays done, failed and
            // hrs are refilled by the call and reused by the later calls.
            Assert.Equal(0, client.JMoveFilesOrFoldersToRecycleBin(false, names.Select(n => server.Url("Bin/" + n)).ToArray(), ref done, ref failed, ref hrs));
            Assert.False(Exists("Bin/r1.txt"));
            // Restore-all on Bin puts back each file with its text and its check-in comment, as
            // the loop checks.
            Assert.Equal(0, client.JRestoreAllFilesFromRecycleBin(server.Url("Bin")));
            foreach (string name in names)
            {
                Assert.Equal(name, File.ReadAllText(Path.Combine(server.Folder, "Bin/" + name)));
                Assert.Contains("CheckinComment\tkept " + name, File.ReadAllText(Path.Combine(server.Folder, "Bin/.insight/" + name + ".props")));
            }
            // r1 is recycled again and the bin is then emptied, so the restore-all that follows
            // has nothing to bring back and r1 stays gone.
            Assert.Equal(0, client.JMoveFilesOrFoldersFromThisFolderToRecycleBin(false, server.Url("Bin"), new[] { server.Url("Bin/r1.txt") }, ref done, ref failed, ref hrs));
            Assert.Equal(0, client.JRemoveAllFilesFromRecycleBin(server.Url("Bin")));
            Assert.Equal(0, client.JRestoreAllFilesFromRecycleBin(server.Url("Bin")));
            Assert.False(Exists("Bin/r1.txt"));
            Assert.Equal(0, client.JDeleteFilesOrFoldersFromThisFolder(true, server.Url("Bin/f"), new[] { server.Url("Bin/f/r2.txt") }, ref done, ref failed, ref hrs));
            Assert.False(Exists("Bin/f/r2.txt"));
            // By now f is empty, and deleting the folder itself removes it.
            Assert.Equal(0, client.JDeleteFilesOrFolders(false, new[] { server.Url("Bin/f") }, ref done, ref failed, ref hrs));
            Assert.False(Exists("Bin/f"));
            // Items are grouped by parent folder: a and c lie in Bin and b in Bin/g, which makes
            // two groups. Each group is an object[] of the folder URL and an object[] of its
            // items, so the first group is Bin with two items.
            Assert.Equal(0, client.JGetUniqueFoldersAndCorrespondingFilesOrFoldersList(new[] { server.Url("Bin/a"), server.Url("Bin/g/b"), server.Url("Bin/c") }, ref groups));
            Assert.Equal(2, groups.Length);
            Assert.Equal(server.Url("Bin"), ((object[])groups[0])[0]);
            Assert.Equal(2, ((object[])((object[])groups[0])[1]).Length);
        }

        [Fact]
        public void DeleteGivesEachFailedItemItsHResult()
        {
            server.Put("Del/locked.txt", "locked");
            server.Put("Del/free.txt", "free");
            Assert.Equal(0, client.JCheckout(server.Url("Del/locked.txt")));
            object[] done = new object[0], failed = new object[0], hrs = new object[0];
            // Of the three items, free.txt is deleted, locked.txt is checked out and gone.txt
            // never existed. The call returns E_FILE_NOT_FOUND, which here equals the last failed
            // item's code, and failed and hrs line up item by item.
            int hr = client.JDeleteFilesOrFolders(false, new[] { server.Url("Del/free.txt"), server.Url("Del/locked.txt"), server.Url("Del/gone.txt") }, ref done, ref failed, ref hrs);
            Assert.Equal(InsConstants.E_FILE_NOT_FOUND, hr);
            Assert.Equal(new object[] { server.Url("Del/free.txt") }, done);
            Assert.Equal(new object[] { server.Url("Del/locked.txt"), server.Url("Del/gone.txt") }, failed);
            Assert.Equal(new object[] { E_SHARING_VIOLATION, InsConstants.E_FILE_NOT_FOUND }, hrs);
            // The file checked out above is left in place instead of deleted.
            Assert.True(Exists("Del/locked.txt"));
        }

        [Fact]
        public void ResolveAndListSitesAndLibraries()
        {
            server.Put("Docs/s.txt", "s");
            // Team becomes a site through its own .props, while Docs has none.
            server.Put("Team/.insight/.props", "Site\t1");
            server.Put("Team/Specs/t.txt", "t");
            string site, library, title;
            object[] sites = new object[0], libraries = new object[0], bySite = new object[0], denied = new object[0], invalid = new object[0], toSite = new object[0];
            Assert.Equal(0, client.JGetSiteUrlFormInputUrl(server.Url("Team/Specs/t.txt"), out site));
            Assert.Equal(server.Url("Team"), site);
            Assert.Equal(0, client.JGetDocumentLibraryPathFromUrl(server.Url("Team/Specs/t.txt"), out library, out title));
            Assert.Equal(server.Url("Team/Specs"), library);
            // Listing sites from the root finds only Team: neither the root itself nor Docs, which
            // has no Site line, is listed.
            Assert.Equal(0, client.JGetAllSites(server.Url(""), ref sites, true));
            Assert.Equal(new object[] { server.Url("Team") }, sites);
            Assert.Equal(0, client.JGetDocumentLibrariesFromTheSiteUrl(server.Url("Team"), ref libraries));
            Assert.Equal(new object[] { server.Url("Team/Specs") }, libraries);
            // A URL under no existing folder is returned in invalid without failing the call. Each
            // bySite entry starts with its site's URL.
            Assert.Equal(0, client.JGetDocumentLibrariesFromTheURLs(new[] { server.Url("Team/Specs/t.txt"), server.Url("Nowhere/x") }, ref bySite, ref denied, ref invalid, ref toSite));
            Assert.Equal(new object[] { server.Url("Nowhere/x") }, invalid);
            Assert.Equal(server.Url("Team"), ((object[])bySite.Single())[0]);
            // A null URL list is refused outright with E_INVALIDARG.
            Assert.Equal(InsConstants.E_INVALIDARG, client.JGetDocumentLibrariesFromTheURLs(null, ref bySite, ref denied, ref invalid, ref toSite));
        }

        [Fact]
        public void ColumnsPropertiesAndStatus()
        {
            server.Put("Props/p.txt", "p");
            object[] results = new object[0], columns = new object[0], mapped = new object[0], values = new object[0];
            object modified = null;
            // This creates a Text column and a Note column on the Props library. The note-field
            // update then reports back only the Note-typed column, Notes.
            Assert.Equal(0, client.JCreateSEPropertiesInTheDocLib(server.Url("Props"), new[] { "Material", "Notes" }, new[] { "Text", "Note" }, false, ref results));
            Assert.Equal(0, client.JUpdateNoteFieldPropertiesInTheDocLib(server.Url("Props"), ref results));
            Assert.Equal(new object[] { "Notes" }, results);
            Assert.Equal(0, client.JGetPropertiesInformation(server.Url("Props/p.txt"), ref columns));
            Assert.Equal(new[] { "Material", "Notes" }, columns.Select(c => ((object[])c)[0]).ToArray());
            // Each entry pairs a file with its mapped names. The lookup ignores case, so material
            // finds Material, while Title matches no column and maps to an empty string.
            Assert.Equal(0, client.JGetMappedColNameForStdSPProperty(new[] { server.Url("Props/p.txt") }, new[] { "material", "Title" }, ref mapped));
            Assert.Equal(new object[] { "Material", "" }, ((object[])mapped.Single())[1]);
            // The item's modified time comes back through the ref object as a DateTime.
            Assert.Equal(0, client.JDoPropertySync(server.Url("Props/p.txt"), new[] { "Material" }, new object[] { "Steel" }, ref modified));
            Assert.IsType<DateTime>(modified);
            Assert.Equal(0, client.JSetSEStatusForFiles(new[] { server.Url("Props/p.txt") }, "me", new[] { "Released" }, new[] { true }));
            string props = File.ReadAllText(Path.Combine(server.Folder, "Props/.insight/p.txt.props"));
            // The synced value and the status both end up as tab-separated lines in the file's own
            // .props.
            Assert.Contains("Material\tSteel", props);
            Assert.Contains("SEStatus\tReleased", props);
            // Reading property values gives E_NOTIMPL instead of values.
            Assert.Equal(InsConstants.E_NOTIMPL, client.JGetPropertyValuesForDoc(server.Url("Props/p.txt"), new[] { "Material" }, ref values));
        }

        [Fact]
        public void PropertySyncRetriesWithControlCharacterReplaced()
        {
            server.Put("Props/c.txt", "c");
            object modified = null;
            object[] values = { "one\u0001two" };
            // The value holds the control character U+0001. The sync succeeds with a space in its
            // place, and the replaced value is written back into the caller's array as well as on
            // the server.
            Assert.Equal(0, client.JDoPropertySync(server.Url("Props/c.txt"), new[] { "Material" }, values, ref modified));
            Assert.Equal("one two", values[0]);
            Assert.Contains("Material\tone two", File.ReadAllText(Path.Combine(server.Folder, "Props/.insight/c.txt.props")));
        }

        [Fact]
        public void EmptyListOrUrlIsRefused()
        {
            object[] infos = new object[0], invalid = new object[0];
            object modified = null;
            // Empty arrays and an empty URL are refused with E_INVALIDARG instead of being treated
            // as nothing to do.
            Assert.Equal(InsConstants.E_INVALIDARG, client.JSetSEStatusForFiles(new string[0], "me", new string[0], new bool[0]));
            Assert.Equal(InsConstants.E_INVALIDARG, client.JGetPropertiesInformationForDocLibs(new string[0], ref infos, ref invalid));
            Assert.Equal(InsConstants.E_INVALIDARG, client.JDoPropertySync("", new string[0], new object[0], ref modified));
        }

        [Fact]
        public void RightsAndLibrarySettings()
        {
            // One setting per line, split by a tab. Role:alice and RevisionAccess:Reviewers key a
            // value to a user and to a group, and Versioning 1 and DocumentParser 0 read back as
            // true and false.
            server.Put("Rights/.insight/.props", "Role:alice\t3\nRights\t255\nVersioning\t1\nDocumentParser\t0\nRevisionAccess:Reviewers\tRead");
            int role = 0, rights = 0;
            // Both flags start opposite to their expected results, so the assertions show that the
            // calls wrote them.
            bool versioning = false, parser = true;
            string access;
            Assert.Equal(0, client.JGetUserRole(server.Url("Rights"), "alice", ref role));
            Assert.Equal(3, role);
            Assert.Equal(0, client.JGetUserRights(server.Url("Rights"), ref rights));
            Assert.Equal(255, rights);
            Assert.Equal(0, client.JGetRevisionAccess(server.Url("Rights"), "Reviewers", out access));
            Assert.Equal("Read", access);
            Assert.Equal(0, client.JIsVersioningEnabledForTheInputDocLib(server.Url("Rights"), ref versioning));
            Assert.True(versioning);
            Assert.Equal(0, client.JISDocumentParserEnabled(server.Url("Rights"), ref parser));
            Assert.False(parser);
        }

        [Fact]
        public void SearchByPropertyTextAndSql()
        {
            server.Put("Find/gear.txt", "a spur gear");
            server.Put("Find/sub/shaft.txt", "a long shaft");
            server.Put("Find/.insight/gear.txt.props", "Material\tSteel");
            object[] found = new object[0];
            int count = 0;
            // The property query matches 'steel' against Steel, so the comparison ignores case.
            // Each hit is the item URL followed by the values of the requested properties.
            Assert.Equal(0, client.JQueryDavServer(server.Url("Find"), "Material = 'steel'", false, "", true, new[] { "Material" }, ref found, ref count));
            Assert.Equal(new object[] { server.Url("Find/gear.txt"), "Steel" }, found.Single());
            // The text search finds shaft.txt in the subfolder sub, so it reaches below the folder
            // it is given.
            Assert.Equal(0, client.JSearchServerForText(server.Url("Find"), "shaft", ref found, ref count));
            Assert.Equal(new object[] { server.Url("Find/sub/shaft.txt") }, found);
            // LIKE 'gear%' matches only gear.txt, so the count is 1.
            Assert.Equal(0, client.JQueryUsingSQL(server.Url("Find"), "SELECT Name FROM Docs WHERE Name LIKE 'gear%'", "WSS_Content", "db", ref found, ref count));
            Assert.Equal(1, count);
            // A full-text hit carries the item URL and its file name.
            Assert.Equal(0, client.JQueryUsingFullTextSQL(server.Url("Find"), "SELECT Name FROM scope() WHERE CONTAINS('long shaft')", ref found, ref count));
            Assert.Equal(new object[] { server.Url("Find/sub/shaft.txt"), "shaft.txt" }, found.Single());
        }
    }
}
