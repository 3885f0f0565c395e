/*
 * Wraps two kinds of work behind the client interface: direct ADO.NET queries against a SQL Server
 * instance, and thin forwards to a SOAP proxy about document libraries and their recycle bins.
 * Every method returns an int status that starts as InsConstants.S_OK. HRUtils replaces that
 * status when an exception is caught or the server reports failure, and further detail goes back
 * through out or ref parameters. Each method wraps its work in JRFMS_StartClientLog and
 * JRFMS_EndClientLog under the name from JGetUserLogOnName. The SQL methods open one
 * Windows-authenticated connection per call, while the proxy methods call SetWebServicePath with
 * the target URL before each proxy call.
 */
namespace WebServiceClient
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Web.Services.Configuration;
    using System.Xml.Serialization;
    using System.Data;
    using InsightUtils;
    using System.Data.SqlClient;
    using Microsoft.VisualBasic;

    public partial class WebServiceClientClass : WebServiceClient.IWebServiceClient
    {
        #region RFM methods

        public int JGetInstanceAndServiceNameForSQLServer(string strSQLServer, out string strInstanceName, out string strServiceName, out string str_errorMsg)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            // Captured once so that every log call in this method is written under the same user
            // name.
            string strUserLogOnName = JGetUserLogOnName();
            string str_webMethod = "";
            NativeMethods.JRFMS_StartClientLog("JGetInstanceAndServiceNameForSQLServer", strUserLogOnName);
            // Created before the try so that finally can dispose it; the connection string is set
            // inside the try, so an error while opening still reaches the catch blocks.
            SqlConnection objSqlConn = new SqlConnection();
            SqlDataReader objSqlDataReader = null;
            SqlCommand objSqlQuery = null;
            String str_query = "SELECT   SERVERPROPERTY('instancename')";
            // Out parameters must be assigned on every path; these empty strings are what the
            // caller sees if no row is ever read.
            strInstanceName = "";
            strServiceName = "";
            str_errorMsg = "";

            //connect to SQL server using SqlConnection class library
            if (objSqlConn != null)
            {
                try
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Opening SQL Connection.");
                    // Open Connection 
                    objSqlConn.ConnectionString = "Data Source=" + strSQLServer + "; integrated security=SSPI";
                    // Uses integrated Windows authentication with the current Windows identity; an
                    // unreachable server or a refused login throws SqlException here and skips
                    // both queries.
                    objSqlConn.Open();

                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Connection Open successfully");
                    objSqlQuery = new SqlCommand(str_query, objSqlConn);
                    objSqlDataReader = objSqlQuery.ExecuteReader();
                    // HasRows false leaves strInstanceName at its empty starting value.
                    if (objSqlDataReader.HasRows == true)
                    {
                        // Each pass overwrites the output, so if several rows came back the last
                        // one would win.
                        while (objSqlDataReader.Read())
                        {
                            int nFieldCount = objSqlDataReader.FieldCount;
                            // Guards the GetValue(0) read; a result with any other column count is
                            // ignored and leaves the output unchanged.
                            if (nFieldCount == 1)
                            {
                                object val = objSqlDataReader.GetValue(0);
                                // Example: on a default instance the column is DBNull, so the
                                // value becomes MSSQLSERVER; on a named instance the column
                                // already holds that instance name and is used as is.
                                if (val == System.DBNull.Value)
                                {
                                    val = "MSSQLSERVER";
                                }
                                strInstanceName = (string)val;
                            }
                        }
                    }
                    // The first reader must be closed before the second command runs, because
                    // without multiple active result sets a SqlConnection allows only one open
                    // reader. Nulling the variables also makes finally skip them on the success
                    // path.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                    // Second query on the same open connection; a default instance normally
                    // reports MSSQLSERVER here, and a named instance reports its instance name.
                    str_query = "SELECT @@servicename";
                    objSqlQuery = new SqlCommand(str_query, objSqlConn);
                    objSqlDataReader = objSqlQuery.ExecuteReader();
                    if (objSqlDataReader.HasRows == true)
                    {
                        while (objSqlDataReader.Read())
                        {
                            int nFieldCount = objSqlDataReader.FieldCount;
                            if (nFieldCount == 1)
                            {
                                object val = objSqlDataReader.GetValue(0);
                                // A value that is not a string makes this cast throw
                                // InvalidCastException, which lands in the general catch and sets
                                // str_errorMsg.
                                strServiceName = (string)val;
                            }
                        }
                    }
                    // Same early cleanup as after the first query, so finally finds only null
                    // references when everything succeeded.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                }
                catch (SqlException objSqlException)
                {
                    /* Catch any exceptions and assign relevant HR to Return Value of the function */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objSqlException.Message);
                    // Turns the exception into the returned status. The out strings keep whatever
                    // was assigned before the failure, so strInstanceName may already be filled if
                    // only the second query failed.
                    hr = objHrUtils.JGetHRForException(objSqlException, str_webMethod, false, null, "");

                    //get more detailed error message
                    str_errorMsg = objSqlException.Message;
                }
                catch (Exception objException)
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objException.Message);
                    // Any non-SQL exception, such as an InvalidCastException from reading a value,
                    // takes this path and is mapped the same way.
                    hr = objHrUtils.JGetHRForException(objException, str_webMethod, false, null, "");

                    //get more detailed error message
                    str_errorMsg = objException.Message;
                }
                finally
                {
                    // Non-null here only when something threw before the early cleanup ran, so
                    // these blocks release whatever the try left open.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                    // Releases the connection on every path, including after an exception.
                    if (objSqlConn != null)
                    {
                        objSqlConn.Dispose();
                        objSqlConn.Close();
                        objSqlConn = null;
                    }
                }
            }
            // Reached whether or not the try failed, so every start log entry gets a matching end
            // entry.
            NativeMethods.JRFMS_EndClientLog("JGetInstanceAndServiceNameForSQLServer", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Looks up the path registered in sys.fulltext_document_types for the .dft document type
        /// and returns it trimmed in strSEFilter. A missing row, a NULL path or an all-blank path
        /// all yield an empty string, and so does a failure. Only str_errorMsg and the return value
        /// tell "not registered" apart from "failed".
        /// </summary>
        public int JGetSEFilterEntryFromSQLServer(string strSQLServer, out string strSEFilter, out string str_errorMsg)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            string str_webMethod = "";
            NativeMethods.JRFMS_StartClientLog("JGetSEFilterEntryFromSQLServer", strUserLogOnName);
            SqlConnection objSqlConn = new SqlConnection();
            SqlDataReader objSqlDataReader = null;
            SqlCommand objSqlQuery = null;
            // Matches the literal '.dft' exactly, leading dot included.
            String str_query = "select path from sys.fulltext_document_types where document_type = '.dft'";
            strSEFilter = "";
            str_errorMsg = "";

            //connect to SQL server using SqlConnection class library
            if (objSqlConn != null)
            {
                try
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Opening SQL Connection.");
                    // Open Connection 
                    objSqlConn.ConnectionString = "Data Source=" + strSQLServer + "; integrated security=SSPI";
                    // A login or network failure throws here, and strSEFilter stays empty.
                    objSqlConn.Open();

                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Connection Open successfully");
                    objSqlQuery = new SqlCommand(str_query, objSqlConn);
                    objSqlDataReader = objSqlQuery.ExecuteReader();
                    if (objSqlDataReader.HasRows == true)
                    {
                        while (objSqlDataReader.Read())
                        {
                            int nFieldCount = objSqlDataReader.FieldCount;
                            if (nFieldCount == 1)
                            {
                                object val = objSqlDataReader.GetValue(0);
                                // val is tested against null before ToString is called. Example: a
                                // path of spaces trims to length 0 and yields an empty string,
                                // while " filter.dll " is stored as "filter.dll".
                                if ((val != System.DBNull.Value) && (val != null) && (val.ToString().Trim().Length > 0))
                                {
                                    strSEFilter = val.ToString().Trim();
                                }
                                else
                                {
                                    // The empty value is set explicitly because each row
                                    // overwrites the output, so a blank row read after a non-blank
                                    // one still ends with an empty result.
                                    strSEFilter = "";
                                }
                            }
                        }
                    }
                    // Released on the success path and nulled so that finally skips them.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                }
                catch (SqlException objSqlException)
                {
                    /* Catch any exceptions and assign relevant HR to Return Value of the function */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objSqlException.Message);
                    hr = objHrUtils.JGetHRForException(objSqlException, str_webMethod, false, null, "");

                    //get more detailed error message
                    str_errorMsg = objSqlException.Message;
                }
                catch (Exception objException)
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objException.Message);
                    // Message goes to str_errorMsg while strSEFilter keeps its empty or last-read
                    // value.
                    hr = objHrUtils.JGetHRForException(objException, str_webMethod, false, null, "");

                    //get more detailed error message
                    str_errorMsg = objException.Message;
                }
                finally
                {
                    // Runs for the exception path, where the reader or the command may still be
                    // open.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                    if (objSqlConn != null)
                    {
                        objSqlConn.Dispose();
                        objSqlConn.Close();
                        objSqlConn = null;
                    }
                }
            }
            NativeMethods.JRFMS_EndClientLog("JGetSEFilterEntryFromSQLServer", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Runs two sp_fulltext_service actions in order through one stored-procedure command:
        /// load_os_resources with 1, then verify_signature with 0. Each row count returned is
        /// compared with -1, and any other count writes a message to strErrorString. Such a count
        /// leaves the return value at S_OK, so callers need to check both outputs. Only a thrown
        /// exception changes the status, and its message then replaces any earlier text.
        /// </summary>
        public int JLoadSEFilterInSQLServer(string strSQLServer, out string strErrorString)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            string str_webMethod = "";
            NativeMethods.JRFMS_StartClientLog("JLoadSEFilterInSQLServer", strUserLogOnName);
            SqlConnection objSqlConn = new SqlConnection();
            SqlCommand objSqlQuery = null;
            strErrorString = "";

            //connect to SQL server using SqlConnection class library
            if (objSqlConn != null)
            {
                try
                {
                    // Holds the ExecuteNonQuery result of each step in turn.
                    int nCount = 0;
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Opening SQL Connection.");
                    // Open Connection 
                    objSqlConn.ConnectionString = "Data Source=" + strSQLServer + "; integrated security=SSPI";
                    objSqlConn.Open();

                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Connection Open successfully");

                    // Step 1 : Call 'sp_fulltext_service', load_os_resources , 1 
                    objSqlQuery = new SqlCommand();
                    // The command is bound to the open connection and reused for both steps.
                    objSqlQuery.Connection = objSqlConn;
                    // Clearing first makes sure the collection holds only this step's two
                    // parameters.
                    objSqlQuery.Parameters.Clear();
                    objSqlQuery.CommandText = "sp_fulltext_service";
                    objSqlQuery.CommandType = CommandType.StoredProcedure;
                    // load_os_resources set to 1 lets the full-text engine use word breakers and
                    // filters that are registered with the operating system.
                    objSqlQuery.Parameters.Add(new SqlParameter("@action", "load_os_resources"));
                    // Convert.ToInt32 makes the value an int, so the parameter's type is inferred
                    // as an integer rather than as text.
                    objSqlQuery.Parameters.Add(new SqlParameter("@value", Convert.ToInt32("1")));
                    // Example: when the procedure affects no counted rows, ExecuteNonQuery returns
                    // -1 and no message is set; a count of 0 or 1 would set the message below.
                    nCount = objSqlQuery.ExecuteNonQuery();
                    if (nCount != -1)
                    {
                        // This does not stop the method: step 2 still runs, and its own message
                        // may overwrite this one.
                        strErrorString = "Failed to execute stored procedure Exce sp_fulltext_service, 'load_os_resources',1";
                    }

                    // Step 2 : Call 'sp_fulltext_service', verify_signature , 0
                    objSqlQuery.Parameters.Clear();
                    objSqlQuery.CommandText = "sp_fulltext_service";
                    objSqlQuery.CommandType = CommandType.StoredProcedure;
                    // verify_signature set to 0 tells the full-text engine not to verify the
                    // signatures of the components it loads.
                    objSqlQuery.Parameters.Add(new SqlParameter("@action", "verify_signature"));
                    objSqlQuery.Parameters.Add(new SqlParameter("@value", Convert.ToInt32("0")));
                    nCount = objSqlQuery.ExecuteNonQuery();
                    // Same -1 test as step 1; if both steps report a count, only this step's
                    // message remains.
                    if (nCount != -1)
                    {
                        strErrorString = "Failed to execute stored procedure Exce sp_fulltext_service, 'verify_signature',0";
                    }

                    // Disposed on the success path and nulled so that finally skips it.
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                }
                catch (SqlException objSqlException)
                {
                    /* Catch any exceptions and assign relevant HR to Return Value of the function */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objSqlException.Message);
                    // Any SQL error, including one raised by either stored procedure call, sets
                    // the returned status and replaces strErrorString with the exception message.
                    hr = objHrUtils.JGetHRForException(objSqlException, str_webMethod, false, null, "");

                    //get more detailed error message
                    strErrorString = objSqlException.Message;
                }
                catch (Exception objException)
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objException.Message);
                    hr = objHrUtils.JGetHRForException(objException, str_webMethod, false, null, "");

                    //get more detailed error message
                    strErrorString = objException.Message;
                }
                finally
                {
                    // On the exception path the command may still be live, and it is released
                    // here.
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                    if (objSqlConn != null)
                    {
                        objSqlConn.Dispose();
                        objSqlConn.Close();
                        objSqlConn = null;
                    }
                }
            }
            NativeMethods.JRFMS_EndClientLog("JLoadSEFilterInSQLServer", strUserLogOnName);
            return hr;
        }

        public int JGetInsightFullTextCatalogItemCount(string strSQLServer, string strDBName, ref int nItemCount, out string strErrorString)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            string str_webMethod = "";
            NativeMethods.JRFMS_StartClientLog("JGetInsightFullTextCatalogItemCount", strUserLogOnName);
            SqlConnection objSqlConn = new SqlConnection();
            SqlDataReader objSqlDataReader = null;
            SqlCommand objSqlQuery = null;
            // The catalog name is bound as a parameter instead of being placed into the SQL text.
            String str_query = "SELECT fulltextcatalogproperty(@catalogName, 'ItemCount')";
            // The caller's incoming value is overwritten here and never read.
            nItemCount = 0;
            strErrorString = "";

            //connect to SQL server using SqlConnection class library
            if (objSqlConn != null)
            {
                try
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Opening SQL Connection.");
                    // Open Connection 
                    objSqlConn.ConnectionString = "Initial Catalog=" + strDBName + ";Data Source=" + strSQLServer + "; integrated security=SSPI";
                    // Initial Catalog selects the database, because fulltextcatalogproperty looks
                    // the catalog name up in the current database; a missing database or a refused
                    // login throws here.
                    objSqlConn.Open();

                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Connection Open successfully");
                    objSqlQuery = new SqlCommand(str_query, objSqlConn);
                    // The prefix is fixed, so a catalog with any other name is not found by this
                    // query.
                    objSqlQuery.Parameters.Add(new SqlParameter("@catalogName", "IX_" + strDBName));
                    objSqlDataReader = objSqlQuery.ExecuteReader();
                    if (objSqlDataReader.HasRows == true)
                    {
                        while (objSqlDataReader.Read())
                        {
                            int nFieldCount = objSqlDataReader.FieldCount;
                            if (nFieldCount == 1)
                            {
                                object val = objSqlDataReader.GetValue(0);
                                // A catalog that does not exist yields NULL. Casting DBNull to int
                                // throws InvalidCastException, and the general catch turns that
                                // into the returned status while nItemCount stays 0.
                                nItemCount = (int)val;
                            }
                        }
                    }
                    // Released on the success path and nulled so that finally skips them.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                }
                catch (SqlException objSqlException)
                {
                    /* Catch any exceptions and assign relevant HR to Return Value of the function */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objSqlException.Message);
                    hr = objHrUtils.JGetHRForException(objSqlException, str_webMethod, false, null, "");

                    //get more detailed error message
                    strErrorString = objSqlException.Message;
                }
                catch (Exception objException)
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", objException.Message);
                    // Also receives the InvalidCastException from the item-count cast.
                    hr = objHrUtils.JGetHRForException(objException, str_webMethod, false, null, "");

                    //get more detailed error message
                    strErrorString = objException.Message;
                }
                finally
                {
                    // Runs on every path; only objects that the try did not already release are
                    // still non-null here.
                    if (objSqlDataReader != null)
                    {
                        objSqlDataReader.Close();
                        objSqlDataReader = null;
                    }
                    if (objSqlQuery != null)
                    {
                        objSqlQuery.Dispose();
                        objSqlQuery = null;
                    }
                    if (objSqlConn != null)
                    {
                        objSqlConn.Dispose();
                        objSqlConn.Close();
                        objSqlConn = null;
                    }
                }
            }
            NativeMethods.JRFMS_EndClientLog("JGetInsightFullTextCatalogItemCount", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Asks the server, through the shared proxy, to remove every item from the recycle bin for
        /// str_docLibUrl. An empty URL is rejected before any network call. When the server reports
        /// a failure status, JGetMappingHROnFailure translates it using the same URL. The status is
        /// the only result.
        /// </summary>
        public int JRemoveAllFilesFromRecycleBin(
		                                            string str_docLibUrl
                                                )
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JRemoveAllFilesFromRecycleBin", strUserLogOnName);
            try
            {
                // An empty string raises ArgumentNullException, which the general catch below
                // turns into a status. A null URL fails on the Equals call itself with
                // NullReferenceException and takes the same path.
                if (str_docLibUrl.Equals(""))
                {
                    //invalid argument
                    throw new System.ArgumentNullException("str_docLibUrl");
                }

                // Runs before the proxy call, with the same URL that the call receives.
                SetWebServicePath(str_docLibUrl);
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Calling the web service method JRemoveAllFilesFromRecycleBin");
                // The server's own status becomes the result, and IsHRFailed decides whether it
                // needs mapping.
                hr = m_InsightWS.JWSS_RemoveAllFilesFromRecycleBin(str_docLibUrl);
                if (objHrUtils.IsHRFailed(hr))
                {
                    /* The server call failed. So Get the Mapped HRESULT */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "JWSS_RemoveAllFilesFromRecycleBin method failed with HRESULT : 0x", hr);
                    // Replaces the raw server code with the mapped one, passing the URL and the
                    // fixed service name string.
                    hr = objHrUtils.JGetMappingHROnFailure(hr, str_docLibUrl, false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "web service method JRemoveAllFilesFromRecycleBin returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException objSoapException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", objSoapException.Message, "\r\nStack Trace : ", objSoapException.StackTrace);
                // This catch must come before the general one, since SoapException derives from
                // Exception.
                hr = objHrUtils.JGetHRForException(objSoapException, str_docLibUrl, false, null, "InsightManageLists");
            }
            catch (Exception objException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", objException.Message, "\r\nStack Trace : ", objException.StackTrace);
                // Argument, null-reference and transport errors are all mapped here with the same
                // URL and service name string.
                hr = objHrUtils.JGetHRForException(objException, str_docLibUrl, false, null, "InsightManageLists");
            }

            // Logs the final status, mapped or not, on every path.
            NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JRemoveAllFilesFromRecycleBin", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Mirror of the remove method: restores every item in the recycle bin for str_docLibUrl,
        /// with the same empty-URL check, proxy setup and status mapping.
        /// </summary>
        public int JRestoreAllFilesFromRecycleBin(string str_docLibUrl
                                                  )
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JRestoreAllFilesFromRecycleBin", strUserLogOnName);
            try
            {
                // Empty throws ArgumentNullException and null throws on Equals; both end as a
                // mapped status instead of escaping to the caller.
                if (str_docLibUrl.Equals(""))
                {
                    //invalid argument
                    throw new System.ArgumentNullException("str_docLibUrl");
                }

                SetWebServicePath(str_docLibUrl);
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Calling the web service method JRestoreAllFilesFromRecycleBin");
                // Status from the server; on success nothing else is returned.
                hr = m_InsightWS.JWSS_RestoreAllFilesFromRecycleBin(str_docLibUrl);
                if (objHrUtils.IsHRFailed(hr))
                {
                    /* The server call failed. So Get the Mapped HRESULT */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "JRestoreAllFilesFromRecycleBin method failed with HRESULT : 0x", hr);
                    // Mapped with the same URL and service name string as the remove method.
                    hr = objHrUtils.JGetMappingHROnFailure(hr, str_docLibUrl, false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "web service method JRestoreAllFilesFromRecycleBin returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException objSoapException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", objSoapException.Message, "\r\nStack Trace : ", objSoapException.StackTrace);
                hr = objHrUtils.JGetHRForException(objSoapException, str_docLibUrl, false, null, "InsightManageLists");
            }
            catch (Exception objException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", objException.Message, "\r\nStack Trace : ", objException.StackTrace);
                hr = objHrUtils.JGetHRForException(objException, str_docLibUrl, false, null, "InsightManageLists");
            }

            // Logs the final status on every path before the end entry.
            NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JRestoreAllFilesFromRecycleBin", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Reports through bVersioningEnabled whether the server says versioning is on for the
        /// library at str_DocLibUrl. The flag is written only by the proxy call. If validation
        /// fails, or the method throws before that call, nothing here changes the caller's value,
        /// so check the returned status before relying on the flag.
        /// </summary>
        public int JIsVersioningEnabledForTheInputDocLib(string str_DocLibUrl,
                                                         ref bool bVersioningEnabled)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JIsVersioningEnabledForTheInputDocLib", strUserLogOnName);
            try
            {
                // Empty or null URL ends as a mapped status without reaching the proxy.
                if (str_DocLibUrl.Equals(""))
                {
                    //invalid argument
                    throw new System.ArgumentNullException("str_DocLibUrl");
                }

                SetWebServicePath(str_DocLibUrl);
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Calling the web service method JIsVersioningEnabledForTheInputDocLib");
                // bVersioningEnabled is passed by ref straight through to the proxy.
                hr = m_InsightWS.JWSS_IsVersioningEnabledForTheInputDocLib(str_DocLibUrl, ref bVersioningEnabled);
                if (objHrUtils.IsHRFailed(hr))
                {
                    /* The server call failed. So Get the Mapped HRESULT */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "JIsVersioningEnabledForTheInputDocLib method failed with HRESULT : 0x", hr);
                    // Mapping uses the library URL, unlike the two methods that follow.
                    hr = objHrUtils.JGetMappingHROnFailure(hr, str_DocLibUrl, false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "web service method JIsVersioningEnabledForTheInputDocLib returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException objSoapException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", objSoapException.Message, "\r\nStack Trace : ", objSoapException.StackTrace);
                hr = objHrUtils.JGetHRForException(objSoapException, str_DocLibUrl, false, null, "InsightManageLists");
            }
            catch (Exception objException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", objException.Message, "\r\nStack Trace : ", objException.StackTrace);
                hr = objHrUtils.JGetHRForException(objException, str_DocLibUrl, false, null, "InsightManageLists");
            }

            NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JIsVersioningEnabledForTheInputDocLib", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Asks the server whether the document parser is enabled for str_DocLibUrl and reports the
        /// answer through bDocumentParserEnabled. Unlike the methods above, it does not reject an
        /// empty URL. It also passes an empty string instead of the URL to every HRUtils call.
        /// </summary>
        public int JISDocumentParserEnabled(string str_DocLibUrl, ref bool bDocumentParserEnabled)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JISDocumentParserEnabled", strUserLogOnName);
            try
            {
                // No emptiness check comes before this call, so an empty or null URL goes straight
                // to SetWebServicePath, and any exception from it is mapped below.
                SetWebServicePath(str_DocLibUrl);
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Calling the web service method JISDocumentParserEnabled");
                // bDocumentParserEnabled is written only through this ref argument; on any failure
                // the caller's value is not reset here.
                hr = m_InsightWS.JWSS_ISDocumentParserEnabled(str_DocLibUrl, ref bDocumentParserEnabled);
                if (objHrUtils.IsHRFailed(hr))
                {
                    /* The server call failed. So Get the Mapped HRESULT */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "JISDocumentParserEnabled method failed with HRESULT : 0x", hr);
                    // The URL argument is an empty string here, not str_DocLibUrl.
                    hr = objHrUtils.JGetMappingHROnFailure(hr, "", false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "web service method JISDocumentParserEnabled returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException objSoapException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", objSoapException.Message, "\r\nStack Trace : ", objSoapException.StackTrace);
                // Also mapped with an empty URL argument.
                hr = objHrUtils.JGetHRForException(objSoapException, "", false, null, "InsightManageLists");
            }
            catch (Exception objException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", objException.Message, "\r\nStack Trace : ", objException.StackTrace);
                hr = objHrUtils.JGetHRForException(objException, "", false, null, "InsightManageLists");
            }

            NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JISDocumentParserEnabled", strUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Fetches from the server, for strUrl, two arrays passed by ref to the proxy:
        /// listOfAllSites and listOfAllDocumentLibraries. Like the parser check, it skips URL
        /// validation and maps failures with an empty URL argument. The arrays are touched only by
        /// the proxy call, so after a failure the status, not the arrays, tells the caller what
        /// happened.
        /// </summary>
        public int JGetAllSitesandDocumentLibraries(string strUrl, ref object[] listOfAllSites, ref object[] listOfAllDocumentLibraries)
        {
            HRUtils objHrUtils = new HRUtils();
            int hr = InsConstants.S_OK;
            string strUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetAllSitesandDocumentLibraries", strUserLogOnName);
            try
            {
                // No validation happens first; an empty or null strUrl reaches SetWebServicePath
                // unchanged.
                SetWebServicePath(strUrl);
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Calling the web service method JGetAllSitesandDocumentLibraries");
                // The elements are typed as object, so callers must cast each item to whatever the
                // service actually returns.
                hr = m_InsightWS.JWSS_GetAllSitesandDocumentLibraries(strUrl, ref listOfAllSites, ref listOfAllDocumentLibraries);
                if (objHrUtils.IsHRFailed(hr))
                {
                    /* The server call failed. So Get the Mapped HRESULT */
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "JGetAllSitesandDocumentLibraries method failed with HRESULT : 0x", hr);
                    // The URL argument is an empty string here, not strUrl.
                    hr = objHrUtils.JGetMappingHROnFailure(hr, "", false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "web service method JGetAllSitesandDocumentLibraries returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException objSoapException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", objSoapException.Message, "\r\nStack Trace : ", objSoapException.StackTrace);
                hr = objHrUtils.JGetHRForException(objSoapException, "", false, null, "InsightManageLists");
            }
            catch (Exception objException)
            {
                /* Catch any exceptions and assign relevant HR to Return Value of the function */

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", objException.Message, "\r\nStack Trace : ", objException.StackTrace);
                hr = objHrUtils.JGetHRForException(objException, "", false, null, "InsightManageLists");
            }

            // Logs the final status on every path before the end entry.
            NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetAllSitesandDocumentLibraries", strUserLogOnName);
            return hr;
        }

        #endregion RFM methods
    }
}
