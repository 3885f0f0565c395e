namespace WebServiceClient.InsightWSProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void JWSS_GetConfigDataBaseAsync(object userState) {
            // The callback delegate is created on first use and cached in the field. Every later
            // call shares that one instance instead of allocating a new one.
            if ((this.JWSS_GetConfigDataBaseOperationCompleted == null)) {
                this.JWSS_GetConfigDataBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetConfigDataBaseOperationCompleted);
            }
            // The operation takes no parameters, so an empty array is sent. Completion is posted
            // through the cached callback, and userState is handed back unchanged.
            this.InvokeAsync("JWSS_GetConfigDataBase", new object[0], this.JWSS_GetConfigDataBaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. arg is the InvokeCompletedEventArgs that the base class
        /// built for this call.
        /// </summary>
        private void OnJWSS_GetConfigDataBaseOperationCompleted(object arg) {
            // With no subscribers the completion is dropped, including any Error it carries.
            if ((this.JWSS_GetConfigDataBaseCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on with the raw results array. A
                // handler sees a failure or cancellation alongside whatever results exist.
                this.JWSS_GetConfigDataBaseCompletedHandlers(this, new JWSS_GetConfigDataBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_SetEventSinkForDocLib", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_SetEventSinkForDocLib(string str_DocLibUrl) {
            // The string passed to Invoke must match this method's own name. The base class looks
            // up the method by that name and reads its SoapDocumentMethod attribute to get the
            // action and namespaces. Because the binding is literal and wrapped, each parameter
            // name also becomes an XML element name in the request, so renaming str_DocLibUrl
            // changes what the server receives.
            object[] results = this.Invoke("JWSS_SetEventSinkForDocLib", new object[] {
                        str_DocLibUrl});
            // The (int) unbox requires a boxed int in slot 0; any other type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_SetEventSinkForDocLib(string str_DocLibUrl, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds its metadata through the synchronous JWSS_SetEventSinkForDocLib by
            // name. That method must stay even if callers only use the Begin/End pair.
            return this.BeginInvoke("JWSS_SetEventSinkForDocLib", new object[] {
                        str_DocLibUrl}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_SetEventSinkForDocLib(System.IAsyncResult asyncResult) {
            // EndInvoke raises any fault or transport error from the call. results is read only
            // after a successful reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_SetEventSinkForDocLibAsync(string str_DocLibUrl) {
            // Forwards a null userState, so the completion event carries no caller token. Use the
            // other overload to tell overlapping calls apart.
            this.JWSS_SetEventSinkForDocLibAsync(str_DocLibUrl, null);
        }
        
        /// <remarks/>
        public void JWSS_SetEventSinkForDocLibAsync(string str_DocLibUrl, object userState) {
            // Same lazily created, cached completion callback as the other Async methods.
            if ((this.JWSS_SetEventSinkForDocLibOperationCompleted == null)) {
                this.JWSS_SetEventSinkForDocLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_SetEventSinkForDocLibOperationCompleted);
            }
            // The argument order matches the synchronous method's parameters, because the base
            // class maps them by position.
            this.InvokeAsync("JWSS_SetEventSinkForDocLib", new object[] {
                        str_DocLibUrl}, this.JWSS_SetEventSinkForDocLibOperationCompleted, userState);
        }
        
        private void OnJWSS_SetEventSinkForDocLibOperationCompleted(object arg) {
            if ((this.JWSS_SetEventSinkForDocLibCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only raised when a handler is attached; otherwise the result and any error are
                // discarded.
                this.JWSS_SetEventSinkForDocLibCompletedHandlers(this, new JWSS_SetEventSinkForDocLibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_SetSiteAttributes", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_SetSiteAttributes(string str_SiteUrl, bool bEnable) {
            // bEnable is serialized as an XML boolean element named after the parameter. The
            // return code is the only value that comes back.
            object[] results = this.Invoke("JWSS_SetSiteAttributes", new object[] {
                        str_SiteUrl,
                        bEnable});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_SetSiteAttributes(string str_SiteUrl, bool bEnable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_SetSiteAttributes", new object[] {
                        str_SiteUrl,
                        bEnable}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_SetSiteAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_SetSiteAttributesAsync(string str_SiteUrl, bool bEnable) {
            this.JWSS_SetSiteAttributesAsync(str_SiteUrl, bEnable, null);
        }
        
        /// <remarks/>
        public void JWSS_SetSiteAttributesAsync(string str_SiteUrl, bool bEnable, object userState) {
            if ((this.JWSS_SetSiteAttributesOperationCompleted == null)) {
                this.JWSS_SetSiteAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_SetSiteAttributesOperationCompleted);
            }
            // Sends the same two values as the synchronous call; the int result arrives through
            // the completion event.
            this.InvokeAsync("JWSS_SetSiteAttributes", new object[] {
                        str_SiteUrl,
                        bEnable}, this.JWSS_SetSiteAttributesOperationCompleted, userState);
        }
        
        private void OnJWSS_SetSiteAttributesOperationCompleted(object arg) {
            if ((this.JWSS_SetSiteAttributesCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_SetSiteAttributesCompletedHandlers(this, new JWSS_SetSiteAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_SendRequest", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_SendRequest(string uri, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] postBody, long postLength) {
            // postBody goes on the wire as base64 text because its element type is base64Binary.
            // postLength is sent as a separate value exactly as given; nothing here compares it
            // with postBody.Length.
            object[] results = this.Invoke("JWSS_SendRequest", new object[] {
                        uri,
                        postBody,
                        postLength});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_SendRequest(string uri, byte[] postBody, long postLength, System.AsyncCallback callback, object asyncState) {
            // postBody and postLength are captured in the request array now. Changing the byte
            // array before the call completes may affect what is sent.
            return this.BeginInvoke("JWSS_SendRequest", new object[] {
                        uri,
                        postBody,
                        postLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_SendRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_SendRequestAsync(string uri, byte[] postBody, long postLength) {
            this.JWSS_SendRequestAsync(uri, postBody, postLength, null);
        }
        
        /// <remarks/>
        public void JWSS_SendRequestAsync(string uri, byte[] postBody, long postLength, object userState) {
            if ((this.JWSS_SendRequestOperationCompleted == null)) {
                this.JWSS_SendRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_SendRequestOperationCompleted);
            }
            // Same argument layout as JWSS_SendRequest: uri, then postBody, then postLength.
            this.InvokeAsync("JWSS_SendRequest", new object[] {
                        uri,
                        postBody,
                        postLength}, this.JWSS_SendRequestOperationCompleted, userState);
        }
        
        private void OnJWSS_SendRequestOperationCompleted(object arg) {
            if ((this.JWSS_SendRequestCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_SendRequestCompletedHandlers(this, new JWSS_SendRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_CreateWebPartPage", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreateWebPartPage(string str_DoclibUrl, string str_Title) {
            // The parameter names str_DoclibUrl and str_Title become the element names of the
            // wrapped request.
            object[] results = this.Invoke("JWSS_CreateWebPartPage", new object[] {
                        str_DoclibUrl,
                        str_Title});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_CreateWebPartPage(string str_DoclibUrl, string str_Title, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_CreateWebPartPage", new object[] {
                        str_DoclibUrl,
                        str_Title}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_CreateWebPartPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_CreateWebPartPageAsync(string str_DoclibUrl, string str_Title) {
            this.JWSS_CreateWebPartPageAsync(str_DoclibUrl, str_Title, null);
        }
        
        /// <remarks/>
        public void JWSS_CreateWebPartPageAsync(string str_DoclibUrl, string str_Title, object userState) {
            if ((this.JWSS_CreateWebPartPageOperationCompleted == null)) {
                this.JWSS_CreateWebPartPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreateWebPartPageOperationCompleted);
            }
            this.InvokeAsync("JWSS_CreateWebPartPage", new object[] {
                        str_DoclibUrl,
                        str_Title}, this.JWSS_CreateWebPartPageOperationCompleted, userState);
        }
        
        private void OnJWSS_CreateWebPartPageOperationCompleted(object arg) {
            if ((this.JWSS_CreateWebPartPageCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CreateWebPartPageCompletedHandlers(this, new JWSS_CreateWebPartPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_GetDocumentLibrariesFromTheSiteUrl", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetDocumentLibrariesFromTheSiteUrl(string str_Url, ref object[] DocLibsOnTheServerList) {
            // DocLibsOnTheServerList is a ref parameter. The caller's array is serialized into the
            // request. On return, the variable is replaced by the array from the reply; the
            // original array is not filled in place.
            object[] results = this.Invoke("JWSS_GetDocumentLibrariesFromTheSiteUrl", new object[] {
                        str_Url,
                        DocLibsOnTheServerList});
            // The reply array holds the return value at index 0. The ref and out values follow in
            // their declared order, so results[1] is the returned list.
            DocLibsOnTheServerList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetDocumentLibrariesFromTheSiteUrl(string str_Url, object[] DocLibsOnTheServerList, System.AsyncCallback callback, object asyncState) {
            // In the Begin form the ref argument is a plain input. The updated list comes back
            // only through the out parameter of EndJWSS_GetDocumentLibrariesFromTheSiteUrl.
            return this.BeginInvoke("JWSS_GetDocumentLibrariesFromTheSiteUrl", new object[] {
                        str_Url,
                        DocLibsOnTheServerList}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetDocumentLibrariesFromTheSiteUrl(System.IAsyncResult asyncResult, out object[] DocLibsOnTheServerList) {
            object[] results = this.EndInvoke(asyncResult);
            // The End form mirrors the synchronous slot layout: return code at 0, list at 1.
            DocLibsOnTheServerList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetDocumentLibrariesFromTheSiteUrlAsync(string str_Url, object[] DocLibsOnTheServerList) {
            this.JWSS_GetDocumentLibrariesFromTheSiteUrlAsync(str_Url, DocLibsOnTheServerList, null);
        }
        
        /// <remarks/>
        public void JWSS_GetDocumentLibrariesFromTheSiteUrlAsync(string str_Url, object[] DocLibsOnTheServerList, object userState) {
            if ((this.JWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted == null)) {
                this.JWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted);
            }
            // The caller's array is sent as the starting value. The updated list reaches handlers
            // only through the completion event args.
            this.InvokeAsync("JWSS_GetDocumentLibrariesFromTheSiteUrl", new object[] {
                        str_Url,
                        DocLibsOnTheServerList}, this.JWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted, userState);
        }
        
        private void OnJWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted(object arg) {
            if ((this.JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedHandlers(this, new JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_WriteContentDatabasesToXML", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_WriteContentDatabasesToXML(string userName, string password, ref object[] arrDatabaseNames, string serverurl) {
            // Only arrDatabaseNames is ref, so besides the return code it is the only value that
            // comes back. userName, password and serverurl are inputs only.
            object[] results = this.Invoke("JWSS_WriteContentDatabasesToXML", new object[] {
                        userName,
                        password,
                        arrDatabaseNames,
                        serverurl});
            // Replaces the caller's arrDatabaseNames reference with the array from the reply.
            arrDatabaseNames = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_WriteContentDatabasesToXML(string userName, string password, object[] arrDatabaseNames, string serverurl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_WriteContentDatabasesToXML", new object[] {
                        userName,
                        password,
                        arrDatabaseNames,
                        serverurl}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_WriteContentDatabasesToXML(System.IAsyncResult asyncResult, out object[] arrDatabaseNames) {
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the synchronous call: return code at 0, arrDatabaseNames at 1.
            arrDatabaseNames = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_WriteContentDatabasesToXMLAsync(string userName, string password, object[] arrDatabaseNames, string serverurl) {
            this.JWSS_WriteContentDatabasesToXMLAsync(userName, password, arrDatabaseNames, serverurl, null);
        }
        
        /// <remarks/>
        public void JWSS_WriteContentDatabasesToXMLAsync(string userName, string password, object[] arrDatabaseNames, string serverurl, object userState) {
            if ((this.JWSS_WriteContentDatabasesToXMLOperationCompleted == null)) {
                this.JWSS_WriteContentDatabasesToXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_WriteContentDatabasesToXMLOperationCompleted);
            }
            // The ref array is sent by value in the async form. The reply array reaches
            // subscribers through the event args.
            this.InvokeAsync("JWSS_WriteContentDatabasesToXML", new object[] {
                        userName,
                        password,
                        arrDatabaseNames,
                        serverurl}, this.JWSS_WriteContentDatabasesToXMLOperationCompleted, userState);
        }
        
        private void OnJWSS_WriteContentDatabasesToXMLOperationCompleted(object arg) {
            if ((this.JWSS_WriteContentDatabasesToXMLCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_WriteContentDatabasesToXMLCompletedHandlers(this, new JWSS_WriteContentDatabasesToXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_GetDocLibMetadataXMLString", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetDocLibMetadataXMLString(string strServerURL, bool bUseClient, out string xmlString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] userData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] passwordData) {
            // The three out parameters are not sent. The request carries only strServerURL and
            // bUseClient. The reply fills xmlString, userData and passwordData, in that order,
            // from results[1] to results[3].
            object[] results = this.Invoke("JWSS_GetDocLibMetadataXMLString", new object[] {
                        strServerURL,
                        bUseClient});
            xmlString = ((string)(results[1]));
            // userData and passwordData arrive as base64Binary elements and are decoded to raw
            // bytes.
            userData = ((byte[])(results[2]));
            passwordData = ((byte[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetDocLibMetadataXMLString(string strServerURL, bool bUseClient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetDocLibMetadataXMLString", new object[] {
                        strServerURL,
                        bUseClient}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetDocLibMetadataXMLString(System.IAsyncResult asyncResult, out string xmlString, out byte[] userData, out byte[] passwordData) {
            // Same slot layout as the synchronous call: return code at 0, then xmlString, userData
            // and passwordData at 1 to 3.
            object[] results = this.EndInvoke(asyncResult);
            xmlString = ((string)(results[1]));
            userData = ((byte[])(results[2]));
            passwordData = ((byte[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetDocLibMetadataXMLStringAsync(string strServerURL, bool bUseClient) {
            this.JWSS_GetDocLibMetadataXMLStringAsync(strServerURL, bUseClient, null);
        }
        
        /// <remarks/>
        public void JWSS_GetDocLibMetadataXMLStringAsync(string strServerURL, bool bUseClient, object userState) {
            if ((this.JWSS_GetDocLibMetadataXMLStringOperationCompleted == null)) {
                this.JWSS_GetDocLibMetadataXMLStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetDocLibMetadataXMLStringOperationCompleted);
            }
            // Only the two inputs are sent. The three out values reach subscribers through the
            // completion event args.
            this.InvokeAsync("JWSS_GetDocLibMetadataXMLString", new object[] {
                        strServerURL,
                        bUseClient}, this.JWSS_GetDocLibMetadataXMLStringOperationCompleted, userState);
        }
        
        private void OnJWSS_GetDocLibMetadataXMLStringOperationCompleted(object arg) {
            if ((this.JWSS_GetDocLibMetadataXMLStringCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetDocLibMetadataXMLStringCompletedHandlers(this, new JWSS_GetDocLibMetadataXMLStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_QueryUsingSQL", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_QueryUsingSQL(string strQueryString, string strContentDBName, string strContDBServer, ref object[] PropsFetchedArrayList, ref int iNoOfDocs, string strServerURL) {
            // PropsFetchedArrayList and iNoOfDocs are both ref, so their current values go out
            // with the query and both are overwritten from the reply. The array order here must
            // match the declared parameter order, or values reach the wrong elements.
            object[] results = this.Invoke("JWSS_QueryUsingSQL", new object[] {
                        strQueryString,
                        strContentDBName,
                        strContDBServer,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL});
            PropsFetchedArrayList = ((object[])(results[1]));
            // iNoOfDocs comes from results[2], after the property list. The (int) unbox throws
            // InvalidCastException unless that slot holds a boxed int.
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_QueryUsingSQL(string strQueryString, string strContentDBName, string strContDBServer, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the list and iNoOfDocs by value. EndJWSS_QueryUsingSQL hands
            // back the updated pair through its out parameters.
            return this.BeginInvoke("JWSS_QueryUsingSQL", new object[] {
                        strQueryString,
                        strContentDBName,
                        strContDBServer,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_QueryUsingSQL(System.IAsyncResult asyncResult, out object[] PropsFetchedArrayList, out int iNoOfDocs) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot order matches the synchronous call: list at 1, document count at 2.
            PropsFetchedArrayList = ((object[])(results[1]));
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_QueryUsingSQLAsync(string strQueryString, string strContentDBName, string strContDBServer, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL) {
            this.JWSS_QueryUsingSQLAsync(strQueryString, strContentDBName, strContDBServer, PropsFetchedArrayList, iNoOfDocs, strServerURL, null);
        }
        
        /// <remarks/>
        public void JWSS_QueryUsingSQLAsync(string strQueryString, string strContentDBName, string strContDBServer, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL, object userState) {
            if ((this.JWSS_QueryUsingSQLOperationCompleted == null)) {
                this.JWSS_QueryUsingSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_QueryUsingSQLOperationCompleted);
            }
            // The starting list and iNoOfDocs are sent as given; the updated values arrive only in
            // the completion event.
            this.InvokeAsync("JWSS_QueryUsingSQL", new object[] {
                        strQueryString,
                        strContentDBName,
                        strContDBServer,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL}, this.JWSS_QueryUsingSQLOperationCompleted, userState);
        }
        
        private void OnJWSS_QueryUsingSQLOperationCompleted(object arg) {
            if ((this.JWSS_QueryUsingSQLCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_QueryUsingSQLCompletedHandlers(this, new JWSS_QueryUsingSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_GetRevisionAccess", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetRevisionAccess(string strRevGrpSiteLoc, string strRevGrp, out string strRevAccess) {
            // strRevAccess is out only, so nothing is sent for it. The request holds
            // strRevGrpSiteLoc and strRevGrp.
            object[] results = this.Invoke("JWSS_GetRevisionAccess", new object[] {
                        strRevGrpSiteLoc,
                        strRevGrp});
            // results[1] is the only value returned besides the code. A string cast passes a null
            // element through as null.
            strRevAccess = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetRevisionAccess(string strRevGrpSiteLoc, string strRevGrp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetRevisionAccess", new object[] {
                        strRevGrpSiteLoc,
                        strRevGrp}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetRevisionAccess(System.IAsyncResult asyncResult, out string strRevAccess) {
            object[] results = this.EndInvoke(asyncResult);
            strRevAccess = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetRevisionAccessAsync(string strRevGrpSiteLoc, string strRevGrp) {
            this.JWSS_GetRevisionAccessAsync(strRevGrpSiteLoc, strRevGrp, null);
        }
        
        /// <remarks/>
        public void JWSS_GetRevisionAccessAsync(string strRevGrpSiteLoc, string strRevGrp, object userState) {
            if ((this.JWSS_GetRevisionAccessOperationCompleted == null)) {
                this.JWSS_GetRevisionAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetRevisionAccessOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetRevisionAccess", new object[] {
                        strRevGrpSiteLoc,
                        strRevGrp}, this.JWSS_GetRevisionAccessOperationCompleted, userState);
        }
        
        private void OnJWSS_GetRevisionAccessOperationCompleted(object arg) {
            if ((this.JWSS_GetRevisionAccessCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetRevisionAccessCompletedHandlers(this, new JWSS_GetRevisionAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_GetSPSDBUserInfo", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetSPSDBUserInfo(string strServerURL, out string userName, out string password) {
            // The request carries strServerURL alone. userName and password come back as strings
            // in results[1] and results[2].
            object[] results = this.Invoke("JWSS_GetSPSDBUserInfo", new object[] {
                        strServerURL});
            userName = ((string)(results[1]));
            password = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetSPSDBUserInfo(string strServerURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetSPSDBUserInfo", new object[] {
                        strServerURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetSPSDBUserInfo(System.IAsyncResult asyncResult, out string userName, out string password) {
            // Same slot layout as JWSS_GetSPSDBUserInfo: code, then userName, then password.
            object[] results = this.EndInvoke(asyncResult);
            userName = ((string)(results[1]));
            password = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetSPSDBUserInfoAsync(string strServerURL) {
            this.JWSS_GetSPSDBUserInfoAsync(strServerURL, null);
        }
        
        /// <remarks/>
        public void JWSS_GetSPSDBUserInfoAsync(string strServerURL, object userState) {
            if ((this.JWSS_GetSPSDBUserInfoOperationCompleted == null)) {
                this.JWSS_GetSPSDBUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetSPSDBUserInfoOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetSPSDBUserInfo", new object[] {
                        strServerURL}, this.JWSS_GetSPSDBUserInfoOperationCompleted, userState);
        }
        
        private void OnJWSS_GetSPSDBUserInfoOperationCompleted(object arg) {
            if ((this.JWSS_GetSPSDBUserInfoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetSPSDBUserInfoCompletedHandlers(this, new JWSS_GetSPSDBUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/WSSWebServices/InsightWS/JWSS_GetMappedColNameForStdSPProperty", RequestNamespace="http://vendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://vendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetMappedColNameForStdSPProperty(object[] arrOfUrls, object[] arrOfStdProperties, ref object[] arrOfDoclibsOut) {
            // arrOfUrls and arrOfStdProperties are inputs only. arrOfDoclibsOut is also sent, then
            // replaced by results[1].
            object[] results = this.Invoke("JWSS_GetMappedColNameForStdSPProperty", new object[] {
                        arrOfUrls,
                        arrOfStdProperties,
                        arrOfDoclibsOut});
            arrOfDoclibsOut = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetMappedColNameForStdSPProperty(object[] arrOfUrls, object[] arrOfStdProperties, object[] arrOfDoclibsOut, System.AsyncCallback callback, object asyncState) {
            // Begin passes arrOfDoclibsOut as a plain input. The reply array is read back only by
            // EndJWSS_GetMappedColNameForStdSPProperty.
            return this.BeginInvoke("JWSS_GetMappedColNameForStdSPProperty", new object[] {
                        arrOfUrls,
                        arrOfStdProperties,
                        arrOfDoclibsOut}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetMappedColNameForStdSPProperty(System.IAsyncResult asyncResult, out object[] arrOfDoclibsOut) {
            // Uses the synchronous method's slot layout: return code at 0, arrOfDoclibsOut at 1.
            object[] results = this.EndInvoke(asyncResult);
            arrOfDoclibsOut = ((object[])(results[1]));
            return ((int)(results[0]));
        }
    }
}
