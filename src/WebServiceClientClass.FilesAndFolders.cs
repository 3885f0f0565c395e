using System;
using System.IO;
using System.Net;
using System.Collections;
using System.Runtime.InteropServices;

using InsightUtils;


namespace WebServiceClient
{
    public partial class WebServiceClientClass : IWebServiceClient
	{
        /// <summary>
        /// Copies a local file into a caller-supplied stream in 1024-byte chunks and returns 0 on
        /// success or a mapped HRESULT on failure. The caller owns outStream and must close it;
        /// only the local file is closed here.
        /// </summary>
        protected int JCopyStream(string sSourcePath, System.IO.Stream outStream)
        {
            // This function copys the local file pointed by sSourcePath
            // to the stream that is passed in (outStream)
            // The client does this to upload data to the Sharepoint using method PUT

            HRUtils HRUtilsObject = new HRUtils();

            // 0 means success. It stays 0 unless the catch block replaces it with the HRESULT
            // mapped from the exception.
            int hr = 0;
            string sLogUserName = JGetUserLogOnName();
            
            // Declared outside the try so the cleanup after the catch can close the file when the
            // copy fails partway through.
            System.IO.Stream localFile = null;

            // Every StartClientLog here is paired with the EndClientLog under the same name before
            // returning, so the log sections stay balanced.
            NativeMethods.JRFMS_StartClientLog("JCopyStream", sLogUserName);
            
            try
            {
              
                // A null path throws NullReferenceException here instead of ArgumentNullException.
                // Either way the general catch below turns it into an HRESULT.
                if (sSourcePath.Equals(""))
                    throw new ArgumentNullException("sSourcePath");


                // 1024 bytes per chunk, so a 10,000-byte file takes 10 writes: 9 full chunks and
                // one of 784 bytes.
                Byte[] buffer = new Byte[1024];

                // Retrieve file information.
                localFile = System.IO.File.Open(sSourcePath, 
                                                FileMode.Open,
                                                System.IO.FileAccess.Read,
                                                System.IO.FileShare.ReadWrite);

                // Read from the local file and write to the output stream.
                while (true)
                {
                    // FileShare.ReadWrite above lets the file be read even while another process
                    // has it open for writing.
                    int bytesRead = localFile.Read(buffer , 0, buffer.Length);
                    // Read returns 0 only at end of file, which ends the loop.
                    if ( bytesRead <= 0)
                    {
                        break ;
                    }

                    outStream.Write(buffer , 0, bytesRead);
                }

                // The file is closed and set to null on success so that the cleanup below does not
                // close it a second time.
                localFile.Close();
                localFile = null;

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Reading the data to Stream succeededd");
    
            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ",e.StackTrace);

                // Any failure, including a bad path, a locked file or a write error on outStream,
                // becomes an HRESULT here. No exception leaves this method.
                hr = HRUtilsObject.JGetHRForException(e, "", false, null, "");
  
            }
  
            // This check is true only when the try failed after the file was opened.
            if ( localFile != null )
            {

                // Close the local file.
                localFile.Close();
                localFile = null;
            }
            
            
            // The final hr is logged on every exit, success or failure.
            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            NativeMethods.JRFMS_EndClientLog("JCopyStream", sLogUserName);
            return hr;
            
        }//CopyStream


        /// <summary>
        /// Downloads the resource at a URL with an HTTP GET, using the current Windows credentials,
        /// and writes it to a local file. Returns 0 on success or a mapped HRESULT. If a failure
        /// happens while the body is being copied, the partly written local file is deleted.
        /// </summary>
        public int JDownloadUsingWebDAV(string sSourceURLPath, string sDestinationLWFPath)
        {
            // OVERVIEW:
            // This is a reusable function which updates the destination local file
            // with the file content of the source URL (whose information is essentially
            // a valid Sharepoint URL that points to the file on the sharepoint server).
            // In this function, after doing necessary parameter validation, we open the
            // HTTP connection using standard .Net class objects with appropriate
            // names as required by the protocol for which a stream is sent across
            // the Sharepoint Server and use that stream of bytes in the local file.

            // Depending on the succeess or failure of the different actions taken within
            // this function, we return appropriate failure/success/warning HRESULT or related info.

            // PARAMETERS:
            // sSourceURLPath - this is the Web URL path of the file pointing to the Sharepoint location.
            // sDestinationLWFPath - this is the local file which we send the data to.

            HRUtils HRUtilsObject = new HRUtils();

            //By default, 0 is returned to indicate 'function execution was success'
            int hr = 0;
            // Unlike the other methods, this one opens no client log section; it writes to the log
            // only on errors and at exit.
            string sLogUserName = JGetUserLogOnName();
            
            // These three handles are declared outside the try so that the code at EndOfFunction
            // can release whichever of them is still open on any path.
            WebResponse myWebResponse = null;
            Stream localResponseStream = null;
            FileStream localFile = null;

            // Timer IDs passed to the native statistics timers. Each Start call is matched by a
            // Stop call with the same ID.
            int iManagedSectStatisticsID = 72;
            int iManagedSectStatisticsIDInLine = 73;
            int iManagedSectStatisticsIDOutLine = 74;
            

            try 
            {
                // Make sure we have valid src and target.
                if (sSourceURLPath.Equals(""))
                    throw new ArgumentNullException("sSourceURLPath");
                // Empty strings are rejected here. A null argument throws NullReferenceException
                // on Equals, and the outer general catch maps it.
                if (sDestinationLWFPath.Equals(""))
                    throw new ArgumentNullException("sDestinationLWFPath");

                // Create a new request to the specified resource
                WebRequest myWebRequest = HttpWebRequest.Create(sSourceURLPath);

                //Set the Method property of the request to GET or PUT
                myWebRequest.Method="GET";
                
                // Set credentials to use for this request.
                myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                
                // Timeout applies to GetResponse. On expiry a WebException is thrown, which the
                // outer WebException catch maps.
                myWebRequest.Timeout = WebServiceClientTimeOut;

                // Timer 72 measures only the wait for the server response.
                NativeMethods.JRFMS_StartManagedTimerInLoop(iManagedSectStatisticsID);

                // Get response for the request. We should get the stream
                // here after posting
                myWebResponse = myWebRequest.GetResponse();
                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsID);

                // Retrieve the response stream.
                NativeMethods.JRFMS_StartManagedTimerInLoop(iManagedSectStatisticsIDInLine);

                // Timer 73 measures only obtaining the response stream.
                localResponseStream = myWebResponse.GetResponseStream();

                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsIDInLine);

                // Retrieve file information.
                NativeMethods.JRFMS_StartManagedTimerInLoop(iManagedSectStatisticsIDOutLine);

                // Counts the chunks written since the last flush. It is reset to 0 at each flush.
                int iCount = 0;
                // The inner try covers only the local file and the copy loop, so failures here
                // also delete the partial destination file. Failures before this point leave the
                // disk untouched.
                try
                {
                    // Create truncates an existing file at this path, so no stale bytes remain.
                    localFile = new FileStream(sDestinationLWFPath, 
                                                FileMode.Create);

                    // Chunks are 1024 bytes. With the flush every 10 chunks, at most 10,240 bytes
                    // sit unflushed at a time.
                    Byte[] buffer = new Byte[1024];
                    // Read from response and write to the local file.
                    while (true)
                    {
                        // A network failure during Read surfaces as a WebException or IOException
                        // and is handled by the inner catches.
                        int bytesRead = localResponseStream.Read(buffer , 0, buffer.Length);
                        if ( bytesRead <= 0)
                        {
                            break ;
                        }

                        localFile.Write(buffer , 0, bytesRead);

                        // With the check below, a flush happens after chunks 10, 20, 30 and so on.
                        iCount++;
                        // after each 10 reads of the buffer are written to the disk,
                        // we flush the content to the disk so that large files
                        // do not stay zero sized on disk until the stream is closed

                        if ( 10 == iCount  )
                        {
                            // Forces buffered data to disk so the file grows on disk while a large
                            // download is running.
                            localFile.Flush();
                            iCount = 0;
                        }
                        
                    }

                }//try for localFile
                catch (WebException e)
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "WebException occurred while reading bytes form stream with the message : ", e.Message, "\r\nStack Trace : ",e.StackTrace);
                    
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s", "Failed to download the file ", sSourceURLPath);

                    // The source URL is passed so the mapped HRESULT can refer to the file that
                    // failed.
                    hr = HRUtilsObject.JGetHRForException(e, sSourceURLPath, true, null, "");


                    // Close the response stream.
                    localResponseStream.Close();    
                    // Each handle is closed and set to null here, so the cleanup at EndOfFunction
                    // skips it and nothing is closed twice.
                    localResponseStream = null;

                    // localFile is null if the FileStream constructor itself threw.
                    if (localFile != null)
                        localFile.Close();
                    localFile = null;

                    // Close the web response.
                    myWebResponse.Close();
                    // The response is closed before the local file is deleted, and all handles are
                    // released before EndOfFunction is reached.
                    myWebResponse = null;

                    // Delete the local corrosponding LWF created because the file could not be downloaded successfully
                    if(System.IO.File.Exists(sDestinationLWFPath))
                        System.IO.File.Delete(sDestinationLWFPath);
                  
                    // Jumps past the success logging; timer 74 is stopped at EndOfFunction.
                    goto EndOfFunction;

                }
                catch (Exception e)
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred while reading bytes form stream with the message : ", e.Message, "\r\nStack Trace : ",e.StackTrace);
                    
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s", "Failed to download the file ", sSourceURLPath);

                    // Handles any non-web failure in the copy the same way as the WebException
                    // case, including removal of the partial file.
                    hr = HRUtilsObject.JGetHRForException(e, sSourceURLPath, true, null, "");
                    

                    // Close the response stream.
                    localResponseStream.Close();
                    localResponseStream = null;

                    if (localFile != null)
                        localFile.Close();
                    localFile = null;

                    // Close the web response.
                    myWebResponse.Close();
                    myWebResponse = null;

                    // Delete the local corrosponding LWF created because the file could not be downloaded successfully
                    if(System.IO.File.Exists(sDestinationLWFPath))
                        System.IO.File.Delete(sDestinationLWFPath);

                    goto EndOfFunction;
                }


                // This point is reached only when the whole body was copied without an exception.
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s", "Downloaded the file ", sSourceURLPath);
                // Close the response stream.
                localResponseStream.Close();    
                localResponseStream = null;

                // Closing the file also flushes the last chunks, up to 9, that were not covered by
                // the periodic flush.
                localFile.Close();
                localFile = null;

                // Close the web response.
                myWebResponse.Close();
                myWebResponse = null;
            
                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsIDOutLine);

            }// try	
            catch(WebException e)
            {
                // Failures before the copy starts, such as a bad URL, HTTP errors or a timeout,
                // land here. No local file has been created at this point.
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ",e.StackTrace);

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s", "Failed to download the file ", sSourceURLPath);

                // This catch sets hr but leaves open handles to the cleanup at EndOfFunction.
                hr = HRUtilsObject.JGetHRForException(e, sSourceURLPath, true, null, "");
                goto EndOfFunction;
            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ",e.StackTrace);

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s", "Failed to download the file ", sSourceURLPath);
                
                hr = HRUtilsObject.JGetHRForException(e, sSourceURLPath, true, null, "");
                goto EndOfFunction;
            }

            // Common exit point. Every path releases the response stream, then the local file,
            // then the response, each only if it is still non-null.
            EndOfFunction:
            if ( localResponseStream != null )
            {
                // Close the response stream.
                localResponseStream.Close();    
                localResponseStream = null;
            }

            if ( localFile != null )
            {

                // Close the local file.
                localFile.Close();
                localFile = null;
            }

            if ( myWebResponse != null )
            {
                // Close the web response.
                myWebResponse.Close();
                myWebResponse = null;
            }

            // On failure the exit hr is logged, and a timer that the failure left running is stopped.
            if (HRUtilsObject.IsHRFailed(hr))
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out JDownloadUsingWebDAV with hr = 0x", hr);
                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsID);
                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsIDInLine);
                NativeMethods.JRFMS_StopManagedTimerInLoop(iManagedSectStatisticsIDOutLine);
            }

            return hr;
        }


        /// <summary>
        /// Uploads a local file to a URL with an HTTP PUT, using the current Windows credentials.
        /// Returns 0 on success or a mapped HRESULT. An HTTP 413 response is reported with the
        /// dedicated upload-limit code.
        /// </summary>
        public int JUploadUsingWebDAV(string sDestinationURL, string sSourcePath)
        {
            // OVERVIEW:
            // This is a reusable function which uploads data in local file on the client
            // machine as an HTTP request stream sent to the Sharepoint server.

            // Close the client side file stream and the request/response stream from the server

            // Depending on the succeess or failure of the different actions taken within
            // this function, we return appropriate failure/success/warning HRESULT or related info.

            // PARAMETERS:
            // sDestinationURL - this is the Web URL path of the file pointing to the Sharepoint location.
            // sSourcePath - this is the local file which we open to read our data for sending to Sharepoint Server.

            // By default, 0 is returned to indicate 'function execution was success'


            #region Declaration and Initial_assignments
            
            HRUtils HRUtilsObject = new HRUtils();

            // 0 means success. Every failure path replaces it with a mapped HRESULT.
            int hr = 0;
            string sLogUserName = JGetUserLogOnName();
            
            // Declared outside the try so EndOfFunction can close the request stream if the copy
            // fails.
            Stream requestStream = null;
            HttpWebResponse myWebResponse = null;

            //to identify for which user this client is being used
            NativeMethods.JRFMS_StartClientLog("JUploadUsingWebDAV", sLogUserName);


            #endregion

            #region HTTP_Connection_establishment

            // Only sDestinationURL is checked here. An empty or invalid sSourcePath is reported
            // through the HRESULT from JCopyStream.
            try
            {
                // Parameters Check
                if (sDestinationURL.Equals(""))
                    throw new ArgumentNullException("sDestinationURL");

                // Create a new request to the specified resource
                // We use .Net default objects to accomplish what ever client protoocol
                // each of the specific protocol types used for specific type of task.
                // Here the protocol used is HTTP so the object would be HttpWebRequest.
                WebRequest myWebRequest = HttpWebRequest.Create(sDestinationURL);
                
                //Set the Method property of the request to GET or PUT or POST
                myWebRequest.Method="PUT";

                // Set credentials to use for this request.
                // By default Forms authentication is set false;Thereby integrated
                // windows authentication (negotiate token) is used
                myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;

                // Timeout covers GetRequestStream and GetResponse, not the body writes done in
                // JCopyStream.
                myWebRequest.Timeout = WebServiceClientTimeOut;
                // A fresh GUID puts this request in its own connection group, so it never reuses a
                // pooled connection opened by another request.
                myWebRequest.ConnectionGroupName = Guid.NewGuid().ToString();

                // The request stream is opened before the file is read. A connection failure
                // therefore throws here, before any local file access.
                requestStream = myWebRequest.GetRequestStream();
                #endregion

                #region PREFORMA_Common_ACTIONS

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Copying data from local file to stream");
                // JCopyStream never throws. It reports failure only through its return value,
                // which is checked next.
                hr = JCopyStream(sSourcePath, requestStream);


                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JCopyStream method failed with HRESULT : 0x", hr);
                    // The raw HRESULT from the copy is remapped for the add operation, with the
                    // destination URL as context.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, sDestinationURL, false, "InsightAddOperation");
                    // Skips GetResponse. The still-open request stream is closed at EndOfFunction.
                    goto EndOfFunction;
                }

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Copying data from local file to stream succeeded");
    
                // The request body must be closed before GetResponse, or the request is not
                // complete when it is sent.
                requestStream.Close();
                requestStream = null;

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling GetResponse()");

                // Get response for the request. EndOfFunction closes it.
                myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
    
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "GetResponse() succeeded");

                #endregion
            }
            catch(WebException e)
            {
                // HTTP error statuses and transport failures both arrive here.
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);

                // Response is null when no HTTP reply was received, for example after a timeout or
                // a connection failure. The status check below is skipped in that case.
                myWebResponse = (HttpWebResponse)e.Response;

                if ( myWebResponse != null )
                {
                    // First check what is the HTTP status code
                    if (HttpStatusCode.RequestEntityTooLarge == myWebResponse.StatusCode)
                    {

                        hr = HRUtilsObject.JGetUploadLimitExceededErrorCode();

                        myWebResponse.Close();
                        myWebResponse = null;

                        // Skips the general mapping below, so the upload-limit code is the one
                        // returned.
                        goto EndOfFunction;
                    }
                    else
                    {
                        // Close the web response.
                        myWebResponse.Close();
                        myWebResponse = null;
                    }
                }

                // The web exception is passed in the separate argument rather than the first, and
                // the destination URL is passed as context.
                hr = HRUtilsObject.JGetHRForException(null, sDestinationURL, false, e, "InsightAddOperation");
                
            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, sDestinationURL, false, null, "InsightAddOperation");
            }

       
            // Common exit point. It closes the request stream if the copy failed, closes any
            // response still held, and logs the final hr.
            EndOfFunction:
            if ( requestStream != null )
            {
                // Close the request stream.
                requestStream.Close();
                requestStream = null;
            }

            if ( myWebResponse != null )
            {
                // Close the web response.
                myWebResponse.Close();
                myWebResponse = null;
            }
            

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JUploadUsingWebDAV", sLogUserName);

            return hr;
        }//UploadToSharepoint


        /// <summary>
        /// Asks the web service to create the folders for the given URL. str_FolderUrl is passed by
        /// ref, so the value after the call, which the failure mapping and exception handlers see,
        /// may differ from the input.
        /// </summary>
        public int JCreateFoldersInThisURL(ref string str_FolderUrl)
		{
            HRUtils HRUtilsObject = new HRUtils();
            // 0 means success. It is replaced only by a mapped HRESULT on failure.
            int hr = 0;
            string sLogUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCreateFoldersInThisURL", sLogUserName);
            
            try
            {
                
                //Validation-- If null, throw ArgumentNulLException
			    if (str_FolderUrl.Equals(""))
				    throw new ArgumentNullException("str_FolderUrl");

                // The web service endpoint is chosen from the target URL before every call, so a
                // single client instance can serve different sites.
                SetWebServicePath(str_FolderUrl);
                

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_CreateFoldersInThisURL");

                // The service returns an HRESULT rather than throwing for handled failures. Faults
                // it does not handle arrive as SoapException.
                hr = m_InsightWS.JWSS_CreateFoldersInThisURL(ref str_FolderUrl);
          
                    
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_CreateFoldersInThisURL method failed with HRESULT : 0x", hr);
                    // Failures are remapped as part of the add operation.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, str_FolderUrl, false, "InsightAddOperation");
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_CreateFoldersInThisURL returned SUCCESS");

            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                // SOAP faults and other exceptions are mapped the same way. The separate catch
                // only changes the log text.
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = HRUtilsObject.JGetHRForException(e, str_FolderUrl, false, null, "InsightAddOperation");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_FolderUrl, false, null, "InsightAddOperation");
            }

            // Single exit point so the exit log and EndClientLog run on every path.
            EndOfFunction:

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
                // EndLog client
                NativeMethods.JRFMS_EndClientLog("JCreateFoldersInThisURL", sLogUserName);

                return hr;
        }
	 
        /// <summary>
        /// Lists the document libraries of a site. The list is filled through the ref array, and
        /// one library URL and title are returned through the out parameters.
        /// </summary>
        public int JGetDocumentLibrariesFromTheSite(string str_Url,
                                                    ref Object[] DocLibsOnTheServerList, 
                                                    out string str_DocLibURL,
                                                    out string str_DocLibTitle)
        {
           HRUtils HRUtilsObject = new HRUtils();
           int hr = 0;
           // The out parameters are set to empty first, so callers get "" instead of unassigned
           // values when validation or the call fails.
           str_DocLibURL = "";
           str_DocLibTitle = "";
           string sLogUserName = JGetUserLogOnName();
           
           NativeMethods.JRFMS_StartClientLog("JGetDocumentLibrariesFromTheSite", sLogUserName);
              
            try
            {
                //Validation-- If null, throw ArgumentNulLException
			    if (str_Url.Equals(""))
				    throw new ArgumentNullException("str_Url");

                SetWebServicePath(str_Url);
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                

                // The service call may overwrite all three outputs, even when it returns a failing
                // HRESULT.
                hr = m_InsightWS.JWSS_GetDocumentLibrariesFromTheSite(str_Url, ref DocLibsOnTheServerList, out str_DocLibURL, out str_DocLibTitle);
            
            
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_GetDocumentLibrariesFromTheSite method failed with HRESULT : 0x", hr);
                    // An empty operation name is passed, so these failures are not mapped as add
                    // or delete failures.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, str_Url, false, "");
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_GetDocumentLibrariesFromTheSite returned SUCCESS");
            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");
            }

            EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JGetDocumentLibrariesFromTheSite", sLogUserName);

            return hr;
        }

        /// <summary>
        /// Same as the method above, but it returns only the library list.
        /// </summary>
        public int JGetDocumentLibrariesFromTheSiteUrl(   string str_Url,
                                                          ref Object[] DocLibsOnTheServerList)
        {
            HRUtils HRUtilsObject = new HRUtils();
            int hr = 0;
            string sLogUserName = JGetUserLogOnName();
           
            NativeMethods.JRFMS_StartClientLog("JGetDocumentLibrariesFromTheSiteUrl", sLogUserName);
              
            try
            {
                //Validation-- If null, throw ArgumentNulLException
			    if (str_Url.Equals(""))
				    throw new ArgumentNullException("str_Url");

                SetWebServicePath(str_Url);
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                

                // The ref array is filled by the service. Its contents are whatever the service
                // returned, even on failure.
                hr = m_InsightWS.JWSS_GetDocumentLibrariesFromTheSiteUrl(str_Url, ref DocLibsOnTheServerList);
            
            
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_GetDocumentLibrariesFromTheSite method failed with HRESULT : 0x", hr);
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, str_Url, false, "");
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_GetDocumentLibrariesFromTheSite returned SUCCESS");
            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");
            }

            EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JGetDocumentLibrariesFromTheSiteUrl", sLogUserName);

            return hr;
        }

        /// <summary>
        /// Sends bEnable to the web service for the site at str_Url and returns the mapped HRESULT.
        /// </summary>
        public int JSetSiteAttributes(string str_Url,
                                        bool bEnable)
        {
            HRUtils HRUtilsObject = new HRUtils();
            int hr = 0;
            string sLogUserName = JGetUserLogOnName();
           
            NativeMethods.JRFMS_StartClientLog("JSetSiteAttributes", sLogUserName);
              
            try
            {
                //Validation-- If null, throw ArgumentNulLException
			    if (str_Url.Equals(""))
				throw new ArgumentNullException("str_Url");

                SetWebServicePath(str_Url);
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                

                // bEnable is passed through unchanged. Its meaning is defined by the service.
                hr = m_InsightWS.JWSS_SetSiteAttributes(str_Url, bEnable);
            
            
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_SetEventHandlerForTheSite method failed with HRESULT : 0x", hr);
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, str_Url, false, "");
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_SetEventHandlerForTheSite returned SUCCESS");
            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);

                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "");
            }

            EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JSetSiteAttributes", sLogUserName);

            return hr;
        }

        /// <summary>
        /// Deletes a batch of remote files or folders. On failure, each per-item HRESULT returned
        /// by the service is remapped for the delete operation, and the ref list is replaced with
        /// the mapped codes.
        /// </summary>
        public int JDeleteFilesOrFolders(bool bIsInputAllFiles, 
                                        string [] filesOrFoldersToDelete_List, 
                                        ref Object[] successfullyDeletedFilesOrFolders,
                                        ref Object[] filesOrFoldersFailedToDelete,
                                        ref Object[] correspondingFailureHRList)
        {

            // We need to process HRESULTs here because this is the first place
            // where we are certain that this operation is being performed as
            // part of "InsightDelete" operation and not add operation.
            // This HRESULT processing is explicitly stated because all remote urls
            // begin with same prefix.

            HRUtils HRUtilsObject = new HRUtils();
            // On the failure path this ends up holding the mapping of the last failed item when
            // any per-item codes exist, and the overall mapping otherwise.
            int hr = 0;
            // Collects the remapped per-item codes in the same order as
            // filesOrFoldersFailedToDelete.
            System.Collections.ArrayList arrlist_FailureHRList = new System.Collections.ArrayList(0);
            
            String sLogUserName = JGetUserLogOnName();
            
            // Kept outside the try so the exception handlers can name the first URL. It stays ""
            // if the failure happens before that URL is read.
            String str_Url = "";
            
            NativeMethods.JRFMS_StartClientLog("JDeleteFilesOrFolders", sLogUserName);
              
            try
            {
                //Validation-- If null, throw ArgumentNulLException
			    if (filesOrFoldersToDelete_List == null)
				    throw new ArgumentNullException("filesOrFoldersToDelete_List");

                // To set the web service path we pass only one url
                str_Url = (String)filesOrFoldersToDelete_List.GetValue(0);
                // Only the first entry selects the service endpoint, so all entries are expected
                // to share the same server prefix. An empty array throws on GetValue(0) and is
                // mapped by the general catch.
                SetWebServicePath(str_Url);
                

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                

                // The three ref arrays are outputs filled by the service: deleted items, failed
                // items, and one HRESULT per failed item, in matching order.
                hr = m_InsightWS.JWSS_DeleteFilesOrFolders(bIsInputAllFiles, 
                                                            filesOrFoldersToDelete_List, 
                                                            ref successfullyDeletedFilesOrFolders, 
                                                            ref filesOrFoldersFailedToDelete, 
                                                            ref correspondingFailureHRList);


                // Per-item codes are processed only when the overall call failed. On success the
                // ref arrays are returned as the service gave them.
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_DeleteFilesFolders method failed with HRESULT : 0x", hr);
                    
                    // The overall code is mapped with no URL because the failure may involve many
                    // items.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, "", false, "InsightDeleteOperation");
               
                    // We need to check each of the HRESULT since they could contain HRESULTs representing third party
                    // components' failures which need to be converted into the application's own HRESULTs.

                    Int32 ifailureHRListLength = correspondingFailureHRList.GetLength(0);
                
                    // An empty failure list leaves the ref array untouched and keeps the overall
                    // mapped hr.
                    if ( ifailureHRListLength > 0 )
                    {
                        for (int counter = 0; counter < ifailureHRListLength; counter++)
                        {
                            // Index counter pairs each failure code with the item at the same
                            // index in filesOrFoldersFailedToDelete, which supplies the URL for
                            // the mapping.
                            hr = HRUtilsObject.JGetMappingHROnFailure((Int32)(correspondingFailureHRList.GetValue(counter)), 
                                                                        filesOrFoldersFailedToDelete.GetValue(counter).ToString(), 
                                                                        false,
                                                                        "InsightDeleteOperation"); 

                            
                            // The mapped code is stored in order. For example, two failed items
                            // give a two-element list of mapped codes.
                            arrlist_FailureHRList.Add(hr);

                            //Reinitialize the array to Zero; this is necessary because the webservice returns only the
                            // HRESULT corresponding to failed files.
                            correspondingFailureHRList.SetValue(0,counter); 
                        }

                        // The caller's reference is then replaced with a new array that holds only
                        // the mapped codes.
                        correspondingFailureHRList.Initialize();
                        correspondingFailureHRList = arrlist_FailureHRList.ToArray();

                    }


                    // Success logging is skipped and the method returns the last value assigned to
                    // hr.
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_DeleteFilesFolders returned SUCCESS");
            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // Exceptions are mapped with the first URL as context, or with "" if the exception
                // occurred before it was read.
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "InsightDeleteOperation");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "InsightDeleteOperation");
            }

            EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JDeleteFilesOrFolders", sLogUserName);

            return hr;
        }

        /// <summary>
        /// Same as JDeleteFilesOrFolders, but the service also receives the parent folder the items
        /// are deleted from.
        /// </summary>
        public int JDeleteFilesOrFoldersFromThisFolder(bool binputAllFiles, 
                                                        String strParentFolder,
                                                        string [] filesOrFoldersToDeleteList, 
                                                        ref Object[] successfullyDeletedFilesOrFolders,
                                                        ref Object[] filesOrFoldersFailedToDelete,
                                                        ref Object[] correspondingFailureHRList)
        {
            HRUtils HRUtilsObject = new HRUtils();
            // On failure, the same rule holds as in the method above: hr ends as the mapping of
            // the last failed item when any exist.
            int hr = 0;
            // Mapped per-item codes, in the same order as filesOrFoldersFailedToDelete.
            System.Collections.ArrayList arrlist_FailureHRList = new System.Collections.ArrayList(0);
            
            String sLogUserName = JGetUserLogOnName();
            
            // Stays "" if validation fails, so the exception mapping then has no URL context.
            String str_Url = "";
            
            // This log section is named after the service method, and the End call below uses the
            // same name.
            NativeMethods.JRFMS_StartClientLog("JWSS_DeleteFilesOrFoldersFromThisFolder", sLogUserName);
              
            try
            {
                //Validation-- If null, throw ArgumentNulLException
                if (strParentFolder.Equals("") || filesOrFoldersToDeleteList == null)
                    throw new ArgumentNullException("strParentFolder or filesOrFoldersToDeleteList");

                // To set the web service path we pass only one url
                str_Url = (String)filesOrFoldersToDeleteList.GetValue(0);
                // The endpoint is taken from the first item, not from strParentFolder.
                SetWebServicePath(str_Url);
                

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");
                

                // The output arrays have the same meaning and ordering as in
                // JDeleteFilesOrFolders.
                hr = m_InsightWS.JWSS_DeleteFilesOrFoldersFromThisFolder(   binputAllFiles, 
                                                                            strParentFolder,
                                                                            filesOrFoldersToDeleteList, 
                                                                            ref successfullyDeletedFilesOrFolders, 
                                                                            ref filesOrFoldersFailedToDelete, 
                                                                            ref correspondingFailureHRList);

 
 
                // Per-item remapping happens only when the overall call failed.
                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_DeleteFilesFolders method failed with HRESULT : 0x", hr);

                    // The overall failure is mapped with no URL because it covers many items.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, "", false, "InsightDeleteOperation");
               
                    // We need to check each of the HRESULT since they could contain HRESULTs representing third party
                    // components' failures which need to be converted into the application's own HRESULTs.

                    Int32 ifailureHRListLength = correspondingFailureHRList.GetLength(0);
                
                    // An empty list keeps the overall mapped hr and the service's array.
                    if ( ifailureHRListLength > 0 )
                    {
                        for (int counter = 0; counter < ifailureHRListLength; counter++)
                        {
                            // Code i belongs to failed item i. A shorter failed-items array would
                            // throw here and be mapped by the general catch.
                            hr = HRUtilsObject.JGetMappingHROnFailure((Int32)(correspondingFailureHRList.GetValue(counter)), 
                                                                        filesOrFoldersFailedToDelete.GetValue(counter).ToString(), 
                                                                        false,
                                                                        "InsightDeleteOperation"); 

                            
                            // Appended in input order, so index i still matches failed item i.
                            arrlist_FailureHRList.Add(hr);

                            //Reinitialize the array to Zero; this is necessary because the webservice returns only the
                            // HRESULT corresponding to failed files.
                            correspondingFailureHRList.SetValue(0,counter); 
                        }

                        // The ref array the caller sees becomes the list of mapped codes.
                        correspondingFailureHRList.Initialize();
                        correspondingFailureHRList = arrlist_FailureHRList.ToArray();

                    }


                    // Returns the last hr assigned in the loop, or the overall mapped hr if the
                    // list was empty.
                    goto EndOfFunction;
                }
                
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_DeleteFilesFolders returned SUCCESS");
            }
            catch(System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "InsightDeleteOperation");

            }
            catch(Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
            
                hr = HRUtilsObject.JGetHRForException(e, str_Url, false, null, "InsightDeleteOperation");
            }

            EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);
            
            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JWSS_DeleteFilesOrFoldersFromThisFolder", sLogUserName);

            return hr;
        }

        /// <summary>
        /// Asks the service to group the given URLs by folder. The result comes back through the
        /// ref array.
        /// </summary>
        public int JGetUniqueFoldersAndCorrespondingFilesOrFoldersList(string [] filesOrFoldersList, ref Object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List)
        {
            HRUtils HRUtilsObject = new HRUtils();
            int hr = 0;

            // Like the others, this method logs under the logged-on user name.
            String sLogUserName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetUniqueFoldersAndCorrespondingFilesOrFoldersList", sLogUserName);

            try
            {
                //Validation-- If null, throw ArgumentNulLException
                if (filesOrFoldersList == null)
                    throw new ArgumentNullException("filesOrFoldersList");

                // To set the web service path we pass only one url
                String str_Url = (String)filesOrFoldersList.GetValue(0);
                // The endpoint is chosen from the first URL. An empty array throws on GetValue(0)
                // and is mapped by the general catch.
                SetWebServicePath(str_Url);


                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");

                // The grouping is done by the service. The ref array holds whatever it returns.
                hr = m_InsightWS.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList(filesOrFoldersList, ref uniqueFoldersAndCorrespondingFilesOrFoldersList_List);



                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList method failed with HRESULT : 0x", hr);

                    // Mapped with no URL and no operation name because the input is a whole list.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, "", false, "");

                    goto EndOfFunction;
                }

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_DeleteFilesFolders returned SUCCESS");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // No URL context is passed for exceptions in this method.
                hr = HRUtilsObject.JGetHRForException(e, "", false, null, "");

            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);

                hr = HRUtilsObject.JGetHRForException(e, "", false, null, "");
            }

        EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);

            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JGetUniqueFoldersAndCorrespondingFilesOrFoldersList", sLogUserName);

            return hr;
        }


        /// <summary>
        /// Reads a user's role for a document library into iUserRole. iUserRole holds whatever the
        /// service set; on failure it is left unchanged when the service did not set it.
        /// </summary>
        public int JGetUserRole(String strDocLibURL, String strUserName, ref Int32 iUserRole)
        {
            HRUtils HRUtilsObject = new HRUtils();
            // 0 means success.
            int hr = 0;
            
            String sLogUserName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetUserRole", sLogUserName);

            try
            {

                //Validation-- If null, throw ArgumentNulLException
                if (strDocLibURL == null)
                    throw new ArgumentNullException("strDocLibURL");

                // Only null is rejected here. Empty strings for the URL or user name are passed on
                // to SetWebServicePath and the service.
                if (strUserName == null)
                    throw new ArgumentNullException("strUserName");

                // The library URL also selects the web service endpoint.
                SetWebServicePath(strDocLibURL);


                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "Calling the web service method JWSS_GetDocumentLibrariesFromTheSite");

                // The role value is defined by the service and is passed through unchanged.
                hr = m_InsightWS.JWSS_GetUserRole(strDocLibURL, strUserName, ref iUserRole);

                if (HRUtilsObject.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "JWSS_GetUserRole method failed with HRESULT : 0x", hr);

                    // Failures are mapped with the library URL as context and no operation name.
                    hr = HRUtilsObject.JGetMappingHROnFailure(hr, strDocLibURL, false, "");

                    goto EndOfFunction;
                }

                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s", "web service method JWSS_GetUserRole returned SUCCESS");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // SOAP faults and other exceptions are both mapped with the library URL.
                hr = HRUtilsObject.JGetHRForException(e, strDocLibURL, false, null, "");

            }
            catch (Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);

                hr = HRUtilsObject.JGetHRForException(e, strDocLibURL, false, null, "");
            }

        // Single exit point so EndClientLog runs on every path.
        EndOfFunction:

            NativeMethods.JRFMS_WriteClientLog(sLogUserName, "%s%p", "Exiting out with hr = 0x", hr);

            // EndLog client
            NativeMethods.JRFMS_EndClientLog("JGetUserRole", sLogUserName);

            return hr;
        }

    }//class WebServiceClientClass
}//namespace
