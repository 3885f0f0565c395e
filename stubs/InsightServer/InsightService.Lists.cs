// Part of the stand-in server (see Program.cs): the web methods for delete and recycle, sites and
// libraries, columns and properties, rights and settings, and search.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace InsightServer
{
    public partial class InsightService
    {
        // ---- delete and recycle ----

        public int JWSS_DeleteFilesOrFolders(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            return Remove(filesOrFoldersToDelete_List, false, out successfullyDeletedFilesOrFolders, out filesOrFoldersFailedToDelete, out correspondingFailureHRList);
        }

        public int JWSS_DeleteFilesOrFoldersFromThisFolder(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            return Remove(ItemsOf(binputAllFiles, strParentFolder, filesOrFoldersToDeleteList), false, out successfullyDeletedFilesOrFolders, out filesOrFoldersFailedToDelete, out correspondingFailureHRList);
        }

        public int JWSS_MoveFilesOrFoldersToRecycleBin(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            return Remove(filesOrFoldersToDelete_List, true, out successfullyDeletedFilesOrFolders, out filesOrFoldersFailedToDelete, out correspondingFailureHRList);
        }

        public int JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            return Remove(ItemsOf(binputAllFiles, strParentFolder, filesOrFoldersToDeleteList), true, out successfullyDeletedFilesOrFolders, out filesOrFoldersFailedToDelete, out correspondingFailureHRList);
        }

        // All the items of the folder, or the listed ones.
        IEnumerable<string> ItemsOf(bool allOfFolder, string parentUrl, object[] list)
        {
            if (!allOfFolder)
            {
                return list.Select(o => o.ToString());
            }
            string folder = content.PathOf(parentUrl);
            return Directory.GetFileSystemEntries(folder).Where(e => Path.GetFileName(e) != Content.Hidden).OrderBy(e => e)
                .Select(e => parentUrl.TrimEnd('/') + "/" + Path.GetFileName(e));
        }

        // Deletes or recycles each item; a failed item gets its HRESULT, and the call fails if any did.
        int Remove(IEnumerable<string> urls, bool recycle, out object[] done, out object[] failed, out object[] failures)
        {
            List<object> doneList = new List<object>(), failedList = new List<object>(), hrList = new List<object>();
            foreach (string url in urls)
            {
                string path = content.PathOf(url);
                int hr = !File.Exists(path) && !Directory.Exists(path) ? E_FILE_NOT_FOUND
                    : content.Props(path).ContainsKey("CheckedOut") ? E_SHARING_VIOLATION : S_OK;
                if (hr == S_OK)
                {
                    if (recycle)
                    {
                        string entry = Path.Combine(content.SiteOf(path), Content.Hidden, "recycle", Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(entry);
                        File.WriteAllText(entry + ".origin", path);
                        content.Relocate(path, Path.Combine(entry, Path.GetFileName(path)));
                    }
                    else
                    {
                        content.Relocate(path, null);
                    }
                    doneList.Add(url);
                }
                else
                {
                    failedList.Add(url);
                    hrList.Add(hr);
                }
            }
            done = doneList.ToArray();
            failed = failedList.ToArray();
            failures = hrList.ToArray();
            return failed.Length == 0 ? S_OK : E_FAIL;
        }

        public int JWSS_RestoreAllFilesFromRecycleBin(string strDocLibURL)
        {
            foreach (KeyValuePair<string, string> entry in Recycled(strDocLibURL))
            {
                string item = Path.Combine(entry.Key, Path.GetFileName(entry.Value));
                if (!File.Exists(entry.Value) && !Directory.Exists(entry.Value) && Directory.Exists(Path.GetDirectoryName(entry.Value)))
                {
                    content.Relocate(item, entry.Value);
                    Directory.Delete(entry.Key, true);
                    File.Delete(entry.Key + ".origin");
                }
            }
            return S_OK;
        }

        public int JWSS_RemoveAllFilesFromRecycleBin(string strDocLibURL)
        {
            foreach (KeyValuePair<string, string> entry in Recycled(strDocLibURL))
            {
                Directory.Delete(entry.Key, true);
                File.Delete(entry.Key + ".origin");
            }
            return S_OK;
        }

        // The recycle bin entries of the site that came from the library: entry folder to original path.
        List<KeyValuePair<string, string>> Recycled(string libraryUrl)
        {
            string library = content.PathOf(libraryUrl);
            string bin = Path.Combine(content.SiteOf(library), Content.Hidden, "recycle");
            if (!Directory.Exists(bin))
            {
                return new List<KeyValuePair<string, string>>();
            }
            return Directory.GetFiles(bin, "*.origin")
                .Select(f => new KeyValuePair<string, string>(f.Substring(0, f.Length - ".origin".Length), File.ReadAllText(f)))
                .Where(e => e.Value.StartsWith(library + Path.DirectorySeparatorChar)).ToList();
        }

        public int JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList(string[] filesOrFoldersList, ref object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List)
        {
            uniqueFoldersAndCorrespondingFilesOrFoldersList_List = filesOrFoldersList
                .GroupBy(u => u.TrimEnd('/').Substring(0, u.TrimEnd('/').LastIndexOf('/')))
                .Select(g => (object)new object[] { g.Key, g.Cast<object>().ToArray() }).ToArray();
            return S_OK;
        }

        // ---- sites and libraries ----

        IEnumerable<string> AllSites()
        {
            return new[] { content.Root }.Concat(Folders(content.Root, true).Where(content.IsSite));
        }

        IEnumerable<string> Folders(string folder, bool deep)
        {
            IEnumerable<string> folders = Directory.GetDirectories(folder).Where(d => Path.GetFileName(d) != Content.Hidden).OrderBy(d => d);
            return deep ? folders.SelectMany(d => new[] { d }.Concat(Folders(d, true))) : folders;
        }

        IEnumerable<string> Libraries(string site)
        {
            return Folders(site, false).Where(f => !content.IsSite(f));
        }

        // The library that holds a path: the folder below its site; null for a site itself.
        string LibraryOf(string path)
        {
            string site = content.SiteOf(path);
            string folder = path;
            while (folder.Length > site.Length && Path.GetDirectoryName(folder) != site)
            {
                folder = Path.GetDirectoryName(folder);
            }
            return folder.Length > site.Length && Directory.Exists(folder) ? folder : null;
        }

        object[] Urls(string baseUrl, IEnumerable<string> paths)
        {
            return paths.Select(p => (object)content.UrlOf(baseUrl, p)).ToArray();
        }

        public int JWSS_GetSiteUrlFormInputUrl(string str_Url, out string str_site_url)
        {
            str_site_url = content.UrlOf(str_Url, content.SiteOf(content.PathOf(str_Url)));
            return S_OK;
        }

        public int JWSS_GetSiteUrlFormInputUrlWithSharepointVersion(string str_Url, ref int iSharepointVersion, out string str_site_url)
        {
            iSharepointVersion = int.Parse(content.Prop(content.Root, "SharepointVersion", "14"));
            return JWSS_GetSiteUrlFormInputUrl(str_Url, out str_site_url);
        }

        public int JWSS_GetDocumentLibraryPathFromUrl(string str_Url, out string str_Doc_Lib_Url, out string str_DocLibTitle)
        {
            string library = LibraryOf(content.PathOf(str_Url));
            str_Doc_Lib_Url = library == null ? "" : content.UrlOf(str_Url, library);
            str_DocLibTitle = library == null ? "" : Title(library);
            return library == null ? E_PATH_NOT_FOUND : S_OK;
        }

        string Title(string folder)
        {
            return content.Prop(folder, "Title", Path.GetFileName(folder));
        }

        public int JWSS_GetDocumentLibrariesFromTheSite(string str_Url, ref object[] DocLibsOnTheServerList, out string str_DocLibURL, out string str_DocLibTitle)
        {
            JWSS_GetDocumentLibraryPathFromUrl(str_Url, out str_DocLibURL, out str_DocLibTitle);
            return JWSS_GetDocumentLibrariesFromTheSiteUrl(str_Url, ref DocLibsOnTheServerList);
        }

        public int JWSS_GetDocumentLibrariesFromTheSiteUrl(string str_Url, ref object[] DocLibsOnTheServerList)
        {
            string path = content.PathOf(str_Url);
            if (!Directory.Exists(path) && !File.Exists(path))
            {
                return E_PATH_NOT_FOUND;
            }
            DocLibsOnTheServerList = Urls(str_Url, Libraries(content.SiteOf(path)));
            return S_OK;
        }

        public int JWSS_GetDocumentLibrariesFromTheURLs(object[] listOfURLs, ref object[] siteWiseDoclibs, ref object[] listOfAccessDeniedSites, ref object[] listOfInvalidURLs, ref object[] inputURLToSiteURL)
        {
            List<object> invalid = new List<object>(), inputToSite = new List<object>();
            List<string> sites = new List<string>();
            foreach (object input in listOfURLs)
            {
                string path;
                try
                {
                    path = content.PathOf(input.ToString());
                }
                catch (Exception)
                {
                    path = null;
                }
                if (path == null || (!Directory.Exists(path) && !File.Exists(path)))
                {
                    invalid.Add(input);
                    continue;
                }
                string site = content.SiteOf(path);
                inputToSite.Add(new object[] { input, content.UrlOf(input.ToString(), site) });
                if (!sites.Contains(site))
                {
                    sites.Add(site);
                }
            }
            string baseUrl = listOfURLs.Length > 0 ? listOfURLs[0].ToString() : "";
            siteWiseDoclibs = sites.Select(s => (object)new object[] { content.UrlOf(baseUrl, s), Urls(baseUrl, Libraries(s)) }).ToArray();
            listOfAccessDeniedSites = new object[0];
            listOfInvalidURLs = invalid.ToArray();
            inputURLToSiteURL = inputToSite.ToArray();
            return S_OK;
        }

        public int JWSS_GetAllSites(string str_Url, ref object[] sitesOnTheServerList, bool bExcludeTopLevelSite)
        {
            sitesOnTheServerList = Urls(str_Url, AllSites().Skip(bExcludeTopLevelSite ? 1 : 0));
            return S_OK;
        }

        public int JWSS_GetAllSubSitesFromTheSite(string strSiteUrl, ref object[] subSitesOnTheSiteList)
        {
            string site = content.SiteOf(content.PathOf(strSiteUrl));
            subSitesOnTheSiteList = Urls(strSiteUrl, AllSites().Where(s => s != site && content.SiteOf(Path.GetDirectoryName(s)) == site));
            return S_OK;
        }

        public int JWSS_GetAllSitesandDocumentLibraries(string strUrl, ref object[] listOfAllSites, ref object[] listOfAllDocumentLibraries)
        {
            listOfAllSites = Urls(strUrl, AllSites());
            listOfAllDocumentLibraries = Urls(strUrl, AllSites().SelectMany(Libraries));
            return S_OK;
        }

        // ---- library columns and document properties ----

        // Creates each missing column "name" of the library; answers per column S_OK, or S_FALSE (1) when it was there.
        public int JWSS_CreatePropertiesInTheDocLib(string str_docLibUrl, string[] SEProps, string[] SEPropTypes, bool bIsRequiredAll, ref object[] AllResults)
        {
            string library = LibraryOf(content.PathOf(str_docLibUrl));
            if (library == null)
            {
                return E_PATH_NOT_FOUND;
            }
            Dictionary<string, string> props = content.Props(library);
            List<object> results = new List<object>();
            for (int i = 0; i < SEProps.Length; i++)
            {
                bool exists = props.ContainsKey("Column:" + SEProps[i]);
                if (!exists)
                {
                    props["Column:" + SEProps[i]] = (i < SEPropTypes.Length ? SEPropTypes[i] : "Text") + (bIsRequiredAll ? "|required" : "");
                }
                results.Add(exists ? 1 : S_OK);
            }
            content.SaveProps(library, props);
            AllResults = results.ToArray();
            return S_OK;
        }

        // Note (multi-line) columns are set to unlimited length; answers their names.
        public int JWSS_UpdateNoteFieldPropertiesInTheDocLib(string str_docLibUrl, ref object[] AllResults)
        {
            string library = LibraryOf(content.PathOf(str_docLibUrl));
            if (library == null)
            {
                return E_PATH_NOT_FOUND;
            }
            Dictionary<string, string> props = content.Props(library);
            List<object> notes = new List<object>();
            foreach (string key in props.Keys.ToList().Where(k => k.StartsWith("Column:") && props[k].StartsWith("Note")))
            {
                if (!props[key].Contains("|unlimited"))
                {
                    props[key] += "|unlimited";
                }
                notes.Add(key.Substring("Column:".Length));
            }
            content.SaveProps(library, props);
            AllResults = notes.ToArray();
            return S_OK;
        }

        // The library's columns: name, type, required.
        object[] Columns(string library)
        {
            return content.Props(library).Where(p => p.Key.StartsWith("Column:"))
                .Select(p => (object)new object[] { p.Key.Substring("Column:".Length), p.Value.Split('|')[0], p.Value.Contains("|required") }).ToArray();
        }

        public int JWSS_GetPropertiesInformation(string str_Url, ref object[] PropertiesInfoList_List)
        {
            string library = LibraryOf(content.PathOf(str_Url));
            if (library == null)
            {
                return E_PATH_NOT_FOUND;
            }
            PropertiesInfoList_List = Columns(library);
            return S_OK;
        }

        public int JWSS_GetPropertiesInformationForDocLibs(string[] strDocLibUrlList, ref object[] PropertiesInfoList_List, ref object[] invalidUrlList)
        {
            List<object> infos = new List<object>(), invalid = new List<object>();
            foreach (string url in strDocLibUrlList)
            {
                string library = LibraryOf(content.PathOf(url));
                if (library == null)
                {
                    invalid.Add(url);
                }
                else
                {
                    infos.Add(new object[] { url, Columns(library) });
                }
            }
            PropertiesInfoList_List = infos.ToArray();
            invalidUrlList = invalid.ToArray();
            return S_OK;
        }

        // For each URL, its library and the column that each standard property maps to (same name), or "".
        public int JWSS_GetMappedColNameForStdSPProperty(object[] arrOfUrls, object[] arrOfStdProperties, ref object[] arrOfDoclibsOut)
        {
            List<object> result = new List<object>();
            foreach (object url in arrOfUrls)
            {
                string library = LibraryOf(content.PathOf(url.ToString()));
                string[] columns = library == null ? new string[0] : Columns(library).Select(c => (string)((object[])c)[0]).ToArray();
                result.Add(new object[] { library == null ? "" : content.UrlOf(url.ToString(), library),
                    arrOfStdProperties.Select(p => (object)(columns.FirstOrDefault(c => string.Equals(c, p.ToString(), StringComparison.OrdinalIgnoreCase)) ?? "")).ToArray() });
            }
            arrOfDoclibsOut = result.ToArray();
            return S_OK;
        }

        public int JWSS_DoPropertySync(string sFilePath, string[] PropNames, object[] PropValues, ref object modifiedTime)
        {
            string file = content.PathOf(sFilePath);
            if (!File.Exists(file))
            {
                return E_FILE_NOT_FOUND;
            }
            Dictionary<string, string> props = content.Props(file);
            for (int i = 0; i < PropNames.Length && i < PropValues.Length; i++)
            {
                props[PropNames[i]] = Convert.ToString(PropValues[i]);
            }
            content.SaveProps(file, props);
            File.SetLastWriteTimeUtc(file, DateTime.UtcNow);
            modifiedTime = File.GetLastWriteTime(file);
            return S_OK;
        }

        public int JWSS_SetSEStatusForFiles(string[] listFiles, string sStatusUser, string[] listStatuses, bool[] listInheritPermissions)
        {
            int hr = S_OK;
            for (int i = 0; i < listFiles.Length; i++)
            {
                string file = content.PathOf(listFiles[i]);
                if (!File.Exists(file) || i >= listStatuses.Length)
                {
                    hr = E_FILE_NOT_FOUND;
                    continue;
                }
                SetStatus(file, listStatuses[i], sStatusUser);
            }
            return hr;
        }

        // ---- rights and library settings: properties of the library or its site ----

        string Setting(string url, string key, string fallback)
        {
            string path = content.PathOf(url);
            string value;
            foreach (string holder in new[] { LibraryOf(path), content.SiteOf(path), content.Root })
            {
                if (holder != null && content.Props(holder).TryGetValue(key, out value))
                {
                    return value;
                }
            }
            return fallback;
        }

        public int JWSS_GetUserRole(string strDocLibURL, string strUserName, ref int iUserRole)
        {
            iUserRole = int.Parse(Setting(strDocLibURL, "Role:" + strUserName, "0"));
            return S_OK;
        }

        public int JWSS_GetUserRights(string strDocLibURL, ref int lSPRights)
        {
            lSPRights = int.Parse(Setting(strDocLibURL, "Rights", "-1"));
            return S_OK;
        }

        public int JWSS_GetRevisionAccess(string strRevGrpSiteLoc, string strRevGrp, out string strRevAccess)
        {
            strRevAccess = Setting(strRevGrpSiteLoc, "RevisionAccess:" + strRevGrp, "None");
            return S_OK;
        }

        public int JWSS_IsVersioningEnabledForTheInputDocLib(string str_DocLibUrl, ref bool bVersioningEnabled)
        {
            bVersioningEnabled = Setting(str_DocLibUrl, "Versioning", "0") == "1";
            return S_OK;
        }

        public int JWSS_ISDocumentParserEnabled(string str_DocLibUrl, ref bool bDocumentParserEnabled)
        {
            bDocumentParserEnabled = Setting(str_DocLibUrl, "DocumentParser", "1") == "1";
            return S_OK;
        }

        // ---- search: file names, properties and text ----

        IEnumerable<string> Files(string folder, bool deep)
        {
            IEnumerable<string> files = Directory.GetFiles(folder).OrderBy(f => f);
            return deep ? files.Concat(Folders(folder, false).SelectMany(f => Files(f, true))) : files;
        }

        string Value(string file, string name)
        {
            if (name.Equals("Name", StringComparison.OrdinalIgnoreCase) || name.Equals("FileLeafRef", StringComparison.OrdinalIgnoreCase))
            {
                return Path.GetFileName(file);
            }
            return content.Prop(file, name, "");
        }

        bool HasText(string file, string text)
        {
            return Path.GetFileName(file).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || content.Props(file).Values.Any(v => v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                || File.ReadAllText(file).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static readonly Regex Condition = new Regex(@"(?:CONTAINS|FREETEXT)\s*\(\s*(?:[^,']+,\s*)?'(?<text>[^']*)'\s*\)|\[?""?(?<name>\w+)""?\]?\s*(?<op>=|LIKE)\s*'(?<value>[^']*)'", RegexOptions.IgnoreCase);

        // Conditions joined by AND: Name = 'v', Name LIKE 'v%', CONTAINS('text'); none matches all.
        bool Matches(string file, string query)
        {
            foreach (Match m in Condition.Matches(query ?? ""))
            {
                bool ok = m.Groups["text"].Success ? HasText(file, m.Groups["text"].Value)
                    : m.Groups["op"].Value == "=" ? string.Equals(Value(file, m.Groups["name"].Value), m.Groups["value"].Value, StringComparison.OrdinalIgnoreCase)
                    : Regex.IsMatch(Value(file, m.Groups["name"].Value), "^" + Regex.Escape(m.Groups["value"].Value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
                if (!ok)
                {
                    return false;
                }
            }
            return true;
        }

        object[] Query(string baseUrl, IEnumerable<string> files, string query, IEnumerable<string> properties)
        {
            return files.Where(f => Matches(f, query))
                .Select(f => (object)new object[] { content.UrlOf(baseUrl, f) }.Concat(properties.Select(p => (object)Value(f, p))).ToArray()).ToArray();
        }

        public int JWSS_QueryDavServer(string strDocLibURL, string strQuery, bool bSpecifySubFolder, string SubFolderURLToSearchIn, bool bDeepSearch, string[] ListOfProperties, ref object[] PropsFetchedArrayList, ref int iNoOfDocs)
        {
            string folder = content.PathOf(bSpecifySubFolder ? SubFolderURLToSearchIn : strDocLibURL);
            if (!Directory.Exists(folder))
            {
                return E_PATH_NOT_FOUND;
            }
            PropsFetchedArrayList = Query(strDocLibURL, Files(folder, bDeepSearch), strQuery, ListOfProperties ?? new string[0]);
            iNoOfDocs = PropsFetchedArrayList.Length;
            return S_OK;
        }

        public int JWSS_SearchServerForText(string strDocLibURL, string strText, ref object[] URlsList, ref int iNoOfDocs)
        {
            string folder = content.PathOf(strDocLibURL);
            if (!Directory.Exists(folder))
            {
                return E_PATH_NOT_FOUND;
            }
            URlsList = Urls(strDocLibURL, Files(folder, true).Where(f => HasText(f, strText)));
            iNoOfDocs = URlsList.Length;
            return S_OK;
        }

        // SELECT a, b FROM ... WHERE conditions: answered from all the files of the server.
        object[] SqlQuery(string serverUrl, string query)
        {
            Match select = Regex.Match(query ?? "", @"SELECT\s+(.*?)\s+FROM", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            IEnumerable<string> columns = select.Success ? select.Groups[1].Value.Split(',').Select(c => c.Trim().Trim('[', ']', '"')).Where(c => c != "*") : new string[0];
            int where = (query ?? "").IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase);
            return Query(serverUrl, Files(content.Root, true), where < 0 ? "" : query.Substring(where), columns);
        }

        public int JWSS_QueryUsingSQL(string strQueryString, string strContentDBName, string strContDBServer, ref object[] PropsFetchedArrayList, ref int iNoOfDocs, string strServerURL)
        {
            PropsFetchedArrayList = SqlQuery(strServerURL, strQueryString);
            iNoOfDocs = PropsFetchedArrayList.Length;
            return S_OK;
        }

        public int JWSS_QueryUsingFulltextSQL(string strQueryString, ref object[] PropsFetchedArrayList, ref int iNoOfDocs, string strServerURL)
        {
            PropsFetchedArrayList = SqlQuery(strServerURL, strQueryString);
            iNoOfDocs = PropsFetchedArrayList.Length;
            return S_OK;
        }
    }
}
