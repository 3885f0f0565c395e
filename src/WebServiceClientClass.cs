/*
 * Wraps a SOAP web service proxy behind a COM-visible class and turns every outcome into an
 * integer HRESULT. Each public method follows the same steps. It reads the log-on name and opens a
 * client log, checks its arguments, and points the shared proxy at the right server through
 * SetWebServicePath. It then calls the matching JWSS_ service method and maps a failing code or
 * any exception raised in its try block through HRUtils. Finally it logs the exit code, closes the
 * log and returns the code. The proxy's address is the one piece of state shared between calls.
 * JAddWebPartPageEntryToJSFile rewrites a local script file instead of calling the service, and
 * JGetConfigDataBase builds its own proxy rather than using the shared one.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using System.Xml.Serialization;

using System.Runtime.InteropServices;
using InsightUtils;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

using System.IO;


namespace WebServiceClient
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class WebServiceClientClass : IWebServiceClient
    {

        /// <summary>
        /// Shared proxy for every service method except JGetConfigDataBase. Its Url is not fixed:
        /// each method calls SetWebServicePath right before its service call. The target server is
        /// therefore whatever that method resolved, and a service call made without that step would
        /// still point at the previous method's server.
        /// </summary>
        InsightWSProxy.InsightWS m_InsightWS;

        string sUserLogOnName = "Unknown User";

        /// <summary>
        /// 360000 ms is 360 seconds, or six minutes per request. The constructor applies it to the
        /// shared proxy, and JGetConfigDataBase applies it to its own proxy.
        /// </summary>
        int WebServiceClientTimeOut = 360000;    // Time Out in miliseconds

        // to call web service
        public WebServiceClientClass()
        {
            // The proxy is built once per instance and reused. The credentials, timeout and proxy
            // setting given here stay in force for every later call on this instance.
            m_InsightWS = new InsightWSProxy.InsightWS();
            // DefaultCredentials sends the identity of the current security context, so the server
            // authenticates the Windows user running the process rather than a stored name and
            // password.
            m_InsightWS.Credentials = System.Net.CredentialCache.DefaultCredentials;
            // The timeout must be set on the proxy object itself because it is not read again at
            // call time.
            m_InsightWS.Timeout = WebServiceClientTimeOut;
            System.Net.ServicePointManager.CertificatePolicy = new AcceptAllCertificatePolicy();
            
            // If it is Windows version 6.2 or later, the proxy settings has to be set with the default values for
            //  the web service request. Otherwise, name resolution error occurs.
            if (System.Environment.OSVersion.Version.Major >= 6)
            {
                // Worked cases: Windows 6.1 has Major 6, Minor 1 and skips the block. 6.2 and 6.3
                // pass through Minor >= 2, and 10.0 passes through Major > 6. The outer test
                // already rules out every major version below 6.
                if (System.Environment.OSVersion.Version.Major > 6 || System.Environment.OSVersion.Version.Minor >= 2)
                {
                    // A WebProxy built with no arguments has no address, so requests from this
                    // proxy go straight to the server instead of through the system proxy
                    // configuration.
                    m_InsightWS.Proxy = new System.Net.WebProxy();
                }
            }
        }

        // to set the Web Service path and return HResult
        // HRESULT SetWebServicePath (BSTR sFileURL);
        // Note: need not log because the called method logs
        //-------------
        internal int SetWebServicePath(string sFileURL)
        {
            // hr never changes from 0: the method either returns 0 or throws. The callers shown
            // ignore the return value and rely on their own catch blocks to turn the exception
            // into an HRESULT.
            int hr = 0;

            // JGetWebServicePath derives the service address from the file or site URL passed in.
            string sWS = JGetWebServicePath(sFileURL);
            // Only an empty result counts as failure here. It becomes an ArgumentException that
            // the caller's general handler maps.
            if (sWS.Equals(""))
            {
                // Create a new exception to indicate the web service path could not be resolved
                throw new System.ArgumentException ("The web service path could not be obtained from the file URL: " + sFileURL);
            }

            // Pointing the shared proxy at the derived address is this method's only side effect.
            // It lasts until the next call to this method.
            m_InsightWS.Url = sWS;
            return hr;
        }

        // to checkout a given file and return HResult
        // HRESULT JCheckOut (BSTR sFileURL);
        //-------------
        public int JCheckout(string sFileURL)
        {
            // A fresh HRUtils per call makes every success or failure decision below. The log-on
            // name is fetched before the try block, so the start entry, every message and the end
            // entry carry the same name.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCheckout", sUserLogOnName);
            try
            {
                // An empty URL is rejected before any network work. The ArgumentNullException is
                // caught by the general handler and mapped like any other error. A null URL makes
                // Equals throw NullReferenceException, which reaches the same handler.
                if (sFileURL.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileURL");
                }

                // Must run before the service call so the proxy targets the server that owns this
                // file. If no address can be derived it throws, and no request is sent.
                SetWebServicePath(sFileURL);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_Checkout");
                // The service reports its outcome as an HRESULT rather than by throwing. Transport
                // and SOAP faults arrive as exceptions instead and are handled by the catch blocks
                // below.
                hr = m_InsightWS.JWSS_Checkout(sFileURL);

                // If JWSS_Checkout failed, we need to find the reason...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_Checkout method failed. \nChecking the reason for failure like whether file exists or is checkoutout by someone else... etc");
                    // A failing code from the service is replaced by the one
                    // JGetMappingHROnFailure works out for this file URL. The true flag and the
                    // InsightEditOperation name are used by the checkout, undo, checkin and move
                    // methods, while the site and library methods pass false and an empty name.
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileURL, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_Checkout returned SUCCESS");
                }
            }
            catch (System.Net.WebException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // The WebExceptionStatus is logged on its own line. The exception is then passed
                // to JGetHRForException as the web exception argument with null first, the reverse
                // of the SOAP and general handlers.
                System.Net.WebExceptionStatus webExceptionstatus = e.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JCheckout method. This Status code is ", webExceptionstatus);
                hr = hrUtils.JGetHRForException(null, sFileURL, true, e, "InsightEditOperation");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // SoapException is not a WebException, so a fault returned by the server lands
                // here and never in the handler above.
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }
            catch (System.Exception e)
            {
                // Catches everything else raised in the try block, including the argument checks,
                // so the caller always gets a code instead of an exception from this part.
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }

            // %p logs hr in hex after the literal 0x. The code logged is the one set on the
            // success, mapping or exception path, and it is also the one returned.
            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JCheckout", sUserLogOnName);
            return hr;
        }

        // to undo checkout a given file and return HResult
        // HRESULT JUndoCheckOut (BSTR sFileURL);
        //-------------        
        public int JUndoCheckout(string sFileURL)
        {
            // Follows the same steps as JCheckout, with JWSS_UndoCheckout as the service call and
            // the same edit-operation mapping on failure.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JUndoCheckout", sUserLogOnName);
            try
            {
                // An empty URL is rejected here, and a null URL throws from Equals. Both go to the
                // general handler before any network work.
                if (sFileURL.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileURL");
                }

                // Sets the shared proxy address before the service call. If resolution fails, the
                // call below is skipped.
                SetWebServicePath(sFileURL);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_UndoCheckout");
                hr = m_InsightWS.JWSS_UndoCheckout(sFileURL);

                // if JWSS_UndoCheckout web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_Undocheckout method failed. \nFinding the reasons for the failure, like is it failed because the file does not exists or checkout by somebody else etc... ");
                    // The mapping gets the file URL and the edit-operation name, so the resulting
                    // code reflects the state of that file.
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileURL, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_UndoCheckout returned SUCCESS");
                }
            }
            catch (System.Net.WebException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                System.Net.WebExceptionStatus webExceptionstatus = e.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JUndoCheckout method. This Status code is ", webExceptionstatus);
                // As in JCheckout, the WebException goes in the web exception argument with null
                // first.
                hr = hrUtils.JGetHRForException(null, sFileURL, true, e, "InsightEditOperation");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JUndoCheckout", sUserLogOnName);
            return hr;
        }

        // to checkin a given file and return HResult
        // HRESULT JCheckIn (BSTR sFileURL, BSTR sComment);
        //-------------        
        public int JCheckin ( string sFileURL, string sComment )
        {
            // Follows the same steps as JCheckout. The only difference is the extra comment
            // argument forwarded to JWSS_Checkin.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCheckin", sUserLogOnName);
            try
            {
                if (sFileURL.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileURL");
                }

                SetWebServicePath(sFileURL);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_Checkin");
                // sComment is not checked, so an empty or null comment is passed to the proxy as
                // is.
                hr = m_InsightWS.JWSS_Checkin(sFileURL, sComment);

                // if JWSS_Checkin web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_Checkin method failed. \nFinding the reason for the failure like whether the file exists or is checkout by someone else etc...");
                    // Failure codes are mapped with the edit-operation arguments, the same as
                    // checkout and undo.
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileURL, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_Checkin returned SUCCESS");
                }
            }
            catch (System.Net.WebException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                System.Net.WebExceptionStatus webExceptionstatus = e.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JCheckin method. This Status code is ", webExceptionstatus);
                hr = hrUtils.JGetHRForException(null, sFileURL, true, e, "InsightEditOperation");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, true, null, "InsightEditOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JCheckin", sUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Forwards all eight arguments to JWSS_MoveFileWithinSite after checking that the source
        /// and destination resolve to one service address. The document ID arrays, status strings
        /// and flags are not examined here.
        /// </summary>
        public int JMoveFileWithinSite(string sFileUrl, string sDestUrl, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sSEStatus, string sStatusUser, bool bInheritPermissions)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JMoveFileWithinSite", sUserLogOnName);
            try
            {
                // Only the source URL is tested for empty. The destination is checked only through
                // the address comparison below.
                if (sFileUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileUrl");
                }
                // Both URLs are resolved with JGetWebServicePath. Equals then compares the results
                // ordinally, so the derived addresses must match character for character, letter
                // case included.
                string sSrcServer = JGetWebServicePath(sFileUrl);
                string sTargServer = JGetWebServicePath(sDestUrl);
                if (!sSrcServer.Equals(sTargServer)) // they are different servers
                {
                    // Thrown inside the try block, so no service call is made. The caller receives
                    // the HRESULT from JGetHRForException rather than an exception.
                    throw new System.ArgumentException("We cannot move files across servers");
                }

                // Only the source URL sets the proxy address, which the check above has shown
                // equals the destination's.
                SetWebServicePath(sFileUrl);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_MoveFileWithinSite");
                hr = m_InsightWS.JWSS_MoveFileWithinSite(sFileUrl, sDestUrl, bDeleteSrc, aSrcDocIDs, aDestDocIDs, sSEStatus, sStatusUser, bInheritPermissions);

                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_MoveFileWithinSite method failed. \nFinding the reason for the failure like whether the file exists or is checkout by someone else etc...");
                    // Failures are mapped against the source URL, not the destination.
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileUrl, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_MoveFileWithinSite returned SUCCESS");
                }
            }
            catch (System.Net.WebException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                System.Net.WebExceptionStatus webExceptionstatus = e.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JMoveFileWithinSite method. This Status code is ", webExceptionstatus);
                hr = hrUtils.JGetHRForException(null, sFileUrl, true, e, "InsightEditOperation");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileUrl, true, null, "InsightEditOperation");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileUrl, true, null, "InsightEditOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JMoveFileWithinSite", sUserLogOnName);

            return hr;
        }

        /// <summary>
        /// Uses the same checks, address comparison and error handling as JMoveFileWithinSite and
        /// differs only in the service method it calls. Both URLs must still resolve to one service
        /// address.
        /// </summary>
        public int JMoveFileAcrossSites(string sFileUrl, string sDestUrl, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sSEStatus, string sStatusUser, bool bInheritPermissions)
        {
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JMoveFileAcrossSites", sUserLogOnName);
            try
            {
                if (sFileUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileUrl");
                }
                string sSrcServer = JGetWebServicePath(sFileUrl);
                string sTargServer = JGetWebServicePath(sDestUrl);
                if (!sSrcServer.Equals(sTargServer)) // they are different servers
                {
                    throw new System.ArgumentException("We cannot move files across servers");
                }

                SetWebServicePath(sFileUrl);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_MoveFileAcrossSites");
                // Eight arguments are forwarded unchanged, in the same order as the within-site
                // call.
                hr = m_InsightWS.JWSS_MoveFileAcrossSites(sFileUrl, sDestUrl, bDeleteSrc, aSrcDocIDs, aDestDocIDs, sSEStatus, sStatusUser, bInheritPermissions);

                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_MoveFileAcrossSites method failed. \nFinding the reason for the failure like whether the file exists or is checkout by someone else etc...");
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileUrl, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_MoveFileAcrossSites returned SUCCESS");
                }
            }
            catch (System.Net.WebException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                System.Net.WebExceptionStatus webExceptionstatus = e.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JMoveFileAcrossSites method. This Status code is ", webExceptionstatus);
                hr = hrUtils.JGetHRForException(null, sFileUrl, true, e, "InsightEditOperation");
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileUrl, true, null, "InsightEditOperation");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileUrl, true, null, "InsightEditOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JMoveFileAcrossSites", sUserLogOnName);

            return hr;
        }

        // to get all sites of the server and return HResult
        // HRESULT JGetAllSites ( BSTR sFileURL);
        // If this method fails, the whole process need not fail. So it is made 
        // in such a way that it ignores the failures.
        //-------------
        public int JGetAllSites(string sFileURL, ref object[] listOfSitesOnTheServer, bool bExcludeTopLevelSite)
        {
            // Failures here are mapped with false and an empty operation name. A 401 reply is
            // recorded as non-fatal rather than logged as an error.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetAllSites", sUserLogOnName);
            try
            {
                if (sFileURL.Equals(""))
                {
                    throw new System.ArgumentNullException("sFileURL");
                }

                SetWebServicePath(sFileURL);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetAllSites");
                // listOfSitesOnTheServer is passed by ref, so the proxy fills it in place. If an
                // argument check or address lookup fails first, the caller's array is left as it
                // was.
                hr = m_InsightWS.JWSS_GetAllSites (sFileURL, ref listOfSitesOnTheServer, bExcludeTopLevelSite);

                // if JWSS_GetAllSites web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetAllSites method failed with HRESULT : 0x", hr);
                    // The failing code is logged before mapping, so the log keeps the service's
                    // own value next to the mapped one.
                    hr = hrUtils.JGetMappingHROnFailure(hr, sFileURL, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JGetAllSites returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // A SOAP fault is mapped without the edit-operation name, like every failure in
                // this method.
                hr = hrUtils.JGetHRForException(e, sFileURL, false, null, "");
            }
            catch (System.Net.WebException e)
            {
                bool bDisplayError = true;
                // e.Response is null when no reply arrived, for example on a timeout or a
                // name-resolution failure. In that case the error is always logged.
                System.Net.HttpWebResponse Response = (System.Net.HttpWebResponse)(e.Response);

                // if it is Unauthorized error, it can be because we try to get all sites.
                // log on user should be in Administrative group on the server to get all sites.
                // Otherwise we will get Unauthorized error message and so do not display it.
                // If the catch is caught here, that is because either we are trying to get all sites(we are not doing AdminOperation here)
                // or the dll is web.config credentials are not correct. Either case, we can ignore this error.
                if (Response != null)
                {
                    // A 401 Unauthorized reply only suppresses the error log entry. hr is still
                    // mapped from the exception below, so the caller still receives a failure
                    // code.
                    if (System.Net.HttpStatusCode.Unauthorized == Response.StatusCode)
                    {
                        NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "User log on credentials on server is not Administrator. Hence WebException occurred. This is not fatal and should be ignored.");
                        bDisplayError = false;
                    }
                    // The response is closed for every HTTP reply, not only a 401, which releases
                    // its connection.
                    Response.Close();
                    Response = null;
                }

                // if WebException occurred but it is not about Unauthorized User Error, display the error.
                if (bDisplayError)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                }

                // Here the WebException is passed as the first argument with null in the web
                // exception argument, the reverse of the file methods.
                hr = hrUtils.JGetHRForException(e, sFileURL, false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, sFileURL, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetAllSites", sUserLogOnName);
            return hr;
        }

        // here, we are modifying the "SolidEdgeInsight_custom_ows.js" file 
        // to make all the .rvw, .par and .psm path point to the WebPartPages on site or subsite level based on the Path_toSiteToInstallWebParts
        public int JAddWebPartPageEntryToJSFile(string str_FileName, string str_Url)
        {
            // Edits a script file on disk and makes no web service call. The HRUtils and logging
            // wrapper are used so that errors still come back as HRESULTs.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JAddWebPartPageEntryToJSFile", sUserLogOnName);
            try
            {
                // Both arguments must be non-empty. A null one makes Equals throw, which the
                // general handler maps.
                if (str_FileName.Equals(""))
                {
                    throw new System.ArgumentNullException("str_FileName");
                }

                if (str_Url.Equals(""))
                {
                    throw new System.ArgumentNullException("str_Url");
                }
                string OldFilename = str_FileName;

                // A missing file is not an error: the method returns 0 and changes nothing. The
                // same happens when the path does not contain SolidEdgeInsight_custom_ows.js.
                if (File.Exists(OldFilename))
                {
                    int nFileNameIndex=OldFilename.IndexOf("SolidEdgeInsight_custom_ows.js");

                    if (nFileNameIndex != -1)
                    {
                        string BackupFilename = OldFilename.Replace("SolidEdgeInsight_custom_ows.js", "SolidEdgeInsight_custom_ows_Backup.js"); ;

                        // The backup is written before anything is read. Because overwrite is
                        // true, it replaces any backup from an earlier run, so it holds the file
                        // as it was just before this call.
                        File.Copy(OldFilename, BackupFilename, true);

                        // Temporary output file, which is deleted once its content has replaced
                        // the original.
                        string newFilename = OldFilename.Replace("SolidEdgeInsight_custom_ows.js", "SolidEdgeInsight_custom_ows_New.js");

                        // The rewritten text goes to a separate _New file first. The original is
                        // overwritten only after every line has been read and written, so an
                        // exception while reading leaves the original file intact. Both files are
                        // closed on every path, and the writer's lines are flushed before the copy.
                        using (StreamWriter sw = File.CreateText(newFilename))
                        using (StreamReader sr = new StreamReader(OldFilename))
                        {
                            string OutputLine;

                            do
                            {
                                OutputLine = sr.ReadLine();
                                if (OutputLine == null)
                                    break;
                                // 'null' is only returned at end of stream

                                int nVarIndex = OutputLine.IndexOf("var");
                                int nPathVariableIndex = OutputLine.IndexOf("L_Path_to_SEWebPartPage_Text");
                                int nEqualsIndex = OutputLine.IndexOf("=");

                                // A line counts as the path assignment only if it contains var,
                                // L_Path_to_SEWebPartPage_Text and = anywhere, in any order. The
                                // var test also matches inside longer words.
                                if (nVarIndex != -1 && nPathVariableIndex != -1 && nEqualsIndex != -1)
                                {
                                    // There are two cases. A line that still holds the <WEB PART
                                    // PAGE URL> placeholder gets it replaced directly. Otherwise a
                                    // URL already on the line is found and swapped for str_Url.
                                    int nPlaceholderIndex = OutputLine.IndexOf("<WEB PART PAGE URL>");
                                    if (nPlaceholderIndex == -1)
                                    {
                                        int nUrlIndex;
                                        nUrlIndex = OutputLine.IndexOf("http://", 0);

                                        if (nUrlIndex == -1)
                                        {
                                            nUrlIndex = OutputLine.IndexOf("https://", 0);
                                        }

                                        // The first .aspx is found by searching from the start of
                                        // the line, not from the URL. An .aspx before the URL
                                        // makes nAspxIndex smaller than nUrlIndex, which leaves
                                        // the line unchanged.
                                        int nAspxIndex = OutputLine.IndexOf(".aspx", 0);

                                        // A line that holds no page URL, such as one that only
                                        // reads the variable, is copied through unchanged.
                                        if (nUrlIndex != -1 && nAspxIndex > nUrlIndex)
                                        {
                                            string toReplace = OutputLine.Substring(nUrlIndex, (nAspxIndex - nUrlIndex + 5)); // we add 5 for ".aspx"

                                            // Replace swaps every copy of that URL text on the
                                            // line, not only the one found. str_Url is inserted
                                            // exactly as passed in.
                                            OutputLine = OutputLine.Replace(toReplace, str_Url);
                                        }
                                    }
                                    else
                                    {
                                        // Every placeholder on the line is replaced, and lines
                                        // without the three markers are never touched.
                                        OutputLine = OutputLine.Replace("<WEB PART PAGE URL>", str_Url);
                                    }
                                }

                                // Every line, changed or not, is written back. WriteLine ends each
                                // with Environment.NewLine, so the new file uses that ending
                                // throughout and ends with a line break.
                                sw.WriteLine(OutputLine);
                                
                            } while (true);
                        }
                        // This runs only after the using block has closed both files, which the
                        // copy needs because the reader held the original open. Overwrite true
                        // replaces the original in place.
                        File.Copy(newFilename, OldFilename, true);
                        // Deleting the temporary file last means a failure during the copy leaves
                        // both the _New and _Backup files on disk.
                        File.Delete(newFilename);
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_Url, false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // File errors such as a missing folder, a locked file or denied access land here.
                // They are mapped with str_Url, the new page address, as the URL argument.
                hr = hrUtils.JGetHRForException(e, str_Url, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JAddWebPartPageEntryToJSFile", sUserLogOnName);
            return hr;
        }

        // to create Site Collection and return HResult
        // HRESULT JCreateSite (	BSTR str_Url, BSTR str_Title, BSTR str_Description, 
        //							int nLCID, BSTR str_WebTemplate, BSTR str_OwnerLoginName, 
        //							BSTR str_OwnerEmail, BSTR MachineName, LPCWSTR TemplateFileUrl);
        //-------------
        public int JCreateSiteUnderSiteCollection(string str_Url, string str_Title, string str_Description,	int nLCID, string str_WebTemplate, 
                                                    string Owner_name,	string Owner_Email, string MachineName,
                                                    string Portal_Url, string Portal_name)
        {
            // Six text arguments must be non-empty, while str_Description and nLCID are not
            // checked. There is no separate WebException handler, so network errors go through the
            // general handler.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCreateSiteUnderSiteCollection", sUserLogOnName);
            try
            {
                if (str_Url.Equals(""))
                {
                    throw new System.ArgumentNullException("str_Url");
                }

                if (str_Title.Equals(""))
                {
                    throw new System.ArgumentNullException("str_Title");
                }

                if (str_WebTemplate.Equals(""))
                {
                    throw new System.ArgumentNullException("str_WebTemplate");
                }

                if (Owner_name.Equals(""))
                {
                    throw new System.ArgumentNullException("Owner_name");
                }

                if (Owner_Email.Equals(""))
                {
                    throw new System.ArgumentNullException("Owner_Email");
                }

                if (MachineName.Equals(""))
                {
                    throw new System.ArgumentNullException("MachineName");
                }

                // The new site's URL also chooses which server the request goes to.
                SetWebServicePath(str_Url);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_CreateSite");
                // The log-on name from JGetUserLogOnName is sent right after the template, ahead
                // of the owner name and email.
                hr = m_InsightWS.JWSS_CreateSite(str_Url, str_Title, str_Description, nLCID, str_WebTemplate, sUserLogOnName, Owner_name, Owner_Email, "", "");
                
                // If JWSS_CreateSite web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_CreateSite method failed.");
                    // The mapping uses the site URL with false and no operation name, like the
                    // other site and library methods.
                    hr = hrUtils.JGetMappingHROnFailure(hr, str_Url, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_CreateSite returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_Url, false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_Url, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JCreateSiteUnderSiteCollection", sUserLogOnName);
            return hr;
        }

        // to create Doc Lib and return HResult
        // HRESULT JCreateDocLib(  BSTR str_SiteUrl, BSTR str_DocLibName, 
        //      BSTR str_DocLibDescription, DWORD dwTemplate, BSTR *str_ActualDocLibUrl );
        //-------------
        public int JCreateDocLib(string str_SiteUrl, string str_DocLibName, string str_DocLibDescription, UInt32 uTemplate, out string str_ActualDocLibUrl)
        {
            // Follows the same steps as the site methods. The extra out parameter carries back the
            // library URL the service reports.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            // Set to empty first so the out parameter has a value on every exit, including when
            // validation fails before the service call.
            str_ActualDocLibUrl = "";
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JCreateDocLibAndSetAttributes", sUserLogOnName);
            try
            {
                if (str_SiteUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("str_SiteUrl");
                }

                if (str_DocLibName.Equals(""))
                {
                    throw new System.ArgumentNullException("str_DocLibName");
                }

                SetWebServicePath(str_SiteUrl);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_CreateDocLib");
                // The proxy writes the created library's URL into str_ActualDocLibUrl. On a
                // failing code, whatever the proxy wrote is returned unchanged alongside the
                // mapped HRESULT.
                hr = m_InsightWS.JWSS_CreateDocLib(str_SiteUrl, str_DocLibName, str_DocLibDescription, uTemplate, out str_ActualDocLibUrl);

                // If JWSS_CreateDocLib web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_CreateDocLib method failed with HRESULT : 0x", hr);
                    // The raw code is logged first, then mapped against the site URL.
                    hr = hrUtils.JGetMappingHROnFailure(hr, str_SiteUrl, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_CreateDocLib returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_SiteUrl, false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_SiteUrl, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JCreateDocLib", sUserLogOnName);
            return hr;
        }

        // to get config DB and return HResult
        // HRESULT JGetConfigDataBase(BSTR *str_cfg_database);
        //-------------
        public int JGetConfigDataBase(out string str_cfg_database)
        {
            // Takes no URL, so SetWebServicePath is not used. It builds a local proxy that hides
            // the shared field inside this method and leaves that field's address untouched.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            // Empty until the service fills it, so an early failure returns an empty string.
            str_cfg_database = "";
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JGetConfigDataBase", sUserLogOnName);
            try
            {
                // The new proxy starts with whatever Url its class sets. Credentials and timeout
                // are copied from the constructor's settings.
                InsightWSProxy.InsightWS m_InsightWS = new InsightWSProxy.InsightWS();
                m_InsightWS.Credentials = System.Net.CredentialCache.DefaultCredentials;
                m_InsightWS.Timeout = WebServiceClientTimeOut;
                
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_CreateDocLibAndSetAttributes");

                // If the HTTPS security is set , the http should be replaced with https and requests should be sent.
                try
                {
                    // First attempt, using the proxy's starting address.
                    hr = m_InsightWS.JWSS_GetConfigDataBase(out str_cfg_database);
                }
                catch (System.Net.WebException e)
                {
                    // Catch the Web Exception here if the server security is Set in the IIS and response should contain 
                    //  "The request failed with HTTP status 403: Forbidden."
                    string sUrl = m_InsightWS.Url.ToLower();
                    
                    int nHttpIndx = sUrl.IndexOf("http");        // this is 0 always because it will find "http" even if it is "https" and the index of first char 'h' is always 0
                    int nHttpsIndx = sUrl.IndexOf("https");       // this is 0 for https and -1 for http

                    // if HTTP.Forbidden like error occurred...
                    // it is not checking for 403 error as in the documentation online.
                    if (nHttpIndx == 0 && nHttpsIndx == -1 && e.Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        m_InsightWS.Url = sUrl.Replace("http", "https");
                        hr = m_InsightWS.JWSS_GetConfigDataBase(out str_cfg_database);
                    }
                    else
                    {
                        throw e;
                    }
                }

                // If JWSS_GetConfigDataBase web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetConfigDataBase method failed with HRESULT : 0x", hr);
                    // No file URL exists for this call, so the mapping gets an empty string.
                    hr = hrUtils.JGetMappingHROnFailure(hr, "", false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetConfigDataBase returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                // Exceptions are mapped with an empty URL for the same reason.
                hr = hrUtils.JGetHRForException(e, "", false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, "", false, null, "");
            }
            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetConfigDataBase", sUserLogOnName);
            return hr;
        }

        // to set Event Sink For Document Library and return HResult
        // HRESULT JSetEventSinkForDocLib (	BSTR str_SiteUrl);
        //-------------
        public int JSetEventSinkForDocLib(string str_SiteUrl)
        {
            // Follows the same steps as the other site methods. str_SiteUrl both chooses the
            // server and is the only argument sent.
            HRUtils hrUtils = new HRUtils();
            int hr = 0;
            string sUserLogOnName = "Unknown User";

            sUserLogOnName = JGetUserLogOnName();
            NativeMethods.JRFMS_StartClientLog("JSetEventSinkForDocLib", sUserLogOnName);
            try
            {
                if (str_SiteUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("str_SiteUrl");
                }

                // If the site URL yields no service address, this throws and the event sink is not
                // requested.
                SetWebServicePath(str_SiteUrl);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_CreateDocLibAndSetAttributes");
                hr = m_InsightWS.JWSS_SetEventSinkForDocLib(str_SiteUrl);

                // If JWSS_SetEventSinkForDocLib web service method failed...
                if (hrUtils.IsHRFailed(hr) == true)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_SetEventSinkForDocLib method failed with HRESULT : 0x", hr);
                    // The mapping is given the site URL with false and no operation name.
                    hr = hrUtils.JGetMappingHROnFailure(hr, str_SiteUrl, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_CreateDocLibAndSetAttributes returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_SiteUrl, false, null, "");
            }
            catch (System.Exception e)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", e.Message, "\r\nStack Trace : ", e.StackTrace);
                hr = hrUtils.JGetHRForException(e, str_SiteUrl, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JSetEventSinkForDocLib", sUserLogOnName);
            return hr;
        }
    }
}
