/*
 * Maps a failed web service, HTTP, SQL or local call to one of the InsConstants HRESULTs.
 * JGetHRForException chooses by exception type and hands WebExceptions to GetHRForWebException,
 * which looks at the HTTP status first and then the transport status. JGetMappingHROnFailure can
 * then refine a file operation's failure by probing the URL with a HEAD request. The class holds
 * no state.
 */
using System;
using System.IO;
using System.Net;
using System.Data.SqlClient;
using System.Web.Services.Protocols;

namespace InsightUtils
{
    /// <summary>
    /// Turns the outcome of a web service, HTTP or SQL call into the HRESULT that names its cause.
    /// </summary>
    public class HRUtils
    {
        /// <summary>
        /// HRESULTs carry the failure bit as the sign bit, so 0x80004005 is negative, while S_OK
        /// and other non-negative codes count as success.
        /// </summary>
        public bool IsHRFailed(int hr)
        {
            return hr < 0;
        }

        public int JGetNotImplementedErrorCode()
        {
            return InsConstants.E_NOTIMPL;
        }

        public int JGetUploadLimitExceededErrorCode()
        {
            return InsConstants.E_FILE_TOO_LARGE;
        }

        public int JGetHRForException(Exception e, string url, bool bFileOp)
        {
            // Forwards with no separate WebException and an empty operation name.
            return JGetHRForException(e, url, bFileOp, null, "");
        }

        // The exception comes in e, or a WebException in we with e null.
        public int JGetHRForException(Exception e, string url, bool bFileOp, WebException we, string operation)
        {
            int hr;
            // e wins when both are given. With both null, every test below fails and the result is
            // E_FAIL.
            Exception ex = (e != null) ? e : we;
            if (ex is WebException)
            {
                hr = GetHRForWebException((WebException)ex);
            }
            else if (ex is SoapException)
            {
                hr = InsConstants.E_SERVERFAULT;
            }
            else if (ex is SqlException)
            {
                // Severity 20 and above ends the connection: the server could not be reached or dropped it.
                hr = ((SqlException)ex).Class >= 20 ? InsConstants.E_HOST_UNREACHABLE : (int)EXTERROR.E_FRMS_EXEC_SQLCOMMAND;
            }
            else if (ex is ArgumentException || ex is NullReferenceException || ex is UriFormatException)
            {
                hr = InsConstants.E_INVALIDARG;
            }
            else if (ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                hr = InsConstants.E_ACCESSDENIED;
            }
            else if (ex is FileNotFoundException)
            {
                hr = InsConstants.E_FILE_NOT_FOUND;
            }
            else if (ex is DirectoryNotFoundException)
            {
                hr = InsConstants.E_PATH_NOT_FOUND;
            }
            else if (ex != null && IsHRFailed(ex.HResult))
            {
                hr = ex.HResult;
            }
            else
            {
                hr = InsConstants.E_FAIL;
            }
            return hr;
        }

        // A success stays as it is. For a failed file operation, a file that is not on the server
        // is the more specific reason.
        public int JGetMappingHROnFailure(int hr, string url, bool bFileOp, string operation)
        {
            // Only a failed file operation with a URL is probed. A failure that is already
            // file-not-found, host-unreachable or timeout is returned without sending another
            // request.
            if (!IsHRFailed(hr) || !bFileOp || hr == InsConstants.E_FILE_NOT_FOUND || string.IsNullOrEmpty(url)
                || hr == InsConstants.E_HOST_UNREACHABLE || hr == InsConstants.E_TIMEOUT)
            {
                return hr;
            }
            try
            {
                // A URL with a scheme other than HTTP or HTTPS gives a request that is not an
                // HttpWebRequest. The cast throws and the catch below keeps hr, as a malformed URL
                // does.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Credentials = CredentialCache.DefaultCredentials;
                // The timeout is 30000 ms, so a probe can add up to 30 seconds to a failing call.
                request.Timeout = 30000;
                // A success response means the file exists, so hr is kept, and Close releases the
                // connection.
                request.GetResponse().Close();
            }
            catch (WebException we)
            {
                HttpWebResponse response = we.Response as HttpWebResponse;
                // Only a 404 from the server turns the failure into E_FILE_NOT_FOUND.
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    return InsConstants.E_FILE_NOT_FOUND;
                }
            }
            catch (Exception)
            {
            }
            // Any other status or error during the probe leaves the caller's hr.
            return hr;
        }

        private int GetHRForWebException(WebException we)
        {
            // A response exists only when the server answered, so its status code decides first;
            // e.g. a 403 gives E_ACCESSDENIED and a 400 falls to E_FAIL.
            HttpWebResponse response = we.Response as HttpWebResponse;
            if (response != null)
            {
                switch ((int)response.StatusCode)
                {
                    case 401:
                    case 403:
                        return InsConstants.E_ACCESSDENIED;
                    case 404:
                        return InsConstants.E_FILE_NOT_FOUND;
                    case 409:
                        return InsConstants.E_PATH_NOT_FOUND;   // WebDAV: the folder to write in is missing
                    case 413:
                        return InsConstants.E_FILE_TOO_LARGE;
                    case 500:
                        return InsConstants.E_SERVERFAULT;
                }
                return InsConstants.E_FAIL;
            }
            // With no response, the transport status decides, and TrustFailure, a server
            // certificate that could not be validated, counts as access denied.
            switch (we.Status)
            {
                case WebExceptionStatus.Timeout:
                    return InsConstants.E_TIMEOUT;
                case WebExceptionStatus.ConnectFailure:
                case WebExceptionStatus.NameResolutionFailure:
                case WebExceptionStatus.ProxyNameResolutionFailure:
                    return InsConstants.E_HOST_UNREACHABLE;
                case WebExceptionStatus.TrustFailure:
                    return InsConstants.E_ACCESSDENIED;
            }
            // Other transport statuses, such as SendFailure, give E_FAIL.
            return InsConstants.E_FAIL;
        }
    }
}
