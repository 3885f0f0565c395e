/*
 * Client-side wrappers that forward requests to a remote service through the shared m_InsightWS
 * field and report results as integer HRESULT-style codes. Exceptions from validation and from the
 * service call are caught and turned into codes instead of escaping. Most public methods follow
 * one sequence: resolve the caller's log name, open a client log section, check the URL argument,
 * hand that URL to SetWebServicePath, call the matching JWSS_ method, then log and return. Failed
 * service codes are either returned as they are or passed through HRUtils.JGetMappingHROnFailure,
 * and caught exceptions are mapped by HRUtils.JGetHRForException. Two methods retry once over
 * HTTPS after an HTTP protocol error, and one edits the returned XML to add decrypted credentials.
 */
using System;
using System.Net;
using System.Xml;
using System.Security.Principal;
using Microsoft.Win32;

namespace WebServiceClient
{
    using InsightUtils;
    using WebServiceAndClient;
    using System.Globalization;
    using System.Diagnostics;


	public partial class WebServiceClientClass : IWebServiceClient
	{
        /// <summary>
        /// Asks the server at sServerURL for its version and culture name. The out strings start
        /// empty, so they are still "" when validation fails. Returns 0, the service code, or a
        /// mapped code.
        /// </summary>
        public int JGetWebServiceVersion(string sServerURL, bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            sVersion = "";
            sCultureInfo = "";
            // JGetUserLogOnName resolves the name once and caches it in the class field. This
            // local copy shadows that field and tags every log line of this call.
            string sUserLogOnName = JGetUserLogOnName();

            // Opens a log section that the matching JRFMS_EndClientLog at the end closes. Both are
            // reached because every exception from the try block is caught below.
            NativeMethods.JRFMS_StartClientLog("JGetWebServiceVersion", sUserLogOnName);

            try
            {
                // A null URL makes Equals throw NullReferenceException, and an empty one throws
                // ArgumentNullException. Both land in the general catch and become a code, so
                // neither reaches the caller.
                if (sServerURL.Equals(""))
                {
                    throw new System.ArgumentNullException("sServerURL");
                }

                // Runs before the m_InsightWS call so that the call is made for this URL.
                SetWebServicePath(sServerURL);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetWebServiceVersion");
                hr = m_InsightWS.JWSS_GetWebServiceVersion(bReturnInstalledSetupVersion, out sVersion, out sCultureInfo);

                // A failed code is translated by JGetMappingHROnFailure with the server URL, so
                // the caller sees the mapped code rather than the raw one from the service.
                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetWebServiceVersion method failed with HRESULT : 0x", hr);
                    hr = util.JGetMappingHROnFailure(hr, sServerURL, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetWebServiceVersion returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                // SOAP faults get their own handler only so they are logged under their own label.
                // Both handlers map the exception with the server URL.
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, sServerURL, false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, sServerURL, false, null, "");
            }

            // The logged code is 0 unless the service or a catch set another value.
            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetWebServiceVersion", sUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Answers from the client assembly itself, with no service call and no URL. When
        /// bReturnInstalledSetupVersion is true, sVersion stays empty and only the culture is
        /// filled in.
        /// </summary>
        public int JGetWebServiceClientVersion(bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            sVersion = "";
            sCultureInfo = ""; 
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetWebServiceClientVersion", sUserLogOnName);

            try
            {
                // With false, sVersion becomes the string form of the value returned by
                // VersionInfo.GetWebServiceAndClientVersion.
                if (bReturnInstalledSetupVersion != true)
                {
                    sVersion = VersionInfo.GetWebServiceAndClientVersion().ToString();
                }
                // Filled in whatever the flag is. This is the English name of the current thread
                // culture, for example "English (United States)" for en-US.
                sCultureInfo = System.Globalization.CultureInfo.CurrentCulture.EnglishName;
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                // Both handlers map with an empty URL because no server is involved in this
                // method.
                hr = util.JGetHRForException(soapEx, "", false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetWebServiceClientVersion", sUserLogOnName);
            return hr;
        }



        /// <summary>
        /// Runs a text search against the document library. URlsList and iNoOfDocs are passed by
        /// ref straight through to the service, which fills them in.
        /// </summary>
        public int JSearchServerForText(string strDocLibURL, string strText, ref object[] URlsList, ref int iNoOfDocs)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JSearchServerForText", sUserLogOnName);

            try
            {
                // Both the library URL and the search text must be non-empty. Either check throws
                // into the general catch, which maps the exception against strDocLibURL.
                if (strDocLibURL.Equals(""))
                {
                    throw new System.ArgumentNullException("strDocLibURL");
                }
                if (strText.Equals(""))
                {
                    throw new System.ArgumentNullException("strText");
                }

                SetWebServicePath(strDocLibURL);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s", "Calling the web service method JWSS_SearchServerForText with text string as :", strDocLibURL, strText);
                hr = m_InsightWS.JWSS_SearchServerForText(strDocLibURL, strText, ref URlsList, ref iNoOfDocs);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_SearchServerForText method failed with HRESULT : 0x", hr);
                    // A second log line records the search text that failed, before the code is
                    // remapped against the library URL.
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s","JWSS_SearchServerForText method failed for TextSting : 0x", strText);
                    hr = util.JGetMappingHROnFailure(hr, strDocLibURL, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_SearchServerForText returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, strDocLibURL, false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, strDocLibURL, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JSearchServerForText", sUserLogOnName);
            return hr;
        }


        /// <summary>
        /// Returns the not-implemented code from HRUtils without contacting the server or touching
        /// PropNames and PropValues, inside its own log section.
        /// </summary>
        public int JGetPropertyValuesForDoc(
                            string sFilePath,
                            string[] PropNames,
                            ref object[] PropValues
                            )
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetPropertyValuesForDoc", sUserLogOnName);

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "This method is not supported");
            hr = util.JGetNotImplementedErrorCode();

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetPropertyValuesForDoc", sUserLogOnName);
            return hr;
        }



        /// <summary>
        /// Resolves the name used on log lines. The field sUserLogOnName is replaced only while it
        /// equals "Unknown User", ignoring case. After one successful lookup, later calls return
        /// the cached value without calling the Windows identity APIs again.
        /// </summary>
        private string JGetUserLogOnName()
        {
            if (String.Compare(sUserLogOnName, "Unknown User", true) == 0)
            {
                try
                {
                    WindowsIdentity usrIdentity = WindowsIdentity.GetCurrent();
                    sUserLogOnName = usrIdentity.Name;
                }
                catch (System.Exception)
                {
                    // If both lookups throw, the field keeps its placeholder value and the next
                    // call tries again.
                    try
                    {
                        sUserLogOnName = Environment.UserName;
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            return sUserLogOnName;
        }

        /// <summary>
        /// Fetches the caller's rights on the library into iUserRights, which is passed by ref to
        /// the service. A failed code is remapped against the library URL.
        /// </summary>
        public int JGetUserRights(string strDocLibURL, ref int iUserRights)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetUserRights", sUserLogOnName);

            try
            {
                // Only null is rejected here. Unlike the other URL checks in this file, an empty
                // string goes on to SetWebServicePath and the service call.
                if (strDocLibURL == null)
                {
                    throw new System.ArgumentNullException("strDocLibURL");
                }

                SetWebServicePath(strDocLibURL);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetUserRights");
                hr = m_InsightWS.JWSS_GetUserRights(strDocLibURL, ref iUserRights);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetUserRights method failed with HRESULT : 0x", hr);
                    hr = util.JGetMappingHROnFailure(hr, strDocLibURL, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetUserRights returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, strDocLibURL, false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, strDocLibURL, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetUserRights", sUserLogOnName);
            return hr;
        }


        /// <summary>
        /// Asks the service for event sink details for every listed library in one call. Only the
        /// first URL is given to SetWebServicePath.
        /// </summary>
        public int JGetEventSinkAssembly(
                    string[] listofDocLibs,
                    ref Object[] EventSinkInfo)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string strDocLibURL="";
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetEventSinkAssembly", sUserLogOnName);

            try
            {
                // An empty array is not an error: hr stays 0 and EventSinkInfo is returned
                // unchanged. A null array throws here and is mapped while strDocLibURL is still
                // "".
                if (listofDocLibs.GetLength(0) <= 0)
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Number of Doclibs passed in are zero and hence moving out");
                }
                else
                {
                    // A null first element makes ToString throw NullReferenceException, which the
                    // general catch maps with strDocLibURL still "".
                    strDocLibURL = listofDocLibs[0].ToString();

                    if (strDocLibURL == null)
                    {
                        throw new System.ArgumentNullException("strDocLibURL");
                    }

                    SetWebServicePath(strDocLibURL);

                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetEventSinkAssembly");
                    // The whole list goes to the service, not just the first URL.
                    hr = m_InsightWS.JWSS_GetEventSinkAssembly(listofDocLibs, ref EventSinkInfo);

                    if (util.IsHRFailed(hr))
                    {
                        NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetEventSinkAssembly method failed with HRESULT : 0x", hr);
                        hr = util.JGetMappingHROnFailure(hr, strDocLibURL, false, "");
                    }
                    else
                    {
                        NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetEventSinkAssembly returned SUCCESS");
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, strDocLibURL, false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, strDocLibURL, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetEventSinkAssembly", sUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Asks the service, using the supplied userName and password, to fill
        /// contentDatabaseNames. A failed service code is only logged and returned as it is,
        /// without the remapping used by the methods above.
        /// </summary>
        public int JWriteContentDatabasesToXML(string strRootUrl, string userName, string password, ref Object[] contentDatabaseNames)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JWriteContentDatabasesToXML", sUserLogOnName);

            try
            {
                if (strRootUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("strRootUrl");
                }

                SetWebServicePath(strRootUrl);

                // Making the call on the web service client method
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_WriteContentDatabasesToXML");

                // The argument order differs from this method's own: the credentials come first
                // and the root URL comes last.
                hr = m_InsightWS.JWSS_WriteContentDatabasesToXML(userName, password, ref contentDatabaseNames, strRootUrl);
                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_WriteContentDatabasesToXML method failed.");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_WriteContentDatabasesToXML returned SUCCESS");
                }
            }
            catch (System.Net.WebException we)
            {
                // A WebException may mean the server expects HTTPS, so one retry over HTTPS is
                // attempted before the error is mapped.
                int hrDoHttps = 0;
                System.Net.WebExceptionStatus webStatus = we.Status;

                // Support HTTPS
                strRootUrl = strRootUrl.ToLower();
                int HttpIndex = strRootUrl.IndexOf("http");
                int HttpsIndex = strRootUrl.IndexOf("https");
                if ((HttpIndex == 0) && HttpsIndex == -1 && (webStatus == System.Net.WebExceptionStatus.ProtocolError))
                {
                    // Can be redirection to Https, so switch to Https
                    strRootUrl = strRootUrl.Replace("http", "https");
                    // The nested call cannot retry again, because its URL contains "https" and
                    // HttpsIndex is no longer -1 there. It opens and closes its own log section
                    // inside this one.
                    hrDoHttps = JWriteContentDatabasesToXML(strRootUrl, userName, password, ref contentDatabaseNames);
                    // If the retry succeeds, its code is returned directly from the catch, so this
                    // call's exit log lines are not written. If it fails, its code is dropped and
                    // the original exception is mapped below, though contentDatabaseNames may
                    // already hold what the retry set.
                    if (util.IsHRFailed(hrDoHttps) == false)
                    {
                        // Https succeeds
                        return hrDoHttps;
                    }
                }

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", we.Message, "\r\nStack Trace : ", we.StackTrace);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JWriteContentDatabasesToXML method. This Status code is ", webStatus);

                // Maps with an empty URL and passes the method name as context, unlike the
                // URL-based mapping in the earlier methods.
                hr = util.JGetHRForException(we, "", false, null, "JWriteContentDatabasesToXML");
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, "", false, null, "JWriteContentDatabasesToXML");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "JWriteContentDatabasesToXML");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JWriteContentDatabasesToXML", sUserLogOnName);
            return hr;
        }



        /// <summary>
        /// Fetches library metadata XML. On success, it adds the user name and password to each
        /// ContentDatabase element before returning the text in xmlString.
        /// </summary>
        public int JGetDocLibMetadataXMLString(bool bUseClient, string strRootUrl, out string xmlString)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            // The service fills these with encrypted bytes, and they are decoded only on the
            // success path below.
            byte[] userNameBytes = null;
            byte[] passwordBytes = null;
            string userName = null;
            string password = null;
            xmlString = "";

            NativeMethods.JRFMS_StartClientLog("JGetDocLibMetadataXMLString", sUserLogOnName);
       
            try
            {
                if (strRootUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("strRootUrl");
                }

                SetWebServicePath(strRootUrl);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JGetDocLibMetadataXMLString");
                // If this code is a failure, xmlString keeps the service text unchanged and the
                // code is returned without remapping.
                hr = m_InsightWS.JWSS_GetDocLibMetadataXMLString(strRootUrl, bUseClient, out xmlString, out userNameBytes, out passwordBytes);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_GetDocLibMetadataXMLString method failed.");
                }
                else
                {
                    // Credentials are decrypted only when the caller asked for them and a
                    // non-empty user name blob came back. Otherwise both attributes get empty
                    // strings. A null userNameBytes with bUseClient set throws and is mapped by
                    // the general catch.
                    if( bUseClient && userNameBytes.Length >0 ) 
                    { 
                        CryptoService.JWSS_DecryptData(userNameBytes, out userName);
                        CryptoService.JWSS_DecryptData(passwordBytes, out password);
                    }
                    else
                    {
                        userName = "";
                        password = "";
                    }

                    XmlDocument xDoc = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external DTDs or entities that the
                    // returned text refers to.
                    xDoc.XmlResolver = null;
                    xDoc.LoadXml(xmlString);
                    XmlElement root = xDoc.DocumentElement;
                    // Only direct children of the root named ContentDatabase match. Deeper
                    // elements with that name are left as they are.
                    XmlNodeList list = root.SelectNodes("ContentDatabase");

                    // For example, <Root><ContentDatabase Name="A"/></Root> with user "u" and
                    // password "p" becomes <ContentDatabase Name="A" UserName="u" Password="p"/>.
                    // If the element already has such an attribute, Append replaces it rather than
                    // adding a second one.
                    foreach ( XmlNode node in list )
                    {
                        XmlAttribute usrNameAtt = xDoc.CreateAttribute("UserName");
                        usrNameAtt.Value = userName;
                        XmlAttribute pwdAtt = xDoc.CreateAttribute("Password");
                        pwdAtt.Value = password;
                        node.Attributes.Append(usrNameAtt);
                        node.Attributes.Append(pwdAtt);
                    }
                    
                    // Replaces the service text with the edited document. If parsing above threw,
                    // xmlString still holds the original service text and the code comes from the
                    // catch.
                    xmlString = xDoc.OuterXml;

                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetDocLibMetadataXMLString returned SUCCESS");
                }
            }
            catch (System.Net.WebException we)
            {
                // There is no HTTPS retry here, even though this catch has the same layout as the
                // methods that retry.
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", we.Message, "\r\nStack Trace : ", we.StackTrace);
                System.Net.WebExceptionStatus webStatus = we.Status;
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JGetDocLibMetadataXMLString method. This Status code is ", webStatus);
                hr = util.JGetHRForException(we, "", false, null, "JGetDocLibMetadataXMLString");
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, "", false, null, "JGetDocLibMetadataXMLString");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "JGetDocLibMetadataXMLString");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetDocLibMetadataXMLString", sUserLogOnName);

            return hr;
        }

        /// <summary>
        /// Runs strQuery on the service side against the named content database and server. Results
        /// come back through PropsFetchedArrayList and iNoOfDocs, and a failed code is returned
        /// without remapping.
        /// </summary>
        public int JQueryUsingSQL(
                        string strDocLibURL,
                        string strQuery,
                        string strContentDBName,
                        string strContentDBServer,
                        ref Object[] PropsFetchedArrayList,
                        ref int iNoOfDocs
                        )
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JQueryUsingSQL", sUserLogOnName);

            try
            {
                if (strDocLibURL.Equals(""))
                {
                    throw new System.ArgumentNullException("strDocLibURL");
                }

                SetWebServicePath(strDocLibURL);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_QueryUsingSQL");
                // Here the library URL is passed last, after the by-ref result arguments.
                hr = m_InsightWS.JWSS_QueryUsingSQL(
                                strQuery,
                                strContentDBName,
                                strContentDBServer,
                                ref PropsFetchedArrayList,
                                ref iNoOfDocs,
                                strDocLibURL);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_QueryUsingSQL method failed.");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_QueryUsingSQL returned SUCCESS");
                }
            }
            catch (System.Net.WebException we)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", we.Message, "\r\nStack Trace : ", we.StackTrace);
                // This handler passes the WebException as the fourth argument with null first.
                // Every other handler in this file passes its exception first.
                hr = util.JGetHRForException(null, "", false, we, "JQueryUsingSQL");
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, "", false, null, "JQueryUsingSQL");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "JQueryUsingSQL");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out from JQueryUsingSQL with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JQueryUsingSQL", sUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Looks up the access value for the revision group strRevGrp in the library. Both strings
        /// must be non-empty, and a failed code is remapped against the library URL.
        /// </summary>
        public int JGetRevisionAccess(
                        string strDocLibURL,
                        string strRevGrp,
                        out string strRevAccess
                        )
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();
            strRevAccess = "";

            NativeMethods.JRFMS_StartClientLog("JGetRevisionAccess", sUserLogOnName);

            try
            {
                if (strDocLibURL.Equals(""))
                {
                    throw new System.ArgumentNullException("strDocLibURL");
                }
                if (strRevGrp.Equals(""))
                {
                    throw new System.ArgumentNullException("strRevGrp");
                }

                SetWebServicePath(strDocLibURL);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetRevisionAccess");
                hr = m_InsightWS.JWSS_GetRevisionAccess(
                                strDocLibURL,
                                strRevGrp,
                                out strRevAccess);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "JWSS_GetRevisionAccess method failed with HRESULT : 0x", hr);
                    hr = util.JGetMappingHROnFailure(hr, strDocLibURL, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetRevisionAccess returned SUCCESS");
                }
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, strDocLibURL, false, null, "");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, strDocLibURL, false, null, "");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetRevisionAccess", sUserLogOnName);
            return hr;
        }



        /// <summary>
        /// Returns the database user name and password from the service through the out parameters,
        /// which start empty. It uses the same one-time HTTPS retry as JWriteContentDatabasesToXML.
        /// </summary>
        public int JGetSPSDBUserInfo(string strRootUrl, out string userName, out string password)
        {
            HRUtils util = new HRUtils();
            int hr = 0;
            string sUserLogOnName = JGetUserLogOnName();
            userName = "";
            password = "";

            NativeMethods.JRFMS_StartClientLog("JGetSPSDBUserInfo", sUserLogOnName);

            try
            {
                if (strRootUrl.Equals(""))
                {
                    throw new System.ArgumentNullException("strRootUrl");
                }

                SetWebServicePath(strRootUrl);

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "Calling the web service method JWSS_GetSPSDBUserInfo");
                hr = m_InsightWS.JWSS_GetSPSDBUserInfo(strRootUrl, out userName, out password);

                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "JWSS_GetSPSDBUserInfo method failed.");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s", "web service method JWSS_GetSPSDBUserInfo returned SUCCESS");
                }
            }
            catch (System.Net.WebException we)
            {
                int hrDoHttps = 0;
                System.Net.WebExceptionStatus webStatus = we.Status;

                // Support HTTPS
                strRootUrl = strRootUrl.ToLower();
                int HttpIndex = strRootUrl.IndexOf("http");
                int HttpsIndex = strRootUrl.IndexOf("https");
                if ((HttpIndex == 0) && HttpsIndex == -1 && (webStatus == System.Net.WebExceptionStatus.ProtocolError))
                {
                    // Can be redirection to Https, so switch to Https
                    strRootUrl = strRootUrl.Replace("http", "https");
                    // A successful retry fills userName and password from the HTTPS call. After a
                    // failed retry they hold whatever the retry left, at least reset to empty,
                    // while the original exception is mapped below.
                    hrDoHttps = JGetSPSDBUserInfo(strRootUrl, out userName, out password);
                    if (util.IsHRFailed(hrDoHttps) == false)
                    {
                        // Https succeeds
                        return hrDoHttps;
                    }
                }

                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "WebException occurred with the message : ", we.Message, "\r\nStack Trace : ", we.StackTrace);
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%d", "Web exception is caught in the JGetSPSDBUserInfo method. This Status code is ", webStatus);

                hr = util.JGetHRForException(we, "", false, null, "JGetSPSDBUserInfo");
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, "", false, null, "JGetSPSDBUserInfo");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "JGetSPSDBUserInfo");
            }

            NativeMethods.JRFMS_WriteClientLog(sUserLogOnName, "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JGetSPSDBUserInfo", sUserLogOnName);
            return hr;
        }

        /// <summary>
        /// Asks the service, for every URL in arrOfUrls, which column each standard property maps
        /// to. Only the first URL is given to SetWebServicePath. The log lines here use an empty
        /// user name, and JGetUserLogOnName is not called.
        /// </summary>
        public int JGetMappedColNameForStdSPProperty(string[] arrOfUrls, string[] arrOfStdProperties, ref Object[] arrOfDoclibs)
        {
            HRUtils util = new HRUtils();
            int hr = 0;

            NativeMethods.JRFMS_StartClientLog("JGetMappedColNameForStdSPProperty", "");

            try
            {
                // A null or empty arrOfUrls throws here instead of being checked up front, and the
                // general catch maps the exception.
                SetWebServicePath(arrOfUrls[0]);
                hr = m_InsightWS.JWSS_GetMappedColNameForStdSPProperty(arrOfUrls, arrOfStdProperties, ref arrOfDoclibs);
         
                // A failure is logged, but the service code is returned without remapping.
                if (util.IsHRFailed(hr))
                {
                    NativeMethods.JRFMS_WriteClientLog("", "%s", "JWSS_GetMappedColNameForStdSPProperty method failed.");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog("", "%s", "web service method JWSS_GetMappedColNameForStdSPProperty returned SUCCESS");
                }
            }
            catch (System.Net.WebException we)
            {
                NativeMethods.JRFMS_WriteClientLog("", "%s%s%s%s", "WebException occurred with the message : ", we.Message, "\r\nStack Trace : ", we.StackTrace);
                System.Net.WebExceptionStatus webStatus = we.Status;
                NativeMethods.JRFMS_WriteClientLog("", "%s%d", "Web exception is caught in the JWriteContentDatabasesToXML method. This Status code is ", webStatus);

                hr = util.JGetHRForException(we, "", false, null, "JWSS_GetMappedColNameForStdSPProperty");
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                NativeMethods.JRFMS_WriteClientLog("", "%s%s%s%s", "SoapException occurred with the message : ", soapEx.Message, "\r\nStack Trace : ", soapEx.StackTrace);
                hr = util.JGetHRForException(soapEx, "", false, null, "JWSS_GetMappedColNameForStdSPProperty");
            }
            catch (Exception ex)
            {
                NativeMethods.JRFMS_WriteClientLog("", "%s%s%s%s", "Exception occurred with the message : ", ex.Message, "\r\nStack Trace : ", ex.StackTrace);
                hr = util.JGetHRForException(ex, "", false, null, "JWSS_GetMappedColNameForStdSPProperty");
            }

            NativeMethods.JRFMS_WriteClientLog("", "%s%p", "Exiting out with hr = 0x", hr);
            NativeMethods.JRFMS_EndClientLog("JWSS_GetMappedColNameForStdSPProperty", "");
            return hr;
        }
    }
}
