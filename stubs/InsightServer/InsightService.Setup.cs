// Part of the stand-in server (see Program.cs): the web methods to set up a site, versions,
// content databases and credentials, and the search service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WebServiceAndClient;

namespace InsightServer
{
    public partial class InsightService
    {
        // ---- set up a site ----

        public int JWSS_CreateSite(string str_WebUrl, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string User_name, string Owner_name, string Owner_Email, string Portal_Url, string Portal_name)
        {
            string folder = content.PathOf(str_WebUrl);
            if (!Directory.Exists(Path.GetDirectoryName(folder)))
            {
                return E_PATH_NOT_FOUND;
            }
            if (Directory.Exists(folder) || File.Exists(folder))
            {
                return E_FILE_EXISTS;
            }
            Directory.CreateDirectory(folder);
            content.SaveProps(folder, new Dictionary<string, string> {
                { "Site", "1" }, { "Title", str_Title }, { "Description", str_Description }, { "LCID", nLCID.ToString() },
                { "Template", str_WebTemplate }, { "CreatedBy", User_name }, { "Owner", Owner_name }, { "OwnerEmail", Owner_Email } });
            return S_OK;
        }

        public int JWSS_CreateDocLib(string str_SiteUrl, string str_Title, string str_Description, uint nTemplate, out string str_ActualDocLibUrl)
        {
            str_ActualDocLibUrl = "";
            string site = content.PathOf(str_SiteUrl);
            if (!content.IsSite(site))
            {
                return E_PATH_NOT_FOUND;
            }
            string library = Path.Combine(site, str_Title);
            if (Directory.Exists(library) || File.Exists(library))
            {
                return E_FILE_EXISTS;
            }
            Directory.CreateDirectory(library);
            content.SaveProps(library, new Dictionary<string, string> { { "Title", str_Title }, { "Description", str_Description }, { "Template", nTemplate.ToString() } });
            str_ActualDocLibUrl = content.UrlOf(str_SiteUrl, library);
            return S_OK;
        }

        // Registers the server's event sink (setting EventSinkAssembly) on the library, or on each library of a site.
        public int JWSS_SetEventSinkForDocLib(string str_DocLibUrl)
        {
            string path = content.PathOf(str_DocLibUrl);
            if (!Directory.Exists(path))
            {
                return E_PATH_NOT_FOUND;
            }
            string assembly = Setting(str_DocLibUrl, "EventSinkAssembly", "InsightEventSink");
            foreach (string library in content.IsSite(path) ? Libraries(path) : new[] { LibraryOf(path) })
            {
                content.SetProp(library, "EventSink", assembly);
            }
            return S_OK;
        }

        public int JWSS_GetEventSinkAssembly(object[] ListOfDocLibURLs, ref object[] EventSinkInformation)
        {
            EventSinkInformation = ListOfDocLibURLs.Select(u => (object)new object[] { u, Setting(u.ToString(), "EventSink", "") }).ToArray();
            return S_OK;
        }

        public int JWSS_SetSiteAttributes(string str_SiteUrl, bool bEnable)
        {
            string site = content.PathOf(str_SiteUrl);
            if (!content.IsSite(site))
            {
                return E_PATH_NOT_FOUND;
            }
            content.SetProp(site, "InsightEnabled", bEnable ? "1" : "0");
            return S_OK;
        }

        // Creates the page (a file holding no parts yet); a page that is there is kept as it is.
        public int JWSS_CreateWebPartPage(string str_DoclibUrl, string str_Title)
        {
            string library = content.PathOf(str_DoclibUrl);
            if (!Directory.Exists(library))
            {
                return E_PATH_NOT_FOUND;
            }
            string page = Path.Combine(library, str_Title + ".aspx");
            if (!File.Exists(page))
            {
                File.WriteAllText(page, "<WebParts />");
            }
            return S_OK;
        }

        public int JWSS_GetConfigDataBase(out string sConfigDatabase)
        {
            sConfigDatabase = content.Prop(content.Root, "ConfigDatabase", "SharePoint_Config");
            return S_OK;
        }

        // ---- versions ----

        public int JWSS_GetWebServiceVersion(bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo)
        {
            sVersion = bReturnInstalledSetupVersion ? "" : VersionInfo.GetWebServiceAndClientVersion().ToString();
            sCultureInfo = CultureInfo.CurrentCulture.EnglishName;
            return S_OK;
        }

        // ---- content databases and credentials ----

        string[] ContentDatabases()
        {
            return content.Prop(content.Root, "ContentDatabases", "WSS_Content").Split(',');
        }

        public int JWSS_WriteContentDatabasesToXML(string userName, string password, ref object[] arrDatabaseNames, string serverurl)
        {
            CryptoService.JWSS_SerializeUserInfo(userName, password, serverurl);
            arrDatabaseNames = ContentDatabases().Cast<object>().ToArray();
            return S_OK;
        }

        public int JWSS_GetDocLibMetadataXMLString(string strServerURL, bool bUseClient, out string xmlString, out byte[] userData, out byte[] passwordData)
        {
            string server = content.Prop(content.Root, "DatabaseServer", "localhost");
            xmlString = new XElement("InsightInfo", ContentDatabases().Select(d => new XElement("ContentDatabase", new XAttribute("Server", server), new XAttribute("Name", d)))).ToString();
            userData = new byte[0];
            passwordData = new byte[0];
            if (bUseClient)
            {
                string user, password;
                CryptoService.JWSS_DeserializeUserInfo(out user, out password, strServerURL);
                CryptoService.JWSS_EncryptString(user, out userData);
                CryptoService.JWSS_EncryptString(password, out passwordData);
            }
            return S_OK;
        }

        public int JWSS_GetSPSDBUserInfo(string strServerURL, out string userName, out string password)
        {
            return CryptoService.JWSS_DeserializeUserInfo(out userName, out password, strServerURL);
        }

        // ---- the search service: its state is kept in the top-level site's properties ----

        string SearchState(string key)
        {
            return content.Prop(content.Root, key, "");
        }

        string[] SearchApplications()
        {
            string names = SearchState("SearchApplications");
            return (names == "" ? "Search Service Application" : names).Split(',');
        }

        bool IsSearchApplication(string name)
        {
            return SearchApplications().Contains(name);
        }

        public int JWSS_GetSearchServiceApplicationNames(string serverurl, ref object[] ListOfSearchServiceApps)
        {
            ListOfSearchServiceApps = SearchApplications().Cast<object>().ToArray();
            return S_OK;
        }

        // A scope for all sites and one for each site.
        IEnumerable<string> Scopes()
        {
            return new[] { "All Sites" }.Concat(AllSites().Select(Title));
        }

        public int JWSS_GetScopesForSearchApp(string serverurl, string serviceAppName, ref object[] ListOfScopes)
        {
            if (!IsSearchApplication(serviceAppName))
            {
                return E_INVALIDARG;
            }
            ListOfScopes = Scopes().Cast<object>().ToArray();
            return S_OK;
        }

        public int JWSS_GetScopesXMLFromServer(out string ScopesXML)
        {
            ScopesXML = new XElement("Scopes", SearchApplications().Select(a => new XElement("SearchApplication", new XAttribute("Name", a),
                Scopes().Select(s => new XElement("Scope", new XAttribute("Name", s)))))).ToString();
            return S_OK;
        }

        // Adds the file types found on the server to those the application crawls.
        public int JWSS_AddFileTypesToServer(string serverurl, string serviceAppName)
        {
            return AddToSearch(serviceAppName, "FileTypes:", Files(content.Root, true).Select(f => Path.GetExtension(f).TrimStart('.').ToLowerInvariant()).Where(e => e != ""));
        }

        // Adds a managed property for each library column.
        public int JWSS_AddMeataDataPropertiesToServer(string serverurl, string serviceAppName)
        {
            return AddToSearch(serviceAppName, "ManagedProperties:", AllSites().SelectMany(Libraries).SelectMany(l => Columns(l).Select(c => (string)((object[])c)[0])));
        }

        int AddToSearch(string app, string prefix, IEnumerable<string> items)
        {
            if (!IsSearchApplication(app))
            {
                return E_INVALIDARG;
            }
            string known = SearchState(prefix + app);
            content.SetProp(content.Root, prefix + app, string.Join(",", known.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Concat(items).Distinct().OrderBy(i => i)));
            return S_OK;
        }

        // A crawled property exists once a crawl found a managed property in a document.
        public int JWSS_CheckCrawledProp(string serverurl, string serviceAppName, ref bool bIsCrawledPropExist)
        {
            if (!IsSearchApplication(serviceAppName))
            {
                return E_INVALIDARG;
            }
            string[] managed = SearchState("ManagedProperties:" + serviceAppName).Split(',');
            bIsCrawledPropExist = SearchState("Crawled:" + serviceAppName).Split(',').Any(p => p != "" && managed.Contains(p));
            return S_OK;
        }

        // The crawl runs at once: it records the property names of every document.
        public int JWSS_StartFullCrawl(string serverurl, string serviceAppName)
        {
            if (!IsSearchApplication(serviceAppName))
            {
                return E_INVALIDARG;
            }
            Dictionary<string, string> props = content.Props(content.Root);
            props["Crawled:" + serviceAppName] = string.Join(",", Files(content.Root, true).SelectMany(f => content.Props(f).Keys).Distinct().OrderBy(k => k));
            props["CrawlCompleted:" + serviceAppName] = "1";
            content.SaveProps(content.Root, props);
            return S_OK;
        }

        public int JWSS_IsCrawlCompleted(string serverurl, string serviceAppName, ref bool bCrawlCompleted)
        {
            if (!IsSearchApplication(serviceAppName))
            {
                return E_INVALIDARG;
            }
            bCrawlCompleted = SearchState("CrawlCompleted:" + serviceAppName) == "1";
            return S_OK;
        }

        public int JWSS_RestartSearchServiceAndProcessFullCrawl(string serverurl, string serviceAppName)
        {
            if (!IsSearchApplication(serviceAppName))
            {
                return E_INVALIDARG;
            }
            content.SetProp(content.Root, "CrawlCompleted:" + serviceAppName, null);
            return JWSS_StartFullCrawl(serverurl, serviceAppName);
        }
    }
}
