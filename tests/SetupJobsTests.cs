/*
 * Covers setup jobs: creating a site, a library and a web-part page, editing a script file,
 * reading the config database name, comparing versions, saving and reading database credentials,
 * and driving the search service. Each step is checked through return codes, out and ref results,
 * and the files the server writes into its content folder.
 */
using System.IO;
using System.Linq;
using InsightUtils;
using Xunit;

namespace WebServiceClient.Tests
{
    // Site setup, versions, content databases and credentials, the search service, through
    // WebServiceClientClass against the stand-in server.
    public class SetupJobsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// The one search application the server reports; the later calls pass it back by name.
        /// </summary>
        const string App = "Search Service Application";
        readonly StandIn server;
        readonly IWebServiceClient client = new WebServiceClientClass();

        public SetupJobsTests(StandIn server)
        {
            this.server = server;
        }

        [Fact]
        public void SetUpSiteLibraryAndWebPartPage()
        {
            string library;
            object[] sinks = new object[0];
            Assert.Equal(0, client.JCreateSiteUnderSiteCollection(server.Url("Eng"), "Engineering", "CAD", 1033, "STS#0", "owner", "owner@example.com", "machine", "", ""));
            Assert.Equal(0, client.JCreateDocLib(server.Url("Eng"), "Parts", "CAD parts", 101, out library));
            Assert.Equal(server.Url("Eng/Parts"), library);
            // Setting the event sink on the site shows up for its library as a pair of library URL
            // and sink name.
            Assert.Equal(0, client.JSetEventSinkForDocLib(server.Url("Eng")));
            Assert.Equal(0, client.JGetEventSinkAssembly(new[] { library }, ref sinks));
            Assert.Equal(new object[] { library, "InsightEventSink" }, sinks.Single());
            Assert.Equal(0, client.JSetSiteAttributes(server.Url("Eng"), true));
            Assert.Equal(0, client.JCreateWebPartPageAndAddSEWebParts(library, "Home"));
            string page = Path.Combine(server.Folder, "Eng/Parts/Home.aspx");
            // Splitting the page text on the "<WebPart " marker gives one more piece than there
            // are matches, so four pieces minus one means three parts.
            Assert.Equal(3, File.ReadAllText(page).Split(new[] { "<WebPart " }, System.StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void PageThatHoldsAPartGetsNoSecond()
        {
            Directory.CreateDirectory(Path.Combine(server.Folder, "Lib"));
            Assert.Equal(0, client.JCreateWebPartPageAndAddSEWebParts(server.Url("Lib"), "Page"));
            string page = Path.Combine(server.Folder, "Lib/Page.aspx");
            string once = File.ReadAllText(page);
            // The second call on the same page leaves the file exactly as it was, so no part is
            // added twice.
            Assert.Equal(0, client.JCreateWebPartPageAndAddSEWebParts(server.Url("Lib"), "Page"));
            Assert.Equal(once, File.ReadAllText(page));
        }

        [Fact]
        public void HttpsEntryOfJsFileIsRewrittenWhole()
        {
            string folder = Path.Combine(server.Folder, "js");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "SolidEdgeInsight_custom_ows.js");
            // The file starts with an https entry that points at an old page, plus a second line
            // that only names the variable.
            File.WriteAllText(file, "var L_Path_to_SEWebPartPage_Text = \"https://old.example/Docs/Old.aspx\";\nvar link = L_Path_to_SEWebPartPage_Text;\n");
            Assert.Equal(0, client.JAddWebPartPageEntryToJSFile(file, "https://new.example/Eng/Parts/Home.aspx"));
            // The whole quoted URL, host and path, is replaced, and the line that only uses the
            // variable is left alone.
            Assert.Equal("var L_Path_to_SEWebPartPage_Text = \"https://new.example/Eng/Parts/Home.aspx\";\nvar link = L_Path_to_SEWebPartPage_Text;\n", File.ReadAllText(file));
        }

        [Fact]
        public void ConfigDatabaseFromLocalhost()
        {
            string name;
            // The call takes no URL. It fails as unreachable until a server listens on localhost
            // port 80, and then reads ConfigDatabase from that server's root .props.
            Assert.Equal(InsConstants.E_HOST_UNREACHABLE, client.JGetConfigDataBase(out name));
            using (StandIn local = new StandIn(80))
            {
                local.Put(".insight/.props", "ConfigDatabase\tFarm_Config");
                Assert.Equal(0, client.JGetConfigDataBase(out name));
                Assert.Equal("Farm_Config", name);
            }
        }

        [Fact]
        public void ServiceAndClientVersionsMatch()
        {
            string service, serviceCulture, own, ownCulture;
            Assert.Equal(0, client.JGetWebServiceVersion(server.Url(""), false, out service, out serviceCulture));
            Assert.Equal(0, client.JGetWebServiceClientVersion(false, out own, out ownCulture));
            // The client's own version must not be empty, so an empty pair cannot pass as a match.
            Assert.NotEqual("", own);
            Assert.Equal(own, service);
        }

        [Fact]
        public void CredentialsComeBackAsWritten()
        {
            object[] databases = new object[0];
            string user, password, xml;
            // Saving lists the content databases and stores the user and password, which read back
            // unchanged, backslash included.
            Assert.Equal(0, client.JWriteContentDatabasesToXML(server.Url(""), "farm\\admin", "s3cret!", ref databases));
            Assert.Equal(new object[] { "WSS_Content" }, databases);
            Assert.Equal(0, client.JGetSPSDBUserInfo(server.Url(""), out user, out password));
            Assert.Equal("farm\\admin", user);
            Assert.Equal("s3cret!", password);
            // With true, the metadata XML carries the user and password on the database entry.
            // With false, both attributes are still written but left empty.
            Assert.Equal(0, client.JGetDocLibMetadataXMLString(true, server.Url(""), out xml));
            Assert.Contains("Name=\"WSS_Content\" UserName=\"farm\\admin\" Password=\"s3cret!\"", xml);
            Assert.Equal(0, client.JGetDocLibMetadataXMLString(false, server.Url(""), out xml));
            Assert.Contains("UserName=\"\" Password=\"\"", xml);
            // A new save is what the next read gives, also when it retires the stand-in's legacy ASCII file.
            Assert.Equal(0, client.JWriteContentDatabasesToXML(server.Url(""), "farm\\other", "pw2", ref databases));
            Assert.Equal(0, client.JGetSPSDBUserInfo(server.Url(""), out user, out password));
            Assert.Equal("farm\\other", user);
            string legacy = Path.Combine(Path.GetTempPath(), "InsightData\\InsightUser.tmp");
            // The legacy file is written under the temp folder just before the save, so the test
            // can see the save remove it.
            File.WriteAllText(legacy, "");
            Assert.Equal(0, client.JWriteContentDatabasesToXML(server.Url(""), "farm\\third", "pw3", ref databases));
            Assert.False(File.Exists(legacy));
            Assert.Equal(0, client.JGetSPSDBUserInfo(server.Url(""), out user, out password));
            Assert.Equal("farm\\third", user);
            Assert.Equal("pw3", password);
        }

        [Fact]
        public void SearchServiceCrawlsAndCompletes()
        {
            server.Put("Search/part.par", "part");
            // The Column line declares a Text column Material at the root of Search, and
            // part.par's own .props gives it the value Steel.
            server.Put("Search/.insight/.props", "Column:Material\tText");
            server.Put("Search/.insight/part.par.props", "Material\tSteel");
            object[] apps = new object[0], scopes = new object[0];
            string scopesXml;
            bool crawled = true, completed = true;
            Assert.Equal(0, client.JGetSearchServiceApplicationNames(server.Url(""), ref apps));
            Assert.Equal(new object[] { App }, apps);
            Assert.Equal(0, client.JGetScopesForSearchApp(server.Url(""), App, ref scopes));
            Assert.Contains("All Sites", scopes);
            Assert.Equal(0, client.JGetScopesXMLFromServer(server.Url(""), out scopesXml));
            Assert.Contains("<Scope Name=\"All Sites\" />", scopesXml);
            Assert.Equal(0, client.JAddFileTypesToServer(server.Url(""), App));
            Assert.Equal(0, client.JAddMeataDataPropertiesToServer(server.Url(""), App));
            Assert.Equal(0, client.JRestartSearchServiceAndProcessFullCrawl(server.Url(""), App));
            Assert.Equal(0, client.JStartFullCrawl(server.Url(""), App));
            Assert.Equal(0, client.JIsCrawlCompleted(server.Url(""), App, ref completed));
            Assert.True(completed);
            Assert.Equal(0, client.JCheckCrawledProp(server.Url(""), App, ref crawled));
            Assert.True(crawled);
            // After these calls the root's .props mentions the par extension.
            Assert.Contains("par", File.ReadAllText(Path.Combine(server.Folder, ".insight/.props")));
            // An application name the server does not report is refused with E_INVALIDARG.
            Assert.Equal(InsConstants.E_INVALIDARG, client.JStartFullCrawl(server.Url(""), "No Such Application"));
        }
    }
}
