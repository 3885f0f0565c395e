using System;
using System.Xml;
using System.Web;
using System.Net;
using System.Web.Services.Protocols;
using WebServiceClient.InsightWSProxy;
using WebServiceClient.WebParts;
using InsightUtils;
using System.Net.Security;


namespace WebServiceClient
{
    /// <summary>
    /// This class contains all the APIs that are required by the Windows components when 
    /// trying to make a web service call.
    /// </summary>
    public partial class WebServiceClientClass : IWebServiceClient
    {
        /// <summary>
        /// This will call the JWSS_CreateWebPartPage web service
        /// Function creates WebPart page and Add SE web parts to it.
        /// </summary>
        /// <param name="str_DoclibUrl">Url of the Document library where the document is checked IN</param>
        /// <param name="str_Title">Title of the  Document library</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JCreateWebPartPageAndAddSEWebParts(string str_DoclibUrl, string str_Title)
        {
            // The library URL and title must be non-empty. The page is created on the server
            // first, and the three web parts are then added to it.
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            string sWebPart = "";
            string strLogStringUser = JGetUserLogOnName();
            bool bSEPropsWPNotAlreadyExisting = true;
            bool bSEBOMWPNotAlreadyExisting = true;
            bool bSEGraphicsWPNotAlreadyExisting = true;

            NativeMethods.JRFMS_StartClientLog("JCreateWebPartPageAndAddSEWebParts", strLogStringUser);
            try
            {                
                // A null argument throws NullReferenceException at this check instead. Either way
                // the exception is caught below and returned as an HRESULT, so callers never see
                // an exception.
                if(str_DoclibUrl.Equals(""))
                {
                    throw new ArgumentNullException("str_DoclibUrl");
                }
                if (str_Title.Equals(""))
                {
                    throw new ArgumentNullException("str_Title");
                }

                // The Insight service endpoint is chosen from this URL before any call, so every
                // call goes to the server that hosts the library.
                SetWebServicePath(str_DoclibUrl);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JWSS_CreateDocLibAndSetAttributes");
                // The page is created first, and web parts are queried and added only when this
                // call succeeds. The web part calls fail if the page does not exist.
                returnValue = m_InsightWS.JWSS_CreateWebPartPage(str_DoclibUrl, str_Title);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_CreateWebPartPageAndAddSEWebParts method failed with HRESULT : 0x", returnValue);
                    // The mapping receives the library URL so the resulting code can refer to it.
                    // The empty last argument means no operation name is passed, unlike the
                    // property and file methods.
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, str_DoclibUrl, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JWSS_CreateDocLibAndSetAttributes returned SUCCESS");

                    WebPartPagesWebService WPPService = new WebPartPagesWebService();

                    //This site URL will be different because there are some functions that will take full server 
                    //path only.
                    String sServerSiteUrl = "";
                    sServerSiteUrl = JGetServerURLFromFilePath(str_DoclibUrl);
                    WPPService.Url = sServerSiteUrl + "/_vti_bin/webpartpages.asmx";
                    WPPService.Timeout = WebServiceClientTimeOut;
                    WPPService.Credentials = CredentialCache.DefaultCredentials;

                    String sWebPartPageURL = str_DoclibUrl + "/" + str_Title + ".aspx";

                    //Check to see if WP is already existing or not
                    XmlNode existingWP = WPPService.GetWebPartProperties(sWebPartPageURL, Storage.Shared);
                    // The type names found on the page decide which parts are skipped below, so
                    // running this method again on the same page adds no duplicate parts. The
                    // comparison ignores case. A node without a TypeName child would throw here,
                    // and the outer catch would map the error.
                    foreach (XmlNode metadataNode in existingWP)
                    {
                        String sTypeNameExisting = metadataNode["TypeName"].InnerText;

                        if (String.Compare(
                            sTypeNameExisting,
                            "SolidEdgeInsightWebParts.SolidEdgeInsightGraphicsWebPart",
                            true) == 0)
                        {
                            bSEGraphicsWPNotAlreadyExisting = false;
                        }
                        else if (String.Compare(
                            sTypeNameExisting,
                            "SolidEdgeInsightWebParts.SolidEdgeInsightBOMWebPart",
                            true) == 0)
                        {
                            bSEBOMWPNotAlreadyExisting = false;
                        }
                        else if (String.Compare(
                            sTypeNameExisting,
                            "SolidEdgeInsightWebParts.SolidEdgeInsightPropertyWebPart",
                            true) == 0)
                        {
                            bSEPropsWPNotAlreadyExisting = false;
                        }
                    }

                    //Add SE BOM Web Part
                    if (bSEBOMWPNotAlreadyExisting)
                    {
                        sWebPart = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n" +
                        "<WebPart xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.microsoft.com/WebPart/v2\">\n" +
                        "<Title>Content Editor Web Part</Title>\n" +
                        "  <FrameType>Default</FrameType>\n" +
                        "  <Description>Use for formatted text, tables, and images.</Description>\n" +
                        "  <IsIncluded>true</IsIncluded>\n" +
                        "  <ZoneID>Header</ZoneID>\n" +
                        "  <PartOrder>1</PartOrder>\n" +
                        "  <FrameState>Normal</FrameState>\n" +
                        "  <Height />\n" +
                        "  <Width />\n" +
                        "  <AllowRemove>true</AllowRemove>\n" +
                        "  <AllowZoneChange>true</AllowZoneChange>\n" +
                        "  <AllowMinimize>true</AllowMinimize>\n" +
                        "  <IsVisible>true</IsVisible>\n" +
                        "  <DetailLink />\n" +
                        "  <HelpLink />\n" +
                        "  <Dir>Default</Dir>\n" +
                        "  <PartImageSmall />\n" +
                        "  <MissingAssembly />\n" +
                        "  <PartImageLarge>/_layouts/images/mscontl.gif</PartImageLarge>\n" +
                        "  <IsIncludedFilter />\n" +
                        "  <Assembly>SEWebParts, Version=1.0.0.0, Culture=Neutral, PublicKeyToken=689830b595a0f12c</Assembly>\n" +
                        "  <TypeName>SolidEdgeInsightWebParts.SolidEdgeInsightBOMWebPart</TypeName>\n" +
                        "  <ContentLink xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "  <Content xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\"><![CDATA[<P>Hello</P>]]></Content>\n" +
                        "  <PartStorage xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "</WebPart>";
                        // AddWebPart reports failure by throwing. A failure here stops the
                        // remaining additions, but parts already added stay on the page, and a
                        // later run adds only the missing ones.
                        WPPService.AddWebPart(sWebPartPageURL, sWebPart, Storage.Shared);
                    }

                    //Add SE Graphics Web Part
                    if (bSEGraphicsWPNotAlreadyExisting)
                    {
                        sWebPart = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n" +
                        "<WebPart xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.microsoft.com/WebPart/v2\">\n" +
                        "<Title>Content Editor Web Part</Title>\n" +
                        "  <FrameType>Default</FrameType>\n" +
                        "  <Description>Use for formatted text, tables, and images.</Description>\n" +
                        "  <IsIncluded>true</IsIncluded>\n" +
                        "  <ZoneID>LeftColumn</ZoneID>\n" +
                        "  <PartOrder>1</PartOrder>\n" +
                        "  <FrameState>Normal</FrameState>\n" +
                        "  <Height />\n" +
                        "  <Width />\n" +
                        "  <AllowRemove>true</AllowRemove>\n" +
                        "  <AllowZoneChange>true</AllowZoneChange>\n" +
                        "  <AllowMinimize>true</AllowMinimize>\n" +
                        "  <IsVisible>true</IsVisible>\n" +
                        "  <DetailLink />\n" +
                        "  <HelpLink />\n" +
                        "  <Dir>Default</Dir>\n" +
                        "  <PartImageSmall />\n" +
                        "  <MissingAssembly />\n" +
                        "  <PartImageLarge>/_layouts/images/mscontl.gif</PartImageLarge>\n" +
                        "  <IsIncludedFilter />\n" +
                        "  <Assembly>SEWebParts, Version=1.0.0.0, Culture=Neutral, PublicKeyToken=689830b595a0f12c</Assembly>\n" +
                        "  <TypeName>SolidEdgeInsightWebParts.SolidEdgeInsightGraphicsWebPart</TypeName>\n" +
                        "  <ContentLink xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "  <Content xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\"><![CDATA[<P>Hello</P>]]></Content>\n" +
                        "  <PartStorage xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "</WebPart>";
                        WPPService.AddWebPart(sWebPartPageURL, sWebPart, Storage.Shared);
                    }

                    //Add SE Properties Web Part
                    if (bSEPropsWPNotAlreadyExisting)
                    {
                        sWebPart = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n" +
                        "<WebPart xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.microsoft.com/WebPart/v2\">\n" +
                        "<Title>Content Editor Web Part</Title>\n" +
                        "  <FrameType>Default</FrameType>\n" +
                        "  <Description>Use for formatted text, tables, and images.</Description>\n" +
                        "  <IsIncluded>true</IsIncluded>\n" +
                        "  <ZoneID>RightColumn</ZoneID>\n" +
                        "  <PartOrder>1</PartOrder>\n" +
                        "  <FrameState>Normal</FrameState>\n" +
                        "  <Height />\n" +
                        "  <Width />\n" +
                        "  <AllowRemove>true</AllowRemove>\n" +
                        "  <AllowZoneChange>true</AllowZoneChange>\n" +
                        "  <AllowMinimize>true</AllowMinimize>\n" +
                        "  <IsVisible>true</IsVisible>\n" +
                        "  <DetailLink />\n" +
                        "  <HelpLink />\n" +
                        "  <Dir>Default</Dir>\n" +
                        "  <PartImageSmall />\n" +
                        "  <MissingAssembly />\n" +
                        "  <PartImageLarge>/_layouts/images/mscontl.gif</PartImageLarge>\n" +
                        "  <IsIncludedFilter />\n" +
                        "  <Assembly>SEWebParts, Version=1.0.0.0, Culture=Neutral, PublicKeyToken=689830b595a0f12c</Assembly>\n" +
                        "  <TypeName>SolidEdgeInsightWebParts.SolidEdgeInsightPropertyWebPart</TypeName>\n" +
                        "  <ContentLink xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "  <Content xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\"><![CDATA[<P>Hello</P>]]></Content>\n" +
                        "  <PartStorage xmlns=\"http://schemas.microsoft.com/WebPart/v2/ContentEditor\" />\n" +
                        "</WebPart>";
                        WPPService.AddWebPart(sWebPartPageURL, sWebPart, Storage.Shared);
                    }
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                // Every failure path ends in an HRESULT. The method returns a code and never
                // throws to the COM caller.
                returnValue = objHRUtils.JGetHRForException(webServiceException, str_DoclibUrl, false);
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, str_DoclibUrl, false);
            }

            // The exit log and EndClientLog run on every path, success or failure, so each
            // StartClientLog is paired with an end entry.
            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JCreateWebPartPageAndAddSEWebParts", strLogStringUser);
            return returnValue;
        }

        /// <summary>
        ///   Creates Insight properties in a document library.
        ///   If a property already exists, no error is returned.
        ///   If properties of the same name, but with different types exist, it returns error.
        ///   If the list PropertyList is supplied, the results of each property creation will be returned.
        /// </summary>
        /// <param name="str_docLibUrl">Absolute path of Document Lib</param>
        /// <param name="SEProps">List of all properties</param>
        /// <param name="SEPropType">List of all properties types</param>
        /// <param name="bIsAllRequired">boolean value indicating if all properties is required or not</param>
        /// <param name="PropertyList">
        ///   Array of strings. Each string has comma-delimited values comprising
        ///   Name, Type, Was Created, Error.  If this supplied as null, this will not set the out parameter.
        /// </param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JCreateSEPropertiesInTheDocLib(string str_docLibUrl, String []SEProps, String []SEPropType, bool bIsAllRequired, ref object[] PropertyList)
        {
            // Property creation is done entirely by the server call. This method only picks the
            // endpoint, logs the call and maps the result code.
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            String strLogStringUser = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JCreateSEPropertiesInTheDocLib", strLogStringUser);
            try 
            {
                if (str_docLibUrl.Equals(""))
                {
                    throw new ArgumentNullException("str_docLibUrl");
                }

                SetWebServicePath(str_docLibUrl);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JWSS_CreateSEPropertiesInTheDocLib");
                // PropertyList is passed by reference, so the server's per-property results
                // replace the caller's array. Its items are described in the summary as
                // comma-delimited Name, Type, Was Created, Error.
                returnValue = m_InsightWS.JWSS_CreatePropertiesInTheDocLib(str_docLibUrl, SEProps, SEPropType, bIsAllRequired, ref PropertyList);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_CreatePropertiesInTheDocLib method failed with HRESULT : 0x", returnValue);
                    // "InsightManageLists" names the operation for the error mapping. Property
                    // creation shares this with its exception paths below.
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, str_docLibUrl, false, "InsightManageLists");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JCreateSEPropertiesInTheDocLib returned SUCCESS");
                }

            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                // The null argument fills the WebException slot of the mapping. Only
                // JCreateEmptyFile passes one.
                returnValue = objHRUtils.JGetHRForException(webServiceException, str_docLibUrl, false, null, "InsightManageLists");
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, str_docLibUrl, false, null, "InsightManageLists");
            }

            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JCreateSEPropertiesInTheDocLib", strLogStringUser);
            return returnValue;
        }


        /// <summary>
        /// To find the site url from the input url. This api will be used when checking in a document into 
        /// pre existing document library, library will be found from site url
        /// </summary>
        /// <param name="str_Url">The input url</param>
        /// <param name="str_site_url">The output site url</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JGetSiteUrlFormInputUrl(string str_Url, out string str_site_url)
        {
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            string strLogStringUser = JGetUserLogOnName();
            // The output is set before the try block, so it is an empty string, never null, when
            // an exception occurs. The log check after the catches relies on this.
            str_site_url = "";

            // Unlike most methods in this class, this one writes no start or end log entry, only
            // the lines inside.
            try
            {
                if (str_Url.Equals(""))
                {
                    throw new ArgumentNullException("str_Url");
                }

                SetWebServicePath(str_Url);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s", "Called the function JGetSiteUrlFormInputUrl with Input url ", str_Url);
                returnValue = m_InsightWS.JWSS_GetSiteUrlFormInputUrl(str_Url, out str_site_url);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_GetSiteUrlFormInputUrl method failed with HRESULT : 0x", returnValue);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, str_Url, false, "");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, str_Url, false);
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, str_Url, false);
            }

            // The log distinguishes an empty result from a found one. A failed call can still
            // leave an empty site URL together with a success code only if the server returns one
            // that way, so callers should check both.
            if (str_site_url.Equals(""))
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Function JGetSiteUrlFormInputUrl is not returning any site url and exiting out with hr = 0x", returnValue);
            }
            else
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%p", "Function JGetSiteUrlFormInputUrl is returning site url ", str_site_url, " and exiting out with hr = 0x", returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// This will extract the server URL from the file URL that is passed in
        /// </summary>
        /// <param name="sFilePath">Path of the file from which we have to extract the server URL</param>
        /// <returns>The server URL, empty string if not able to extract any path</returns>
        private String JGetServerURLFromFilePath(String sFilePath)
        {
            // Returns the scheme and host part of an http or https URL, or an empty string for
            // anything else.
            String sServerURL = "";

            String sHTTP = "http://";
            String sHTTPS = "https://";

            //Find if http is present or https
            if (sFilePath.StartsWith(sHTTP))
            {
                //The server url will be just till the first "/" after the scheme
                int s32ServerNameStartingIndex = 0;
                s32ServerNameStartingIndex = sFilePath.IndexOf("/", sHTTP.Length + 1);

                if (-1 == s32ServerNameStartingIndex)
                {
                    // When there is no path after the host, the whole input is taken as the server
                    // URL.
                    sServerURL = sFilePath;
                }
                else
                {
                    sServerURL = sFilePath.Remove(s32ServerNameStartingIndex, sFilePath.Length - s32ServerNameStartingIndex);
                }
            }
            else if (sFilePath.StartsWith(sHTTPS))
            {
                int s32ServerNameStartingIndex = 0;

                s32ServerNameStartingIndex = sFilePath.IndexOf("/", sHTTPS.Length + 1);

                if (-1 == s32ServerNameStartingIndex)
                {
                    sServerURL = sFilePath;
                }
                else
                {
                    sServerURL = sFilePath.Remove(s32ServerNameStartingIndex, sFilePath.Length - s32ServerNameStartingIndex);
                }
            }

            return sServerURL;
        }

        /// <summary>
        /// This function will get the web service path
        /// </summary>
        /// <param name="sFilePath">File path of any file in the WebFolder (document library)</param>
        /// <returns>Part of Web Service path</returns>
        private String JGetWebServicePath(String sFilePath)
        {
            // Builds the Insight service address at the server root. It returns empty when no
            // server URL can be taken from the path.
            String sWebServiceURL = "";
            String sServerURL = "";

            sServerURL = JGetServerURLFromFilePath(sFilePath);

            //Check if this is zero length, if so break out
            if (false == sServerURL.Equals(""))
            {
                String sWebServicePath = "/_vti_bin/InsightWS.asmx";
                sWebServiceURL = sServerURL + sWebServicePath;
            }

            return sWebServiceURL;
        }

        /// <summary>
        /// This function will call the JWSS_QueryDavServer API which will query the dav server and return the results
        /// </summary>
        /// <param name="strDocLibURL">
        ///  Path to the document library for e.g. http://server.example:80/Documents 
        ///</param>
        ///<param name="strQuery">
        ///  Query string to query dav server. This string is modeled according to sql queries. For e.g. 
        ///  PropertyName = 'PropertyValue'
        ///  Will fetch all the properties with the 'PropertyName' with 'PropertyValue'. ListOfProperties will be used to specify 
        ///  which properties to fetch.
        ///</param>
        ///<param name="bSpecifySubFolder">
        ///  A bool value to determin if we are searching in to all the document library or a specific sub folder. If false, the query
        ///  will be executed against the document library.
        ///</param>
        ///<param name="SubFolderURLToSearchIn">
        ///  A string that specifies the sub folder to which the search should be confined. This string will be used if 
        ///  bSpecifySubFolder is set to true
        ///</param>
        ///<param name="bDeepSearch">
        ///  A bool value to determine if we the search should be a deep search which will go into the sub lib and its sub folders
        ///  or a shallow search which will execute the search only till the specified 'folder'
        ///</param>
        ///<param name="ListOfProperties">
        ///  Array of properties we need to fetch from dav server
        ///</param>
        ///<param name="PropsFetchedArrayList">
        ///  The properties fetched from the server
        ///</param>
        ///<param name="iNoOfDocs">
        ///  Total number of records fetched
        ///</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JQueryDavServer(
                                    String strDocLibURL,
                                    String strQuery,
                                    bool bSpecifySubFolder,
                                    String SubFolderURLToSearchIn,
                                    bool bDeepSearch,
                                    String[] ListOfProperties,
                                    ref object[] PropsFetchedArrayList,
                                    ref int iNoOfDocs
                                   )
        {
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            String strLogStringUser = JGetUserLogOnName();

            try
            {
                if (strDocLibURL.Equals(""))
                {
                    throw new ArgumentNullException("strDocLibURL");
                }

                SetWebServicePath(strDocLibURL);

                // PropsFetchedArrayList and iNoOfDocs are passed by reference and are overwritten
                // with the server's results. When the call throws, they keep whatever the caller
                // passed in.
                returnValue = m_InsightWS.JWSS_QueryDavServer(
                                                            strDocLibURL,
                                                            strQuery,
                                                            bSpecifySubFolder,
                                                            SubFolderURLToSearchIn,
                                                            bDeepSearch,
                                                            ListOfProperties,
                                                            ref PropsFetchedArrayList,
                                                            ref iNoOfDocs
                                                           );

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_QueryDavServer method failed with HRESULT : 0x", returnValue);
                    // The query text is logged only on failure. Successful queries leave no trace,
                    // which keeps frequent searches out of the log.
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s", "JWSS_QueryDavServer method failed for QueryString : 0x", strQuery);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, strDocLibURL, false, "");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, strDocLibURL, false);
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, strDocLibURL, false);
            }

            // Only a failing result is logged at exit. This method has no start or end log, so a
            // successful query writes nothing.
            if (objHRUtils.IsHRFailed(returnValue))
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out JQueryDavServer with hr = 0x", returnValue);
            }

            return returnValue;
        }

        /// <summary>
        ///  Returns the hexcodes of all the UTF-8 bytes of the string 
        /// </summary>
        internal String StringToHexString(String sStringLiterals)
        {
            // Produces the upper-case hex of every UTF-8 byte, each padded to four digits and
            // followed by ", ". The padding is what ReplaceControlCharsWithSpace matches on.
            String sResultHexString = "";

            // An empty input produces no bytes and returns an empty string.
            System.Byte[] byteArr = System.Text.Encoding.UTF8.GetBytes(sStringLiterals);

            // Convert each byte into its hex value
            foreach (Byte chars in byteArr)
            {
                String sHex = Microsoft.VisualBasic.Conversion.Hex(chars).Trim();

                // Each byte is padded to four digits and followed by ", ", so "AB" gives "0041,
                // 0042, ". ReplaceControlCharsWithSpace depends on this exact layout. Changing the
                // padding or the separator changes which bytes its pattern matches.
                sResultHexString += sHex.PadLeft(4, '0') + ", ";
            }

            return sResultHexString;
        }

        /// <summary>
        ///  Replaces the control characters in the string with spaces 
        /// </summary>
        /// <param name="strObject">The string to clean</param>
        /// <returns>The string with control characters replaced by spaces</returns>
        internal String ReplaceControlCharsWithSpace(String strObject)
        {
            // Returns a copy in which every character from 0x00 to 0x1F is a space. Characters
            // outside that range are left as they are.
            String strInputObject = strObject;

            //Converts the string to its corresponding hex string
            String strResultObject = StringToHexString(strInputObject);
            
            // Each match is the two hex digits of one byte whose value is 00 through 1F. Because
            // every byte is padded to four digits, as in "0009, ", only the last two digits sit
            // right before a comma. For example, a tab (byte 09) becomes "0009, " and matches
            // "09". A letter A (byte 41) becomes "0041, ", and "41" fails the [0-1] test.
            // Conversion.Hex yields upper-case digits, which the A-F class relies on.
            String hexcode = @"([0-1]{1}[0-9A-F]{1}),";

            System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(strResultObject, hexcode);

            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                // The matched two-digit hex is turned back into the byte value, here 0 through 31.
                // Multi-byte UTF-8 sequences never reach this range, because each byte of such a
                // sequence is 80 or higher. So only single-byte control characters are replaced.
                int i = int.Parse(m.Result("$1"), System.Globalization.NumberStyles.HexNumber);

                /* A horizontal tab (HT) is described in ASCII as a control character under column 09 
                 * (Hexadecimal 0x09) in ASCII code.
                 * Replaces undefined characters in XML 1.0 and XML 1.1
                 * reference for undefined characters
                 * http://www.w3.org/TR/REC-xml/#charsets
                 */

                strInputObject = strInputObject.Replace(Convert.ToString((char)i), " ");
            }
            
            return strInputObject;
        }

        /// <summary>
        ///  This method calls the SyncProperties WebMethod when a document is checked in or PDM does a sync Property
        /// </summary>
        /// <param name="sFileURL">Complete absolute path of the file including the file name</param>
        /// <param name="PropNames">Array of properties names with which Insight Component customize the .NET Data provider columns (SEInsightProp_) [PropNames[n], PropValues[n]]</param>
        /// <param name="PropValues">Array of properties values with which Insight Component customize the .NET Data provider columns (SEInsightProp_) [PropNames[n], PropValues[n]]</param>
        /// <param name="modifiedTime">Displays the Last Modified times read from the File properties</param>
        /// <returns>FS_OK on success, otherwise error specific HRESULTs</returns>
        public int JDoPropertySync(string sFileURL, string[] PropNames, object[] PropValues, ref object modifiedTime)
        {
            // The property arrays are matched by index, PropNames[n] with PropValues[n].
            // modifiedTime is passed by reference and is overwritten by the service.
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            String strLogStringUser = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JDoPropertySync", strLogStringUser);
            try
            {
                if (sFileURL.Equals(""))
                {
                    throw new ArgumentNullException("sFileURL");
                }

                SetWebServicePath(sFileURL);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JWSS_DoPropertySync");

                try
                {
                    // The proxy can throw InvalidOperationException while serializing values that
                    // XML cannot carry, such as control characters. The catch below retries
                    // exactly once with those characters blanked out.
                    returnValue = m_InsightWS.JWSS_DoPropertySync(sFileURL, PropNames, PropValues, ref modifiedTime);
                }
                catch (System.InvalidOperationException webServiceException)
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "InvalidOperationException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);

                    // This cleans the caller's PropValues array in place, so the caller sees the
                    // spaces after the call returns. Only string entries are touched, and a null
                    // PropValues throws here, which the outer catch handles.
                    for (int ppv = 0; ppv < PropValues.Length; ppv++)
                    {
                        if (PropValues[ppv] is String)
                        {
                            PropValues[ppv] = ReplaceControlCharsWithSpace((String)PropValues[ppv]);
                        }
                    }

                    // If this second call throws as well, the exception is not retried. It goes to
                    // the outer SoapException or Exception handler and is mapped to an HRESULT
                    // there.
                    returnValue = m_InsightWS.JWSS_DoPropertySync(sFileURL, PropNames, PropValues, ref modifiedTime);

                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "InvalidOperationException exception is corrected by replacing Control chracaters");
                }

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_DoPropertySync method failed with HRESULT : 0x", returnValue);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, sFileURL, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JWSS_DoPropertySync returned SUCCESS");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, sFileURL, true, null, "InsightEditOperation");
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, sFileURL, true, null, "InsightEditOperation");
            }
            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JDoPropertySync", strLogStringUser);

            return returnValue;
        }

        /// <summary>
        /// This method calls the JWSS_SetSEStatusForFiles WebMethods for setting security information for 
        /// multiple files in one shot.
        /// </summary>
        /// <param name="listFiles">
        /// List of Files' URLs to set the status for
        /// </param>
        /// <param name="sStatusUser">
        /// Group or User against which to set the basic permissions
        /// </param>
        /// <param name="listStatuses">
        /// Statuses to be applied on the listFiles. [listFiles[n], listStatuses[n], listInheritPermissions[n]]
        /// </param>
        /// <param name="listInheritPermissions">
        /// Whether to overwrite the ACL on a file when changing its status - This indicator is necessary when both
        /// Role & Status are being changed.
        /// </param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JSetSEStatusForFiles(
            String[] listFiles,
            String sStatusUser,
            String[] listStatuses,
            bool[] listInheritPermissions)
        {
            // Sets statuses for a batch of files in a single call, using the first file's server
            // as the endpoint.
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            String strLogStringUser = JGetUserLogOnName();
            String sFileURL = "";

            NativeMethods.JRFMS_StartClientLog("JSetSEStatusForFiles", strLogStringUser);
            try
            {
                // An empty list throws here. A null list throws NullReferenceException on Length
                // instead, and sFileURL then stays empty for the error mapping.
                if (listFiles.Length == 0)
                {
                    throw new ArgumentNullException("listFiles");
                }

                // The service endpoint and the error mapping use only the first file's URL. All
                // files in one call are therefore expected to live on the same server.
                sFileURL = listFiles[0];
                SetWebServicePath(sFileURL);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s", "Calling the web service method JWSS_SetSEStatusForFiles ", sStatusUser);

                // The three lists are matched by index on the server side, so listStatuses and
                // listInheritPermissions should have the same length and order as listFiles.
                returnValue = m_InsightWS.JWSS_SetSEStatusForFiles(listFiles, sStatusUser, listStatuses, listInheritPermissions);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_SetSEStatusForFiles method failed with HRESULT : 0x", returnValue);
                    // The true flag marks the URL as a file rather than a library, as in
                    // JDoPropertySync. "InsightEditOperation" names the operation.
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, sFileURL, true, "InsightEditOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JWSS_SetSEStatusForFiles returned SUCCESS");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, sFileURL, true, null, "InsightEditOperation");
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, sFileURL, true, null, "InsightEditOperation");
            }
            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JSetSEStatusForFiles", strLogStringUser);

            return returnValue;
        }

        /// <summary>
        /// To get details of all the properties in the given document library.
        /// This function will call JWSS_GetPropertiesInformation and return the data in the
        /// PropertiesInfoList_List.
        /// The array returned can be used to render the data.
        /// </summary>
        /// <param name="str_Url">Url of the Document library</param>
        /// <param name="PropertiesInfoList_List">This will contain the list of values.</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JGetPropertiesInformation(string str_Url, ref object[] PropertiesInfoList_List)
        {
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;
            String strLogStringUser = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetPropertiesInformation", strLogStringUser);
            try
            {
                if (str_Url.Equals(""))
                {
                    throw new ArgumentNullException("str_Url");
                }

                SetWebServicePath(str_Url);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JGetPropertiesInformation");

                // The caller's array is replaced with the server's property details only when the
                // call returns. On an exception it keeps its prior contents.
                returnValue = m_InsightWS.JWSS_GetPropertiesInformation(str_Url, ref PropertiesInfoList_List);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JGetPropertiesInformation method failed with HRESULT : 0x", returnValue);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, str_Url, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JGetPropertiesInformation returned SUCCESS");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, str_Url, false);
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, str_Url, false);
            }
            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JGetPropertiesInformation", strLogStringUser);

            return returnValue;
        }        

        /// <summary>
        ///     To get a Document Lib Path (something like http://server.example/Library) from something like
        ///     http://server.example/Library/Assembly1.asm
        /// </summary>
        /// <param name="str_Url">Full Url - ending with Document name as given</param>
        /// <param name="str_Doc_Lib_Url">The folder path where the document is (not containing the document name)</param>
        /// <param name="str_DocLibTitle">This will return the document library title</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JGetDocumentLibraryPathFromUrl(string str_Url, out string str_Doc_Lib_Url, out string str_DocLibTitle)
        {
            int returnValue = 0;
            HRUtils objHRUtils = new HRUtils();
            // Both outputs are set to empty first, so they are defined even when the call throws
            // before the service fills them.
            str_Doc_Lib_Url = "";
            str_DocLibTitle = "";

            String strLogStringUser = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JGetDocumentLibraryPathFromUrl", strLogStringUser);
            try
            {
                if (str_Url.Equals(""))
                {
                    throw new ArgumentNullException("str_Url");
                }

                SetWebServicePath(str_Url);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JGetDocumentLibraryPathFromUrl");
                returnValue = m_InsightWS.JWSS_GetDocumentLibraryPathFromUrl(str_Url, out str_Doc_Lib_Url, out str_DocLibTitle);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JGetDocumentLibraryPathFromUrl method failed with HRESULT : 0x", returnValue);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, str_Url, false, "");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JGetDocumentLibraryPathFromUrl returned SUCCESS");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                        "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, str_Url, false);
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                    "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, str_Url, false);
            }

            // An extra log line names the input URL on any failure, whether it came from the
            // returned HRESULT or from a caught exception.
            if (objHRUtils.IsHRFailed(returnValue))
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s", "Failed to get the document library URL for ", str_Url);
            }

            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JGetDocumentLibraryPathFromUrl", strLogStringUser);

            return returnValue;
        }

        /// <summary>
        ///     To create an zero sized empty file at the specified path
        /// </summary>
        /// <param name="sFileURL">Full Url - ending with File name with extension</param>
        /// <param name="bOverWrite">Whether an existing file may be overwritten</param>
        /// <returns>HRESULT indicating the status of the operation</returns>
        public int JCreateEmptyFile(string sFileURL, bool bOverWrite)
        {
            // Creates a zero-length file through the service. An HTTP 413 reply is mapped to the
            // upload-limit error code.
            HRUtils objHRUtils = new HRUtils();
            int returnValue = 0;

            String strLogStringUser = JGetUserLogOnName();

            NativeMethods.JRFMS_StartClientLog("JCreateEmptyFile", strLogStringUser);
            try
            {
                if (sFileURL.Equals(""))
                {
                    throw new ArgumentNullException("sFileURL");
                }

                SetWebServicePath(sFileURL);

                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "Calling the web service method JWSS_CreateEmptyFile");
                // bOverWrite is passed through unchanged. Whether an existing file is replaced is
                // decided by the service.
                returnValue = m_InsightWS.JWSS_CreateEmptyFile(sFileURL, bOverWrite);

                if (objHRUtils.IsHRFailed(returnValue))
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "JWSS_CreateEmptyFile method failed with HRESULT : 0x", returnValue);
                    returnValue = objHRUtils.JGetMappingHROnFailure(returnValue, sFileURL, false, "InsightAddOperation");
                }
                else
                {
                    NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s", "web service method JWSS_CreateEmptyFile returned SUCCESS");
                }
            }
            catch (WebException webException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "WebException occurred with the message : ", webException.Message,
                   "\r\nStack Trace : ", webException.StackTrace);

                // Response is null when no HTTP reply arrived, such as on a name or connection
                // failure. The check below covers that case.
                HttpWebResponse response = (HttpWebResponse)webException.Response;
                bool bUploadLimitExceeded = false;

                if (response != null)
                {
                    // check for file too large
                    if (response.StatusCode == HttpStatusCode.RequestEntityTooLarge)
                    {
                        returnValue = objHRUtils.JGetUploadLimitExceededErrorCode();
                        bUploadLimitExceeded = true;
                    }

                    // The response is closed to release the underlying connection. This happens
                    // whether or not the status was 413.
                    response.Close();
                    response = null;
                }

                if (!bUploadLimitExceeded)
                {
                    // For any other web error, the WebException is passed in the dedicated slot
                    // with a null general exception, so the mapping can read its details.
                    returnValue = objHRUtils.JGetHRForException(null, sFileURL, false, webException, "InsightAddOperation");
                }
            }
            catch (SoapException webServiceException)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "SoapException occurred with the message : ", webServiceException.Message,
                    "\r\nStack Trace : ", webServiceException.StackTrace);
                returnValue = objHRUtils.JGetHRForException(webServiceException, sFileURL, false, null, "InsightAddOperation");
            }
            catch (Exception exception)
            {
                NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%s%s%s", "Exception occurred with the message : ", exception.Message,
                   "\r\nStack Trace : ", exception.StackTrace);
                returnValue = objHRUtils.JGetHRForException(exception, sFileURL, false, null, "InsightAddOperation");
            }

            NativeMethods.JRFMS_WriteClientLog(strLogStringUser, "%s%p", "Exiting out with hr = 0x", returnValue);
            NativeMethods.JRFMS_EndClientLog("JCreateEmptyFile", strLogStringUser);

            return returnValue;
        }
    }
}
