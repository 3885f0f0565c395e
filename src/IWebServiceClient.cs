/*
 * Declares the calls a client object offers, each returning an int status and passing further
 * values back through out and ref parameters. Example's Program looks these methods up by name
 * with reflection, so names must stay unique. From each parameter's kind it decides whether that
 * parameter reads a command-line argument: by-value parameters and ref scalars do, while out
 * parameters and ref arrays start empty. Parameter order therefore sets which argument each input
 * gets.
 */
using System;

namespace WebServiceClient
{
    /// <summary>
    /// The COM surface of WebServiceClientClass: every method returns an HRESULT (0 = S_OK).
    /// </summary>
    public interface IWebServiceClient
    {
        /// <summary>
        /// Only by-value strings appear here, so Example reads exactly one argument per parameter
        /// and prints nothing but the status.
        /// </summary>
        int JCheckout(string sFileURL);
        int JUndoCheckout(string sFileURL);
        int JCheckin(string sFileURL, string sComment);
        /// <summary>
        /// String arrays arrive in Example as one comma-separated argument, and an empty argument
        /// yields a zero-length array, not null.
        /// </summary>
        int JMoveFileWithinSite(string sFileUrl, string sDestUrl, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sSEStatus, string sStatusUser, bool bInheritPermissions);
        int JMoveFileAcrossSites(string sFileUrl, string sDestUrl, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sSEStatus, string sStatusUser, bool bInheritPermissions);
        /// <summary>
        /// The ref object[] takes no argument in Example, so bExcludeTopLevelSite reads the
        /// argument right after sFileURL, and the array is printed after the call.
        /// </summary>
        int JGetAllSites(string sFileURL, ref object[] listOfSitesOnTheServer, bool bExcludeTopLevelSite);
        int JAddWebPartPageEntryToJSFile(string str_FileName, string str_Url);
        /// <summary>
        /// nLCID is parsed as a 32-bit integer, and an empty argument gives 0.
        /// </summary>
        int JCreateSiteUnderSiteCollection(string str_Url, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string Owner_name, string Owner_Email, string MachineName, string Portal_Url, string Portal_name);
        /// <summary>
        /// In Example, UInt32 rejects negative text with an OverflowException. str_ActualDocLibUrl
        /// takes no argument and is printed after the call.
        /// </summary>
        int JCreateDocLib(string str_SiteUrl, string str_DocLibName, string str_DocLibDescription, UInt32 uTemplate, out string str_ActualDocLibUrl);
        /// <summary>
        /// With an out parameter alone, the method needs no argument beyond its name.
        /// </summary>
        int JGetConfigDataBase(out string str_cfg_database);
        int JSetEventSinkForDocLib(string str_SiteUrl);
        int JCreateWebPartPageAndAddSEWebParts(string str_DoclibUrl, string str_Title);
        /// <summary>
        /// The two String[] inputs are read from arguments, while PropertyList starts as an empty
        /// object[].
        /// </summary>
        int JCreateSEPropertiesInTheDocLib(string str_docLibUrl, String[] SEProps, String[] SEPropType, bool bIsAllRequired, ref object[] PropertyList);
        int JGetSiteUrlFormInputUrl(string str_Url, out string str_site_url);
        /// <summary>
        /// iNoOfDocs is a ref scalar, so unlike PropsFetchedArrayList it reads an argument, which
        /// gives its starting value (0 when empty).
        /// </summary>
        int JQueryDavServer(String strDocLibURL, String strQuery, bool bSpecifySubFolder, String SubFolderURLToSearchIn, bool bDeepSearch, String[] ListOfProperties, ref object[] PropsFetchedArrayList, ref int iNoOfDocs);
        /// <summary>
        /// PropValues is an object[] passed by value, so Example fills it with the comma-separated
        /// text unconverted. modifiedTime also starts as the raw argument string.
        /// </summary>
        int JDoPropertySync(string sFileURL, string[] PropNames, object[] PropValues, ref object modifiedTime);
        /// <summary>
        /// Each item of listInheritPermissions must parse as a Boolean such as true or False.
        /// </summary>
        int JSetSEStatusForFiles(String[] listFiles, String sStatusUser, String[] listStatuses, bool[] listInheritPermissions);
        int JGetPropertiesInformation(string str_Url, ref object[] PropertiesInfoList_List);
        /// <summary>
        /// Both out strings are printed after the status, in declaration order.
        /// </summary>
        int JGetDocumentLibraryPathFromUrl(string str_Url, out string str_Doc_Lib_Url, out string str_DocLibTitle);
        int JCreateEmptyFile(string sFileURL, bool bOverWrite);
        int JDownloadUsingWebDAV(string sSourceURLPath, string sDestinationLWFPath);
        int JUploadUsingWebDAV(string sDestinationURL, string sSourcePath);
        /// <summary>
        /// A ref string reads its starting value from an argument and is printed afterwards, so the
        /// call can hand back a different URL.
        /// </summary>
        int JCreateFoldersInThisURL(ref string str_FolderUrl);
        int JGetDocumentLibrariesFromTheSite(string str_Url, ref Object[] DocLibsOnTheServerList, out string str_DocLibURL, out string str_DocLibTitle);
        int JGetDocumentLibrariesFromTheSiteUrl(string str_Url, ref Object[] DocLibsOnTheServerList);
        int JSetSiteAttributes(string str_Url, bool bEnable);
        /// <summary>
        /// Three ref object[] lists follow the inputs, and none reads an argument, so only the bool
        /// and the string[] come from the command line.
        /// </summary>
        int JDeleteFilesOrFolders(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref Object[] successfullyDeletedFilesOrFolders, ref Object[] filesOrFoldersFailedToDelete, ref Object[] correspondingFailureHRList);
        int JDeleteFilesOrFoldersFromThisFolder(bool binputAllFiles, String strParentFolder, string[] filesOrFoldersToDeleteList, ref Object[] successfullyDeletedFilesOrFolders, ref Object[] filesOrFoldersFailedToDelete, ref Object[] correspondingFailureHRList);
        int JGetUniqueFoldersAndCorrespondingFilesOrFoldersList(string[] filesOrFoldersList, ref Object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List);
        int JGetUserRole(String strDocLibURL, String strUserName, ref Int32 iUserRole);
        int JGetWebServiceVersion(string sServerURL, bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo);
        int JGetWebServiceClientVersion(bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo);
        int JSearchServerForText(string strDocLibURL, string strText, ref object[] URlsList, ref int iNoOfDocs);
        int JGetPropertyValuesForDoc(string sFilePath, string[] PropNames, ref object[] PropValues);
        int JGetUserRights(string strDocLibURL, ref int iUserRights);
        int JGetEventSinkAssembly(string[] listofDocLibs, ref Object[] EventSinkInfo);
        int JWriteContentDatabasesToXML(string strRootUrl, string userName, string password, ref Object[] contentDatabaseNames);
        int JGetDocLibMetadataXMLString(bool bUseClient, string strRootUrl, out string xmlString);
        int JQueryUsingSQL(string strDocLibURL, string strQuery, string strContentDBName, string strContentDBServer, ref Object[] PropsFetchedArrayList, ref int iNoOfDocs);
        int JGetRevisionAccess(string strDocLibURL, string strRevGrp, out string strRevAccess);
        /// <summary>
        /// Example writes both out values to the console, password included.
        /// </summary>
        int JGetSPSDBUserInfo(string strRootUrl, out string userName, out string password);
        int JGetMappedColNameForStdSPProperty(string[] arrOfUrls, string[] arrOfStdProperties, ref Object[] arrOfDoclibs);
        int JGetAllSubSitesFromTheSite(String strSiteURL, ref object[] listOfSubSitesFromTheSite);
        int JGetPropertiesInformationForDocLibs(string[] strDocLibList, ref object[] PropertiesInfoList_List, ref object[] invalidDocLibList);
        int JGetDocumentLibrariesFromTheURLs(string[] listOfURLs, ref object[] siteWiseDoclibList, ref object[] listOfAccessDeniedSites, ref object[] listOfInvalidURLs, ref object[] inputURLToSiteURLList);
        int JMoveFilesOrFoldersToRecycleBin(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList);
        int JMoveFilesOrFoldersFromThisFolderToRecycleBin(bool binputAllFiles, string strParentFolder, string[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList);
        /// <summary>
        /// The ref int comes before the out string, so it takes the argument after str_Url.
        /// </summary>
        int JGetSiteUrlFormInputUrlWithSharepointVersion(string str_Url, ref int iSharepointVersion, out string str_site_url);
        int JUpdateNoteFieldPropertiesInTheDocLib(String str_docLibUrl, ref object[] PropertyList);
        int JCreateFullTextIndexForWSS3(string str_serverUrl, out string str_errorMsg);
        /// <summary>
        /// The out parameter sits between inputs and takes no argument, so dwServerType reads the
        /// argument right after strDBName.
        /// </summary>
        int JEnableFullTextIndexForWSS3(String strServerName, String strDBName, out String str_errorMsg, int dwServerType);
        int JGetInstanceAndServiceNameForSQLServer(string strSQLServer, out string strInstanceName, out string strServiceName, out string str_errorMsg);
        int JGetSEFilterEntryFromSQLServer(string strSQLServer, out string strSEFilter, out string str_errorMsg);
        int JLoadSEFilterInSQLServer(string strSQLServer, out string strErrorString);
        /// <summary>
        /// nItemCount reads an argument, while strErrorString does not.
        /// </summary>
        int JGetInsightFullTextCatalogItemCount(string strSQLServer, string strDBName, ref int nItemCount, out string strErrorString);
        int JRemoveAllFilesFromRecycleBin(string str_docLibUrl);
        int JRestoreAllFilesFromRecycleBin(string str_docLibUrl);
        /// <summary>
        /// A ref bool reads an argument, and an empty one gives false.
        /// </summary>
        int JIsVersioningEnabledForTheInputDocLib(string str_DocLibUrl, ref bool bVersioningEnabled);
        int JISDocumentParserEnabled(string str_DocLibUrl, ref bool bDocumentParserEnabled);
        int JGetAllSitesandDocumentLibraries(string strUrl, ref object[] listOfAllSites, ref object[] listOfAllDocumentLibraries);
        /// <summary>
        /// As with JEnableFullTextIndexForWSS3, str_errorMsg takes no argument, so dwServerType and
        /// nFTSOperation read the third and fourth arguments after the method name.
        /// </summary>
        int JRemoveOrRestoreFullTextIndex(string strServerName, string strDBName, out string str_errorMsg, int dwServerType, int nFTSOperation);
        int JAddFileTypesToServer(string strServerURL, string strServiceAppName);
        int JAddMeataDataPropertiesToServer(string strServerURL, string strServiceAppName);
        int JQueryUsingFullTextSQL(string strDocLibURL, string strQuery, ref object[] PropsFetchedArrayList, ref int iNoOfDocs);
        int JCheckCrawledProp(string strServerURL, string strServiceAppName, ref bool bIsCrawledPropExist);
        int JStartFullCrawl(string strServerURL, string strServiceAppName);
        int JIsCrawlCompleted(string strServerURL, string strServiceAppName, ref bool bCrawlCompleted);
        int JRestartSearchServiceAndProcessFullCrawl(string strServerURL, string strServiceAppName);
        int JGetSearchServiceApplicationNames(string strServerURL, ref object[] listOfSearchServiceApps);
        int JGetScopesForSearchApp(string strServerURL, string strServiceAppName, ref object[] lstOfScopes);
        int JGetScopesXMLFromServer(string strServerURL, out string strScopesXML);
    }
}
