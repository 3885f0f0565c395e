/*
 * Provides full-text and search operations for the client: one method edits a content database
 * directly over SQL, and the others forward requests to a web service through the shared
 * m_InsightWS field. JRemoveOrRestoreFullTextIndex opens an integrated-security connection and
 * always drops the full-text index pieces first. It then either re-adds
 * INSIGHT_FULLTEXTUNIQUENUMBER columns, or removes the Extension column, rewrites views and reruns
 * stored-procedure scripts chosen by server type. Each remaining method checks its URL, calls
 * SetWebServicePath, invokes the matching JWSS_ method and turns a failed code or a caught
 * exception into an int result through HRUtils. Every method brackets its work with
 * JRFMS_StartClientLog and JRFMS_EndClientLog under the logged-on user name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Web.Services.Protocols;
using InsightUtils;

namespace WebServiceClient
{
    public partial class WebServiceClientClass : IWebServiceClient
    {
        /// <summary>
        /// Returns 0 when every step succeeds; otherwise it returns the first nonzero code from a
        /// script step, or the code HRUtils derives from a caught exception. str_errorMsg is filled
        /// only in the exception case, so a nonzero script result leaves it empty. nFTSOperation
        /// selects the FTS_RESTORE or FTS_REMOVE branch, and dwServerType decides whether the
        /// SERVERTYPE_SHAREPOINT2010 variants of the remove steps run.
        /// </summary>
        public int JRemoveOrRestoreFullTextIndex(string strServerName, string strDBName, out string str_errorMsg, int dwServerType, int nFTSOperation)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            // The same user name is the key for every log call in this method, from the start
            // entry to the end entry.
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JRemoveOrRestoreFullTextIndex", strUserName);
            // Assigned before any work so the out parameter holds a value on every return path,
            // including the success path.
            str_errorMsg = "";
            // Both objects are created outside the try block so the finally block can release them
            // whether or not opening the connection or a statement throws.
            SqlConnection sqlConnection = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            try
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Opening SQL Connection.");
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();
                // A null database or server name becomes an empty string rather than being
                // assigned as null to the builder.
                connectionStringBuilder.InitialCatalog = strDBName ?? "";
                connectionStringBuilder.DataSource = strServerName ?? "";
                // Integrated security makes the connection use the Windows identity of the running
                // process, so no user name or password appears in the connection string.
                connectionStringBuilder.IntegratedSecurity = true;
                // Multiple active result sets let a reader and later commands share this one
                // connection without closing each result first.
                connectionStringBuilder.MultipleActiveResultSets = true;
                sqlConnection.ConnectionString = connectionStringBuilder.ConnectionString;
                sqlConnection.Open();
                cmd.Connection = sqlConnection;
                // CommandTimeout is measured in seconds, so 500000 allows a single statement to
                // run for about 5.8 days before the client gives up.
                cmd.CommandTimeout = 500000;
                cmd.CommandType = CommandType.Text;
                // The same command object is reused for every statement below; only CommandText
                // changes, and none of the statements take parameters.
                cmd.Parameters.Clear();
                // The drop runs before either branch, so a value of nFTSOperation that matches
                // neither FTS_RESTORE nor FTS_REMOVE still drops the index pieces and then does
                // nothing more.
                DropFullTextIndexCatalogAndColumn(ref cmd, strDBName);
                // Restore adds the same integer column to five tables, one ALTER TABLE per table,
                // each executed with 2705 as the second argument.
                if (nFTSOperation == FTS_RESTORE)
                {
                    cmd.CommandText = "ALTER TABLE ALLDOCS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT";
                    InsightExecuteNonQuery(ref cmd, 2705);
                    cmd.CommandText = "ALTER TABLE ALLLISTS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT";
                    InsightExecuteNonQuery(ref cmd, 2705);
                    cmd.CommandText = "ALTER TABLE ALLUSERDATA ADD INSIGHT_FULLTEXTUNIQUENUMBER INT";
                    InsightExecuteNonQuery(ref cmd, 2705);
                    cmd.CommandText = "ALTER TABLE USERINFO ADD INSIGHT_FULLTEXTUNIQUENUMBER INT";
                    InsightExecuteNonQuery(ref cmd, 2705);
                    cmd.CommandText = "ALTER TABLE ALLDOCSTREAMS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT";
                    InsightExecuteNonQuery(ref cmd, 2705);
                }
                else if (nFTSOperation == FTS_REMOVE)
                {
                    // Reused as the buffer that receives each object definition and then holds the
                    // rewritten script.
                    string script = "";
                    // Removing the column comes before the view rewrites below, so those views are
                    // rebuilt against the table without it.
                    cmd.CommandText = "Alter Table AllDocStreams DROP column Extension";
                    InsightExecuteNonQuery(ref cmd, 4924);
                    // Only SERVERTYPE_SHAREPOINT2010 servers have this extra table dropped.
                    if (dwServerType == SERVERTYPE_SHAREPOINT2010)
                    {
                        cmd.CommandText = "DROP TABLE dbo.InsightExtension";
                        InsightExecuteNonQuery(ref cmd, 3701);
                    }
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Start Updating views");
                    // sp_helptext returns the stored definition of the Docs view; script is passed
                    // by reference so the reader call can leave that text in it.
                    cmd.CommandText = "Exec sp_helptext 'Docs'";
                    InsightExecuteReader(ref cmd, 0, ref script);
                    // Replace is case-sensitive, so only the exact uppercase "CREATE VIEW" text is
                    // turned into ALTER VIEW; running ALTER with the view's own body rebinds the
                    // view to the tables' current columns.
                    script = script.Replace("CREATE VIEW", "ALTER VIEW");
                    cmd.CommandText = script;
                    InsightExecuteNonQuery(ref cmd, 0);
                    // The same read, rewrite and execute sequence repeats for the Lists view, then
                    // the UserData view.
                    cmd.CommandText = "Exec sp_helptext 'Lists'";
                    InsightExecuteReader(ref cmd, 0, ref script);
                    script = script.Replace("CREATE VIEW", "ALTER VIEW");
                    cmd.CommandText = script;
                    InsightExecuteNonQuery(ref cmd, 0);
                    cmd.CommandText = "Exec sp_helptext 'UserData'";
                    InsightExecuteReader(ref cmd, 0, ref script);
                    script = script.Replace("CREATE VIEW", "ALTER VIEW");
                    cmd.CommandText = script;
                    InsightExecuteNonQuery(ref cmd, 0);
                    // SERVERTYPE_SHAREPOINT2010 servers get UpdateTVFs instead of the DocStreams
                    // view rewrite; every other server type rewrites DocStreams the same way as
                    // the views above.
                    if (dwServerType == SERVERTYPE_SHAREPOINT2010)
                    {
                        UpdateTVFs(ref cmd);
                    }
                    else
                    {
                        cmd.CommandText = "Exec sp_helptext 'DocStreams'";
                        InsightExecuteReader(ref cmd, 0, ref script);
                        script = script.Replace("CREATE VIEW", "ALTER VIEW");
                        cmd.CommandText = script;
                        InsightExecuteNonQuery(ref cmd, 0);
                    }
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Updating views completed");
                    // The script steps form a chain in which each later script runs only if the
                    // previous call returned 0; the first nonzero hr stops the chain and becomes
                    // the method's result.
                    if (dwServerType == SERVERTYPE_SHAREPOINT2010)
                    {
                        // For SERVERTYPE_SHAREPOINT2010 this script must succeed before the
                        // parameter check and the two later scripts are attempted.
                        hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_GetLinkInfoSingleDoc.sql", cmd, 0);
                        if (hr == 0)
                        {
                            // sp_help reports the parameters of proc_AppendSiteQuota; the
                            // parameter count read from it picks which pair of AddDocument and
                            // CloneDoc scripts to run.
                            cmd.CommandText = "Exec sp_help 'proc_AppendSiteQuota'";
                            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the GetStoredProcNumberOfParameters method");
                            int storedProcNumberOfParameters = GetStoredProcNumberOfParameters(ref cmd, 0, ref script);
                            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "The GetStoredProcNumberOfParameters method SUCCEEDED");
                            // For example, a count of 3 runs Original_StoredProc_AddDocument.sql
                            // and then Original_StoredProc_CloneDoc.sql.
                            if (storedProcNumberOfParameters == 3)
                            {
                                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%d", "Number of parameters returned by GetStoredProcNumberOfParameters method : ", storedProcNumberOfParameters);
                                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the ExecuteScriptFilesForSharepoint method for Original_StoredProc_AddDocument.sql");
                                hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_AddDocument.sql", cmd, 0);
                                if (hr == 0)
                                {
                                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "The ExecuteScriptFilesForSharepoint method for Original_StoredProc_AddDocument.sql SUCCEEDED");
                                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the ExecuteScriptFilesForSharepoint method for Original_StoredProc_CloneDoc.sql");
                                    hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_CloneDoc.sql", cmd, 0);
                                    if (hr == 0)
                                    {
                                        NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "The ExecuteScriptFilesForSharepoint method for Original_StoredProc_CloneDoc.sql SUCCEEDED");
                                    }
                                }
                            }
                            else
                            {
                                // Any other count, such as 4, runs the _Search variants of the
                                // AddDocument and CloneDoc scripts instead.
                                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%d", "Number of parameters returned by GetStoredProcNumberOfParameters method : ", storedProcNumberOfParameters);
                                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the ExecuteScriptFilesForSharepoint method for Original_StoredProc_AddDocument_Search.sql");
                                hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_AddDocument_Search.sql", cmd, 0);
                                if (hr == 0)
                                {
                                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "The ExecuteScriptFilesForSharepoint method for Original_StoredProc_AddDocument_Search.sql SUCCEEDED");
                                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the ExecuteScriptFilesForSharepoint method for Original_StoredProc_CloneDoc_Search.sql");
                                    hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_CloneDoc_Search.sql", cmd, 0);
                                    if (hr == 0)
                                    {
                                        NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "The ExecuteScriptFilesForSharepoint method for Original_StoredProc_CloneDoc_Search.sql SUCCEEDED");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Server types other than SERVERTYPE_SHAREPOINT2010 skip the parameter
                        // check and always use the plain AddDocument and CloneDoc scripts, with
                        // CloneDoc gated on AddDocument returning 0.
                        hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_AddDocument.sql", cmd, 0);
                        if (hr == 0)
                        {
                            hr = ExecuteScriptFilesForSharepoint("Original_StoredProc_CloneDoc.sql", cmd, 0);
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // A SqlException from any step, including opening the connection, stops the
                // remaining steps; its message is logged and returned to the caller.
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s", "SqlException occurred -", ex.Message);
                // "InsightManageLists" is the context label both catch blocks pass when converting
                // the exception into the returned code.
                hr = hrUtils.JGetHRForException(ex, "", false, null, "InsightManageLists");
                str_errorMsg = ex.Message;
            }
            catch (Exception ex)
            {
                // Any other exception, for example a null script from a failed read, is handled in
                // the same way as a SqlException.
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s", "Unknown Exception occurred - ", ex.Message);
                hr = hrUtils.JGetHRForException(ex, "", false, null, "InsightManageLists");
                str_errorMsg = ex.Message;
            }
            finally
            {
                // Runs on every path, so the command and connection are released whether the steps
                // finished, returned a failed code or threw.
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (sqlConnection != null)
                {
                    sqlConnection.Dispose();
                    sqlConnection.Close();
                }
            }
            // The end log entry is written after cleanup, and hr is whatever the last executed
            // step or catch block assigned.
            NativeMethods.JRFMS_EndClientLog("JRemoveOrRestoreFullTextIndex", strUserName);
            return hr;
        }

        /// <summary>
        /// Forwards to JWSS_AddFileTypesToServer and returns its code, or a mapped code when that
        /// code is a failure or an exception is caught.
        /// </summary>
        public int JAddFileTypesToServer(string strServerURL, string strServiceAppName)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JAddFileTypesToServer", strUserName);
            try
            {
                // An empty URL throws inside the try block, so it reaches the general catch below
                // and comes back as a code rather than an exception; a null URL fails on Equals
                // and is caught the same way.
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                // SetWebServicePath is called before every use of the shared m_InsightWS field in
                // this file; calling the web method without it first would use whatever path an
                // earlier call set.
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_AddFileTypesToServer");
                hr = m_InsightWS.JWSS_AddFileTypesToServer(strServerURL, strServiceAppName);
                // A failed code is not returned as it is: JGetMappingHROnFailure replaces it,
                // given the URL and the "AddFileTypesToServer" context label.
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_AddFileTypesToServer method failed with HRESULT : 0x", hr);
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "AddFileTypesToServer");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_AddFileTypesToServer returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                // SoapException is caught before the general Exception handler; both log the
                // message and stack trace and convert with the same context label.
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "AddFileTypesToServer");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "AddFileTypesToServer");
            }
            // The exit log records the final code whether it came from the service, the mapping or
            // a catch block.
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JAddFileTypesToServer", strUserName);
            return hr;
        }

        /// <summary>
        /// Same pattern as JAddFileTypesToServer, calling JWSS_AddMeataDataPropertiesToServer with
        /// the server URL and service application name.
        /// </summary>
        public int JAddMeataDataPropertiesToServer(string strServerURL, string strServiceAppName)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JAddMeataDataPropertiesToServer", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_AddMeataDataPropertiesToServer");
                hr = m_InsightWS.JWSS_AddMeataDataPropertiesToServer(strServerURL, strServiceAppName);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_AddMeataDataPropertiesToServer method failed with HRESULT : 0x", hr);
                    // The context label given to the mapping and to both catch blocks is
                    // "AddMetadataPropertiesToServer".
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "AddMetadataPropertiesToServer");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_AddMeataDataPropertiesToServer returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "AddMetadataPropertiesToServer");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "AddMetadataPropertiesToServer");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JAddMeataDataPropertiesToServer", strUserName);
            return hr;
        }

        /// <summary>
        /// Runs strQuery on the server side through JWSS_QueryUsingFulltextSQL; fetched properties
        /// and the document count come back through the two ref parameters.
        /// </summary>
        public int JQueryUsingFullTextSQL(string strDocLibURL, string strQuery, ref object[] PropsFetchedArrayList, ref int iNoOfDocs)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JQueryUsingFullTextSQL", strUserName);
            try
            {
                // Here the document library URL is the required value; empty or null ends up as a
                // code from the general catch block.
                if (strDocLibURL.Equals(""))
                {
                    throw new ArgumentNullException("strDocLibURL");
                }
                SetWebServicePath(strDocLibURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JQueryUsingFullTextSQL");
                // The argument order differs from the other wrappers: the query comes first and
                // the library URL last.
                hr = m_InsightWS.JWSS_QueryUsingFulltextSQL(strQuery, ref PropsFetchedArrayList, ref iNoOfDocs, strDocLibURL);
                // Unlike the other wrappers, a failed code is only logged and then returned
                // unchanged, with no mapping call.
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "JQueryUsingFullTextSQL method failed.");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_QueryUsingFullTextSQL returned SUCCESS");
                }
            }
            catch (WebException ex)
            {
                // WebException is caught first and is handed to JGetHRForException in the fourth
                // argument with null in the first, unlike the other catch blocks here.
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "WebException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(null, "", false, ex, "JQueryUsingFullTextSQL");
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                // SoapException and any other exception are converted through the first argument
                // with an empty server string.
                hr = hrUtils.JGetHRForException(ex, "", false, null, "JQueryUsingFullTextSQL");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, "", false, null, "JQueryUsingFullTextSQL");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out from JQueryUsingFullTextSQL with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JQueryUsingFullTextSQL", strUserName);
            return hr;
        }

        /// <summary>
        /// Asks the service whether the crawled property exists; bIsCrawledPropExist is meaningful
        /// only when the returned code is a success.
        /// </summary>
        public int JCheckCrawledProp(string strServerURL, string strServiceAppName, ref bool bIsCrawledPropExist)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCheckCrawledProp", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_CheckCrawledProp");
                hr = m_InsightWS.JWSS_CheckCrawledProp(strServerURL, strServiceAppName, ref bIsCrawledPropExist);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_CheckCrawledProp method failed with HRESULT : 0x", hr);
                    // "Check Crawled Property Exists" is the context label for the mapping here
                    // and in both catch blocks.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Check Crawled Property Exists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_CheckCrawledProp returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Check Crawled Property Exists");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Check Crawled Property Exists");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JCheckCrawledProp", strUserName);
            return hr;
        }

        /// <summary>
        /// Asks the service to start a full crawl for the named search service application; the
        /// result is only the returned code.
        /// </summary>
        public int JStartFullCrawl(string strServerURL, string strServiceAppName)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JStartFullCrawl", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_StartFullCrawl");
                hr = m_InsightWS.JWSS_StartFullCrawl(strServerURL, strServiceAppName);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_StartFullCrawl method failed with HRESULT : 0x", hr);
                    // "Start Full Crawl" labels failures from this call for the mapping and both
                    // catch blocks.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Start Full Crawl");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_StartFullCrawl returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Start Full Crawl");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Start Full Crawl");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JStartFullCrawl", strUserName);
            return hr;
        }

        /// <summary>
        /// Reads the crawl status through the ref flag bCrawlCompleted, which is valid only when
        /// the returned code indicates success.
        /// </summary>
        public int JIsCrawlCompleted(string strServerURL, string strServiceAppName, ref bool bCrawlCompleted)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JIsCrawlCompleted", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_IsCrawlCompleted");
                hr = m_InsightWS.JWSS_IsCrawlCompleted(strServerURL, strServiceAppName, ref bCrawlCompleted);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_IsCrawlCompleted method failed with HRESULT : 0x", hr);
                    // "Check Crawl Status" is the context label shared by the mapping and both
                    // catch blocks.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Check Crawl Status");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JWSS_IsCrawlCompleted returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Check Crawl Status");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Check Crawl Status");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JIsCrawlCompleted", strUserName);
            return hr;
        }

        /// <summary>
        /// Forwards the restart and full crawl request as one web method call; the client does not
        /// sequence the two parts itself.
        /// </summary>
        public int JRestartSearchServiceAndProcessFullCrawl(string strServerURL, string strServiceAppName)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JRestartSearchServiceAndProcessFullCrawl", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_RestartSearchServiceAndProcessFullCrawl");
                hr = m_InsightWS.JWSS_RestartSearchServiceAndProcessFullCrawl(strServerURL, strServiceAppName);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_StartFullCrawl method failed with HRESULT : 0x", hr);
                    // Failures from this call are mapped under the "Restarting Services" context
                    // label.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Restarting Services");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JRestartSearchServiceAndProcessFullCrawl returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Restarting Services");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Restarting Services");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JRestartSearchServiceAndProcessFullCrawl", strUserName);
            return hr;
        }

        /// <summary>
        /// Fills listOfSearchServiceApps through the ref array returned by the service; only
        /// strServerURL is sent, with no service application name.
        /// </summary>
        public int JGetSearchServiceApplicationNames(string strServerURL, ref object[] listOfSearchServiceApps)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetSearchServiceApplicationNames", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_GetSearchServiceApplicationNames");
                hr = m_InsightWS.JWSS_GetSearchServiceApplicationNames(strServerURL, ref listOfSearchServiceApps);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_GetSearchServiceApplicationNames method failed with HRESULT : 0x", hr);
                    // "Get Search Applications" labels failures for the mapping and both catch
                    // blocks.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Get Search Applications");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JGetSearchServiceApplicationNames returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Get Search Applications");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Get Search Applications");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetSearchServiceApplicationNames", strUserName);
            return hr;
        }

        /// <summary>
        /// Fills lstOfScopes for one named search service application through the ref array.
        /// </summary>
        public int JGetScopesForSearchApp(string strServerURL, string strServiceAppName, ref object[] lstOfScopes)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetScopesForSearchApp", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_GetScopesForSearchApp");
                hr = m_InsightWS.JWSS_GetScopesForSearchApp(strServerURL, strServiceAppName, ref lstOfScopes);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_GetScopesForSearchApp method failed with HRESULT : 0x", hr);
                    // Failures here are mapped under the "Getting Sharepoint Scopes" context
                    // label.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Getting Sharepoint Scopes");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JGetScopesForSearchApp returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Getting Sharepoint Scopes");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Getting Sharepoint Scopes");
            }
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetScopesForSearchApp", strUserName);
            return hr;
        }

        /// <summary>
        /// Returns the scopes as one XML string through strScopesXML, set by the web method.
        /// </summary>
        public int JGetScopesXMLFromServer(string strServerURL, out string strScopesXML)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string strUserName = JGetUserLogOnName();
            // Assigned before the try block so the out parameter holds an empty string if
            // validation or the web call throws.
            strScopesXML = "";
            NativeMethods.JRFMS_StartClientLog("JGetScopesForSearchApp", strUserName);
            try
            {
                if (strServerURL.Equals(""))
                {
                    throw new ArgumentNullException("strServerURL");
                }
                SetWebServicePath(strServerURL);
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "Calling the web service method JWSS_GetScopesXMLFromServer");
                // No URL or application name is passed to this web method, so the path set just
                // before is the only server information it receives.
                hr = m_InsightWS.JWSS_GetScopesXMLFromServer(out strScopesXML);
                if (hrUtils.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "JWSS_GetScopesXMLFromServer method failed with HRESULT : 0x", hr);
                    // "Getting Scopes XML from server" labels failures for the mapping and both
                    // catch blocks.
                    hr = hrUtils.JGetMappingHROnFailure(hr, strServerURL, false, "Getting Scopes XML from server");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserName, "%s", "web service method JGetScopesForSearchApp returned SUCCESS");
                }
            }
            catch (SoapException ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "SoapException occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Getting Scopes XML from server");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = hrUtils.JGetHRForException(ex, strServerURL, false, null, "Getting Scopes XML from server");
            }
            // The exit log and the end entry are written on every path before the code is
            // returned.
            NativeMethods.JRFMS_WriteClientLog(strUserName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetScopesXMLFromServer", strUserName);
            return hr;
        }
    }
}
