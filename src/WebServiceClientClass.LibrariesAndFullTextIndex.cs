/*
 * Wraps calls to a remote service and a few SQL Server maintenance steps, and reports results as
 * HRESULT-style ints. Each service wrapper checks its input and calls SetWebServicePath with a URL
 * taken from that input. It then calls the matching JWSS_ method on the shared m_InsightWS field,
 * so the path is set before each call. A failing server code goes through
 * HRUtils.JGetMappingHROnFailure and a caught exception through JGetHRForException, so these
 * wrappers return codes instead of throwing. JCreateFullTextIndexForWSS3 reads database entries
 * from a local XML file and passes each to JEnableFullTextIndexForWSS3. The SQL helpers run
 * commands on a caller's SqlCommand, ignore one chosen SQL error number and rethrow the rest;
 * ExecuteScriptFilesForSharepoint and DropFullTextIndexCatalogAndColumn are built on
 * InsightExecuteNonQuery.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Net;
using System.Web.Services.Protocols;

using InsightUtils;
using WebServiceClient.InsightWSProxy;

namespace WebServiceClient
{
    public partial class WebServiceClientClass : IWebServiceClient
    {
        /// <summary>
        /// Asks the service for the sub-sites under strSiteURL, which come back through the ref
        /// array, and returns a code instead of throwing. An empty URL becomes an
        /// ArgumentNullException inside the try, so it reaches the general catch and returns as a
        /// mapped code like any other failure. The site URL goes to every mapping call so that the
        /// code can be tied to that site.
        /// </summary>
        public int JGetAllSubSitesFromTheSite(String strSiteURL, ref object[] listOfSubSitesFromTheSite)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            // The same value is the handle for the start, write and end log calls below, so all
            // entries of one call are written under it.
            String strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetAllSubSitesFromTheSite", strFunctionLog);

            try
            {
                if (strSiteURL.Equals(""))
                    throw new ArgumentNullException("strSiteURL");

                // This must come before the JWSS_ call, because m_InsightWS is a class field that
                // every wrapper here reuses.
                SetWebServicePath(strSiteURL);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_GetAllSubSitesFromTheSite");
                hr = m_InsightWS.JWSS_GetAllSubSitesFromTheSite(strSiteURL, ref listOfSubSitesFromTheSite);

                // A failing server code is not returned as is: JGetMappingHROnFailure receives it
                // with the site URL, and its result becomes the return value. A success code
                // passes through unchanged.
                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_GetAllSubSitesFromTheSite method failed with HRESULT : 0x", hr);
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, strSiteURL, false,"");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JGetAllSubSitesFromTheSite returned SUCCESS");
                }
            }

            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strSiteURL, false);
            }
            catch (WebException webex)
            {
                bool bDisplayError = true;
                // Response is null when the request never got an HTTP reply, so the null check
                // below is the only guard before the status is read.
                HttpWebResponse response = (HttpWebResponse)webex.Response;

                if (response != null)
                {
                    // A 401 only suppresses the detailed log entry. The exception is still mapped
                    // below, so the caller gets a mapped code either way.
                    if (HttpStatusCode.Unauthorized == response.StatusCode)
                    {
                        NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "User log on credentials on server is not Administrator. Hence WebException occurred. This is not fatal and should be ignored.");
                        bDisplayError = false;
                    }
                    // Closing the response releases its underlying connection; otherwise that
                    // connection is not freed until the response is collected.
                    response.Close();
                    response = null;
                }

                if (bDisplayError)
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "WebException occurred with the message : ",
                                                                                   webex.Message,
                                                                                   "\r\nStack Trace : ",
                                                                                   webex.StackTrace);
                }
                hr = objHROfWSC.JGetHRForException(webex, strSiteURL, false);
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strSiteURL, false);
            }

            // The normal path and every catch path meet here, so the exit entry and the returned
            // hr are written once per call.
            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetAllSubSitesFromTheSite", strFunctionLog);
            return hr;
        }

        /// <summary>
        /// Sends all document library URLs in one request; the service fills the two ref arrays.
        /// Only the first entry chooses the service path and is the URL given to error mapping, so
        /// every entry goes to the server named by that first URL.
        /// </summary>
        public int JGetPropertiesInformationForDocLibs(string[] strDocLibList, ref object[] PropertiesInfoList_List, ref object[] invalidDocLibList)
        {
            HRUtils objHROfWSC=new HRUtils();
            int hr = 0;
            String strFunctionLog = JGetUserLogOnName();
            String strUrl="";

            NativeMethods.JRFMS_StartClientLog("JGetPropertiesInformationForDocLibs", strFunctionLog);

            try
            {
                // An empty array is rejected here and reaches the general catch with strUrl still
                // empty, so its code is mapped without a URL. A null array fails on Length and
                // takes the same route.
                if(strDocLibList.Length==0)
                    throw new ArgumentNullException("strDocLibList");

                // strUrl is declared outside the try so the catch blocks can map with it; it stays
                // empty when the failure happens before this line.
                strUrl = strDocLibList[0];
                SetWebServicePath(strUrl);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_GetPropertiesInformationForDocLibs");
                hr = m_InsightWS.JWSS_GetPropertiesInformationForDocLibs(strDocLibList, ref PropertiesInfoList_List, ref invalidDocLibList);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_GetPropertiesInformationForDocLibs method failed with HRESULT : 0x", hr);
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, strUrl, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JGetPropertiesInformationForDocLibs returned SUCCESS");
                }
            }
            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strUrl, false);
            }
            catch (WebException webex)
            {
                bool bDisplayError = true;
                HttpWebResponse response = (HttpWebResponse)webex.Response;

                if (response != null)
                {
                    if (HttpStatusCode.Unauthorized == response.StatusCode)
                    {
                        NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "User log on credentials on server is not Administrator. Hence WebException occurred. This is not fatal and should be ignored.");
                        bDisplayError = false;
                    }
                    response.Close();
                    response = null;
                }

                if (bDisplayError)
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "WebException occurred with the message : ",
                                                                                   webex.Message,
                                                                                   "\r\nStack Trace : ",
                                                                                   webex.StackTrace);
                }
                hr = objHROfWSC.JGetHRForException(webex, strUrl, false);
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strUrl, false);
            }

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetPropertiesInformationForDocLibs", strFunctionLog);
            return hr;
        }

        /// <summary>
        /// Resolves a batch of URLs through one service call. The service fills four ref arrays,
        /// named for libraries per site, denied sites, invalid URLs and input-to-site pairs. The
        /// first URL sets the service path and is the one given to error mapping.
        /// </summary>
        public int JGetDocumentLibrariesFromTheURLs(string[] listOfURLs, ref object[] siteWiseDoclibList, ref object[] listOfAccessDeniedSites, ref object[] listOfInvalidURLs, ref object[] inputURLToSiteURLList)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            String strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetDocumentLibrariesFromTheURLs", strFunctionLog);

            try
            {
                if (listOfURLs == null)
                {
                    throw new ArgumentNullException();
                }

                // Set the webservice path with first url in the list. 
                if (listOfURLs[0] != null)
                {
                    // When the first entry is null, this call is skipped and the request goes out
                    // with whatever path an earlier call left on m_InsightWS.
                    SetWebServicePath(listOfURLs[0]);
                }
                
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheURLs");
                hr = m_InsightWS.JWSS_GetDocumentLibrariesFromTheURLs(listOfURLs, ref siteWiseDoclibList, ref listOfAccessDeniedSites, ref listOfInvalidURLs, ref inputURLToSiteURLList);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_GetDocumentLibrariesFromTheURLs method failed with HRESULT : 0x", hr);
                    // Mapping needs the first URL. When it is null, the raw server code is
                    // returned unmapped.
                    if (listOfURLs[0] != null)
                    {
                        hr = objHROfWSC.JGetMappingHROnFailure(hr, listOfURLs[0], false, "");
                    }                    
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JGetDocumentLibrariesFromTheURLs returned SUCCESS");
                }

            }
            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                // With a null first URL no mapping is done here, so hr keeps the value it had
                // before the exception.
                if (listOfURLs[0] != null)
                {
                    hr = objHROfWSC.JGetHRForException(e, listOfURLs[0], false);
                }
            }
            catch (WebException webex)
            {
                bool bDisplayError = true;
                HttpWebResponse response = (HttpWebResponse)webex.Response;

                if (response != null)
                {
                    if (HttpStatusCode.Unauthorized == response.StatusCode)
                    {
                        NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "User log on credentials on server is not Administrator. Hence WebException occurred. This is not fatal and should be ignored.");
                        bDisplayError = false;
                    }
                    response.Close();
                    response = null;
                }

                if (bDisplayError)
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "WebException occurred with the message : ",
                                                                                   webex.Message,
                                                                                   "\r\nStack Trace : ",
                                                                                   webex.StackTrace);
                }

                if (listOfURLs[0] != null)
                {
                    hr = objHROfWSC.JGetHRForException(webex, listOfURLs[0], false);
                }
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                // A null or empty list fails before any URL is read, and is mapped without one.
                hr = objHROfWSC.JGetHRForException(e, (listOfURLs != null && listOfURLs.Length > 0) ? listOfURLs[0] : "", false);
            }

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetDocumentLibrariesFromTheURLs", strFunctionLog);
            return hr;
        }

        /// <summary>
        /// Recycles a list of files or folders through the service; bIsInputAllFiles is passed
        /// through unchanged. The service returns successes, failures and one code per failed item
        /// in three ref arrays. A null list is rejected, and an empty one fails when entry 0 is
        /// read; both end in the general catch and map with an empty URL.
        /// </summary>
        public int JMoveFilesOrFoldersToRecycleBin(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            // Collects the mapped per-item codes. It replaces correspondingFailureHRList only when
            // the overall call fails and at least one item code came back.
            ArrayList temphrlist = new ArrayList();
            String strFunctionLog = JGetUserLogOnName();
            String strUrl = "";
            NativeMethods.JRFMS_StartClientLog("JMoveFilesOrFoldersToRecycleBin", strFunctionLog);

            try
            {
                if (filesOrFoldersToDelete_List == null)
                    throw new ArgumentNullException("filesOrFoldersToDelete_List");

                // The first path picks the server and is also the URL handed to exception mapping.
                strUrl = (String)filesOrFoldersToDelete_List.GetValue(0);
                SetWebServicePath(strUrl);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                hr = m_InsightWS.JWSS_MoveFilesOrFoldersToRecycleBin(bIsInputAllFiles, filesOrFoldersToDelete_List, ref successfullyDeletedFilesOrFolders, ref filesOrFoldersFailedToDelete, ref correspondingFailureHRList);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_DeleteFilesFolders method failed with HRESULT : 0x", hr);
                    // The overall code is mapped with an empty URL, since it stands for the whole
                    // batch, and under the InsightDeleteOperation context.
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, "", false, "InsightDeleteOperation");

                    // From the list of correspondingFailureHRList get the hr values of individual failed folders,
                    // map each hr value and add it in the temphrlist. 
                    int hrCount = correspondingFailureHRList.GetLength(0);
                    // Code i belongs to failed item i, so both arrays must have the same length
                    // and order. Otherwise GetValue throws or pairs a code with the wrong item.
                    // Example: codes [c0, c1] with failed paths [p0, p1] give [map(c0, p0),
                    // map(c1, p1)].
                    if (hrCount > 0)
                    {
                        for (int index = 0; index < hrCount; index++)
                        {
                            // The (int) cast unboxes, so each element must be a boxed int; any
                            // other type throws InvalidCastException, which ends in the general
                            // catch.
                            int hrItem = objHROfWSC.JGetMappingHROnFailure((int)correspondingFailureHRList.GetValue(index), filesOrFoldersFailedToDelete.GetValue(index).ToString(), false, "InsightDeleteOperation");
                            temphrlist.Add(hrItem);
                            // Reset the value in the correspondingFailureHRList for this index to 0.
                            correspondingFailureHRList.SetValue(0, index);
                        }
                        // Reset out values
                        correspondingFailureHRList.Initialize();
                        // The ref parameter now refers to a new object[] of boxed mapped codes.
                        // Any other reference the caller kept to the old array sees the zeros
                        // written by the loop.
                        correspondingFailureHRList = temphrlist.ToArray();
                    }
                }
                else
                {
                    // In case of case recycle web service is always successful we will get failed items and success items in two different lists
                    // correspondinghr will be S_Ok
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JMoveFilesOrFoldersToRecycleBin returned SUCCESS");
                }
            }
            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                // WebException has no catch of its own here, so it falls to the general catch
                // below. Both exception paths map under InsightRecycleOperation, while codes
                // returned by the server use InsightDeleteOperation.
                hr = objHROfWSC.JGetHRForException(e, strUrl, false, null, "InsightRecycleOperation");
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strUrl, false, null, "InsightRecycleOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JMoveFilesOrFoldersToRecycleBin", strFunctionLog);
            return hr;
        }        

        /// <summary>
        /// Follows the same flow as JMoveFilesOrFoldersToRecycleBin, and also sends strParentFolder
        /// to the service. It needs a non-empty parent folder and a non-null list. The service path
        /// still comes from the first list entry, not from the parent folder.
        /// </summary>
        public int JMoveFilesOrFoldersFromThisFolderToRecycleBin(bool binputAllFiles, string strParentFolder, string[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            ArrayList temphrlist = new ArrayList();
            String strFunctionLog = JGetUserLogOnName();
            String strUrl = "";
            NativeMethods.JRFMS_StartClientLog("JMoveFilesOrFoldersFromThisFolderToRecycleBin", strFunctionLog);

            try
            {
                // One exception covers both checks and names both inputs. A null strParentFolder
                // throws from Equals before the list is checked, and that also ends in the general
                // catch.
                if (strParentFolder.Equals("") || filesOrFoldersToDeleteList == null)
                    throw new ArgumentNullException("strParentFolder or filesOrFoldersToDeleteList");

                // As in JMoveFilesOrFoldersToRecycleBin, an empty list throws here, leaving strUrl
                // empty for mapping.
                strUrl = (String)filesOrFoldersToDeleteList.GetValue(0);
                SetWebServicePath(strUrl);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                hr = m_InsightWS.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin(binputAllFiles, strParentFolder, filesOrFoldersToDeleteList, ref successfullyDeletedFilesOrFolders, ref filesOrFoldersFailedToDelete, ref correspondingFailureHRList);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_DeleteFilesFolders method failed with HRESULT : 0x", hr);
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, "", false, "InsightDeleteOperation");

                    // From the list of correspondingFailureHRList get the hr values of individual failed folders,
                    // map each hr value and add it in the temphrlist. 
                    int hrCount = correspondingFailureHRList.GetLength(0);
                    // This uses the same index pairing as JMoveFilesOrFoldersToRecycleBin: code i
                    // is mapped with the name of failed item i, and the mapped list then replaces
                    // the caller's array.
                    if (hrCount > 0)
                    {
                        for (int index = 0; index < hrCount; index++)
                        {
                            int hrItem = objHROfWSC.JGetMappingHROnFailure((int)correspondingFailureHRList.GetValue(index), filesOrFoldersFailedToDelete.GetValue(index).ToString(), false, "InsightDeleteOperation");
                            temphrlist.Add(hrItem);
                            // Reset the value in the correspondingFailureHRList for this index to 0.
                            correspondingFailureHRList.SetValue(0, index);
                        }
                        // Reset out values
                        correspondingFailureHRList.Initialize();
                        correspondingFailureHRList = temphrlist.ToArray();
                    }
                }
                else
                {
                    // In case of recycle web service is always successful we will get failed items and success items in two different lists
                    // correspondinghr will be S_Ok
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JMoveFilesOrFoldersFromThisFolderToRecycleBin returned SUCCESS");
                }
            }
            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                // Exceptions are mapped with the first list entry and the recycle context, as in
                // the method above.
                hr = objHROfWSC.JGetHRForException(e, strUrl, false, null, "InsightRecycleOperation");
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, strUrl, false, null, "InsightRecycleOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JMoveFilesOrFoldersFromThisFolderToRecycleBin", strFunctionLog);
            return hr;
        }

        /// <summary>
        /// Asks the service for the site URL that contains str_Url. iSharepointVersion is sent and
        /// may come back changed, and the site URL returns through str_site_url. This wrapper
        /// writes no start or end log entries; its only records are the input line and the closing
        /// summary.
        /// </summary>
        public int JGetSiteUrlFormInputUrlWithSharepointVersion(string str_Url, ref int iSharepointVersion, out string str_site_url)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            String strFunctionLog = JGetUserLogOnName();
            // The out value is set before the try, so it is assigned on every path, including an
            // exception before the service call. The empty check at the end relies on this.
            str_site_url = "";
            
            try
            {
                if (str_Url.Equals(""))
                    throw new ArgumentNullException("str_Url");

                SetWebServicePath(str_Url);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s", "Called the function JGetSiteUrlFormInputUrlWithSharepointVersion with Input url ", str_Url);
                hr = m_InsightWS.JWSS_GetSiteUrlFormInputUrlWithSharepointVersion(str_Url, ref iSharepointVersion, out str_site_url);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JGetSiteUrlFormInputUrlWithSharepointVersion method failed with HRESULT : 0x", hr);
                    // A failing code is mapped with the input URL and no operation context; a
                    // success code is returned unchanged and has no log line of its own.
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, str_Url, false, "");
                }
            }

            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, str_Url, false);
            }

            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, str_Url, false);
            }

            // An empty site URL, whether from a failure or from the service, gets its own log
            // wording. The hr is logged in both branches and is the return value.
            if (str_site_url.Equals(""))
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Function JGetSiteUrlFormInputUrlWithSharepointVersion is not returning any site url and exiting out with hr = 0x", hr);
            }
            else
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%p", "Function JGetSiteUrlFormInputUrlWithSharepointVersion is returning site url ", str_site_url, " and exiting out with hr = 0x", hr);
            }

            return hr;
        }

        /// <summary>
        /// Sends PropertyList to the service for the library at str_docLibUrl. The array is ref, so
        /// the service can hand back a changed list. Server codes and exceptions are all mapped
        /// under the InsightManageLists context. A WebException has no catch of its own, so a 401
        /// is logged in full like any other error.
        /// </summary>
        public int JUpdateNoteFieldPropertiesInTheDocLib(String str_docLibUrl, ref object[] PropertyList)
        {
            HRUtils objHROfWSC = new HRUtils();
            int hr = 0;
            String strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JUpdateNoteFieldPropertiesInTheDocLib", strFunctionLog);

            try
            {
                // An empty URL ends in the general catch and is mapped with that empty URL.
                if (str_docLibUrl.Equals(""))
                    throw new ArgumentNullException("str_docLibUrl");

                SetWebServicePath(str_docLibUrl);

                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Calling the web service method JWSS_UpdateNoteFieldPropertiesInTheDocLib");
                hr = m_InsightWS.JWSS_UpdateNoteFieldPropertiesInTheDocLib(str_docLibUrl, ref PropertyList);

                if (objHROfWSC.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "JWSS_UpdateNoteFieldPropertiesInTheDocLib method failed with HRESULT : 0x", hr);
                    hr = objHROfWSC.JGetMappingHROnFailure(hr, str_docLibUrl, false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "web service method JUpdateNoteFieldPropertiesInTheDocLib returned SUCCESS");
                }
            }
            catch (SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "SoapException occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, str_docLibUrl, false, null, "InsightManageLists");
            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s%s%s", "Exception occurred with the message : ",
                                                                               e.Message,
                                                                               "\r\nStack Trace : ",
                                                                               e.StackTrace);
                hr = objHROfWSC.JGetHRForException(e, str_docLibUrl, false, null, "InsightManageLists");
            }

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JUpdateNoteFieldPropertiesInTheDocLib", strFunctionLog);
            return hr;
        }

        /// <summary>
        /// Finds the content databases listed in a local XML file and enables full-text indexing on
        /// each through JEnableFullTextIndexForWSS3. The file name depends on a port found in
        /// str_serverUrl. It stops at the first database that fails and returns that code and its
        /// error text. With no usable entries it returns 0 and an empty message; with no file it
        /// returns the fixed code below. None of this is inside a try, so file and XML errors reach
        /// the caller.
        /// </summary>
        public int JCreateFullTextIndexForWSS3(string str_serverUrl, out string str_errorMsg)
        {
            String strSubUrl = "";
            String strDBFilePath = "";
            int hr = 0;
            HRUtils objHROfWSC = new HRUtils();
            ArrayList strDBInfoList = new ArrayList();
            int indexOfPort = 0;
            bool bPort = false;
            strDbInfo strDBInfoL;
            String strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCreateFullTextIndexForWSS3", strFunctionLog);

            str_errorMsg = "";

            indexOfPort = str_serverUrl.LastIndexOf(":");
            if (indexOfPort > 4)
            {
                strSubUrl = str_serverUrl.Substring(indexOfPort + 1);
                bPort = true;
            }

            if (bPort)
            {
                    strDBFilePath = "C:\\\\InsightData\\\\InsightInfo_" + strSubUrl + ".xml";

            }
            else
            {
                strDBFilePath = "C:\\\\InsightData\\\\InsightInfo.xml";
            }
            
            FileInfo xmlfile = new FileInfo(strDBFilePath);


            if (xmlfile.Exists)
            {
                String strName = "Name";
                String strServer = "Server";
                String strDatabase = "ContentDatabase";                
                XmlTextReader textReader = new XmlTextReader(strDBFilePath);
                // With no resolver, the reader does not fetch any external DTD or entity that the
                // file refers to.
                textReader.XmlResolver = null;

                //Read until end of info/* file.
                while (textReader.Read())
                {
                    //Get the type of node
                    if (XmlNodeType.Element == textReader.NodeType)
                    {
                        //Get the Database name.
                        if (strDatabase.Equals(textReader.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            // Each ContentDatabase element starts from an empty entry, so a value
                            // from an earlier element never carries over.
                            strDBInfoL = default(strDbInfo);
                            // Server and Name attributes are matched without regard to case, and
                            // other attributes are skipped. An entry is added only after both
                            // values are non-empty, so an element missing either one adds nothing.
                            while (textReader.MoveToNextAttribute())
                            {
                                if (strServer.Equals(textReader.Name, StringComparison.OrdinalIgnoreCase))
                                {
                                    strDBInfoL.strServerName = textReader.Value;
                                }
                                if (strName.Equals(textReader.Name, StringComparison.OrdinalIgnoreCase))
                                {
                                    strDBInfoL.strDBName = textReader.Value;
                                }
                                if (strDBInfoL.strDBName != null && strDBInfoL.strDBName.Length != 0 &&
                                    strDBInfoL.strServerName != null && strDBInfoL.strServerName.Length != 0)
                                {
                                    strDBInfoList.Add(strDBInfoL);
                                }
                            }
                        }
                    }
                }
                textReader.Close();

                // Databases are enabled in file order. str_errorMsg takes the text of the latest
                // call, so after a break it holds the failing database's message, and hr holds its
                // code.
                foreach (strDbInfo item in strDBInfoList)
                {
                    String strErrorMsg = "";
                    hr = JEnableFullTextIndexForWSS3(item.strServerName, item.strDBName, out strErrorMsg, 0);
                    str_errorMsg = strErrorMsg;
                    if (objHROfWSC.IsHRFailed(hr))
                    {
                        break;
                    }
                }
            }
            else
            {
                // The missing-file case never reads the XML, and this code is returned as is,
                // without mapping.
                hr = -2147220716;// indexserver related E_NOTINSTALLED;
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%s", strDBFilePath, " does not exist.");
            }

            strDBInfoList.Clear();
            NativeMethods.JRFMS_EndClientLog("JCreateFullTextIndexForWSS3", strFunctionLog);
            return hr;
        }


        /// <summary>
        /// Runs cmd and ignores a SqlException only when its Number equals nSkipException, so a
        /// caller can accept one expected error per statement. Any other SQL error is logged by
        /// number and rethrown, and non-SQL exceptions pass straight through. cmd is passed by ref
        /// but is never replaced here.
        /// </summary>
        internal void InsightExecuteNonQuery(ref SqlCommand cmd, int nSkipException)
        {
            String strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("InsightExecuteNonQuery", strFunctionLog);
            try
            {                
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s%d", "Exception: ", ex.Number);
                if (ex.Number != nSkipException)
                {
                    throw ex;
                }
            }
            NativeMethods.JRFMS_EndClientLog("InsightExecuteNonQuery", strFunctionLog);
        }

        /// <summary>
        /// Joins the first column of every row into strResult. The @ strings are the two-character
        /// texts backslash-r and backslash-n, not line breaks, so only those escape texts are
        /// removed and real line breaks stay. Example: rows "CREATE" and "PROC\n" with a literal
        /// backslash give "CREATEPROC". The Replace runs on the whole joined text after each row,
        /// so a backslash ending one row and an n starting the next are removed too.
        /// </summary>
        internal void InsightExecuteReader(ref SqlCommand cmd, int nSkipException, ref String strResult)
        {
            try
            {
                // strResult is cleared only once the reader opens. If ExecuteReader itself fails
                // with the skipped number, the caller's earlier value is left unchanged.
                using (SqlDataReader datareader = cmd.ExecuteReader())
                {
                    strResult = "";
                    while (datareader.Read())
                    {
                        // GetSqlString requires column 0 to be a string type; any other column
                        // type throws, and that error is not a SqlException.
                        SqlString sqlstr = datareader.GetSqlString(0);
                        strResult = strResult + sqlstr.ToString();
                        strResult = strResult.Replace(@"\r", "");
                        strResult = strResult.Replace(@"\n", "");
                    }
                }
            }
            catch (SqlException ex)
            {
                if (ex.Number != nSkipException)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Counts the rows of the first result set whose first column is named parameter_name in
        /// any case, reading sets in order until one yields a count. Example: a first set headed
        /// Name with one row adds 0; a next set headed Parameter_name with three rows gives 3, and
        /// the loop then stops. A skipped SQL error returns the count reached so far, which is 0 if
        /// the command never ran.
        /// </summary>
        internal int GetStoredProcNumberOfParameters(ref SqlCommand cmd, int nSkipException, ref String strResult)
        {
            int nNumberOfParameters = 0;
            try
            {
                using (SqlDataReader datareader = cmd.ExecuteReader())
                {
                    strResult = "";
                    do
                    {
                        while (datareader.Read())
                        {
                            // The column name is the same for every row of a set, so checking it
                            // per row still decides the whole set.
                            string strColumnName = datareader.GetName(0);
                            if (string.Equals(strColumnName, "parameter_name", StringComparison.OrdinalIgnoreCase))
                            {
                                nNumberOfParameters = nNumberOfParameters + 1;
                            }
                        }
                    } while (datareader.NextResult() && nNumberOfParameters == 0);
                }
            }
            catch (SqlException ex)
            {
                if (ex.Number != nSkipException)
                {
                    throw ex;
                }
            }
            
            return nNumberOfParameters;
        }

        /// <summary>
        /// Runs the script one batch at a time. A line that is exactly "go" (in any case) ends a
        /// batch, as in SQL Server tooling. The lines of a batch are joined with line breaks. Any
        /// text after the last "go" is run as a final batch.
        /// </summary>
        internal int ExecuteScriptFilesForSharepoint(String strScriptFileName, SqlCommand cmd, int nSkipException)
        {
            int nResult = 0;
            string strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("ExecuteScriptFilesForSharepoint", strFunctionLog);
            // The script is looked up in the process's current directory, so the caller's working
            // directory decides which file is found.
            String filepath = Environment.CurrentDirectory+"\\"+strScriptFileName;
            FileInfo scriptFile = new FileInfo(filepath);

            if (scriptFile.Exists)
            {
                string scriptString = "";
                // The reader is closed once the loop ends, or when a batch fails.
                using (StreamReader reader = scriptFile.OpenText())
                {
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        // Only a line that is exactly go matches, so surrounding spaces or a
                        // trailing comment make the line part of the batch. Example: lines "A",
                        // "B", "GO", "C" run "A\r\nB" here, then "C" after the loop.
                        if (line.Equals("go", StringComparison.OrdinalIgnoreCase))
                        {
                            // cmd comes from the caller, so the command type is set for every
                            // batch here instead of being assumed.
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = scriptString;
                            // A SQL error other than nSkipException is thrown out of this method
                            // at this batch, and the later batches are not run.
                            InsightExecuteNonQuery(ref cmd, nSkipException);
                            scriptString = "";
                        }
                        else
                        {
                            scriptString += (scriptString.Length == 0 ? "" : "\r\n") + line;
                        }

                    }
                }

                if (0 != scriptString.Length)
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = scriptString;
                    InsightExecuteNonQuery(ref cmd, nSkipException);
                    scriptString = "";
                }
            }
            else
            {
                nResult = -2147219713; // File Not found
                NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Script file to Modify_StoredProc_Adddocument.sql does not exist.");
            }
            NativeMethods.JRFMS_EndClientLog("ExecuteScriptFilesForSharepoint", strFunctionLog);
            // 0 means every batch ran or was skipped by error number; SQL failures are thrown
            // rather than returned.
            return nResult;
        }

        /// <summary>
        /// Removes full-text indexing from five tables on cmd's connection: each table's full-text
        /// index and IX_ index, then the catalog named after strDBName, then the
        /// INSIGHT_FULLTEXTUNIQUENUMBER column. Each statement passes one error number to tolerate,
        /// so a failure with that number is passed over and the sequence goes on. Any other SQL
        /// error stops it part way, leaving the earlier drops done.
        /// </summary>
        internal void DropFullTextIndexCatalogAndColumn(ref SqlCommand cmd, string strDBName)
        {
            string strFunctionLog = JGetUserLogOnName();
            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Drop Full Text Indexes");            
            
            cmd.CommandType = CommandType.Text;
            // Clearing the parameters keeps any left from an earlier stored-procedure call from
            // being sent with these plain statements.
            cmd.Parameters.Clear();
            
            cmd.CommandText = "DROP FULLTEXT INDEX ON AllDocs";
            // Order matters if IX_ALLDOCS is the key index of this full-text index, since SQL
            // Server will not drop a full-text key index while the full-text index exists. The
            // same pattern repeats for each table below.
            InsightExecuteNonQuery(ref cmd, 7658);

            cmd.CommandText = "DROP INDEX IX_ALLDOCS ON AllDocs";
            InsightExecuteNonQuery(ref cmd, 3701);
            
            cmd.CommandText = "DROP FULLTEXT INDEX ON AllDocStreams";
            InsightExecuteNonQuery(ref cmd, 7658);

            cmd.CommandText = "DROP INDEX IX_ALLDOCSTREAMS ON AllDocStreams";
            InsightExecuteNonQuery(ref cmd, 3701);

            cmd.CommandText = "DROP FULLTEXT INDEX ON AllLists";
            InsightExecuteNonQuery(ref cmd, 7658);

            cmd.CommandText = "DROP INDEX IX_ALLLISTS ON AllLists";
            InsightExecuteNonQuery(ref cmd, 3701);

            cmd.CommandText = "DROP FULLTEXT INDEX ON AllUserData";
            InsightExecuteNonQuery(ref cmd, 7658);

            cmd.CommandText = "DROP INDEX IX_ALLUSERDATA ON AllUserData";
            InsightExecuteNonQuery(ref cmd, 3701);
            
            cmd.CommandText = "DROP FULLTEXT INDEX ON UserInfo";
            InsightExecuteNonQuery(ref cmd, 7658);

            cmd.CommandText = "DROP INDEX IX_USERINFO ON UserInfo";
            InsightExecuteNonQuery(ref cmd, 3701);
            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Drop Full Text Indexes completed");

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Drop Full Text Catalog");
            // Closing brackets are doubled to keep the name inside the quoted identifier. Example:
            // "Content]DB" gives [IX_Content]]DB]; a null name gives [IX_].
            String strCatalogName = "[IX_" + (strDBName == null ? "" : strDBName.Replace("]", "]]")) + "]";
            String strCommandText = "DROP FULLTEXT CATALOG " + strCatalogName;
            
            cmd.CommandText = strCommandText;
            // The catalog is dropped only after all five full-text indexes, since SQL Server will
            // not drop a catalog that still holds indexes.
            InsightExecuteNonQuery(ref cmd, 7641);
            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Drop Full Text Catalog completed successfully");

            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Delete column from tables");
            // The column goes last because SQL Server will not drop a column while an index still
            // references it; dropping both indexes first clears that if they cover it.
            cmd.CommandText = "Alter Table AllDocs DROP column INSIGHT_FULLTEXTUNIQUENUMBER"; 
            InsightExecuteNonQuery(ref cmd, 4924);
            cmd.CommandText = "Alter Table AllDocStreams DROP column INSIGHT_FULLTEXTUNIQUENUMBER";
            InsightExecuteNonQuery(ref cmd, 4924);
            cmd.CommandText = "Alter Table AllLists DROP column INSIGHT_FULLTEXTUNIQUENUMBER";
            InsightExecuteNonQuery(ref cmd, 4924);
            cmd.CommandText = "Alter Table AllUserData DROP column INSIGHT_FULLTEXTUNIQUENUMBER";
            InsightExecuteNonQuery(ref cmd, 4924);
            cmd.CommandText = "Alter Table UserInfo DROP column INSIGHT_FULLTEXTUNIQUENUMBER";
            InsightExecuteNonQuery(ref cmd, 4924);
            NativeMethods.JRFMS_WriteClientLog(strFunctionLog, "%s", "Delete column from tables completed");
        }
    }
}
