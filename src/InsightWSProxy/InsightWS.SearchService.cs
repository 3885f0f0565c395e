/*
 * Blocking, callback-based and event-based client calls to the operations of one SOAP web service
 * over HTTP. Each remote operation gets a synchronous method that packs its arguments into an
 * object array for Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and two Async
 * overloads. The Async overloads route completion through a lazily created SendOrPostCallback
 * field to a private handler, which raises that operation's completion event. Every response array
 * carries the operation's int return at index 0 and any ref or out values after it, in parameter
 * order, and the methods unbox these back into the caller's variables. A private helper at the end
 * tests whether a service URL names a high port on the local host.
 */
namespace WebServiceClient.InsightWSProxy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute maps this call to a document/literal SOAP message. The two concatenated
        /// literals form the SOAPAction URI the service matches on. Wrapped means the arguments
        /// become child elements of one request element for the operation, so the object array
        /// handed to Invoke must keep the parameter order of the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_IsVersioningEnabledForTheInpu" +
            "tDocLib", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_IsVersioningEnabledForTheInputDocLib(string str_DocLibUrl, ref bool bVersioningEnabled) {
    // Invoke blocks until the response arrives and throws on a SOAP fault or transport failure.
    // Because the flag is a ref parameter, its current value goes out in the request as well as
    // coming back.
    object[] results = this.Invoke("JWSS_IsVersioningEnabledForTheInputDocLib", new object[] {
                        str_DocLibUrl,
                        bVersioningEnabled});
    // The cast unboxes, so results[1] must be a boxed bool. The caller's variable is overwritten
    // only after Invoke has returned without throwing; on an exception it keeps the value passed
    // in.
    bVersioningEnabled = ((bool)(results[1]));
    // The int at index 0 is passed through untouched. No check on it happens here, so callers must
    // interpret it themselves.
    return ((int)(results[0]));
}
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that must later be
        /// passed to EndJWSS_IsVersioningEnabledForTheInputDocLib. The flag is taken by value, so
        /// nothing can be written back at this point.
        /// </summary>
        public System.IAsyncResult BeginJWSS_IsVersioningEnabledForTheInputDocLib(string str_DocLibUrl, bool bVersioningEnabled, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_IsVersioningEnabledForTheInputDocLib", new object[] {
                        str_DocLibUrl,
                        bVersioningEnabled}, callback, asyncState);
}
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any error raised during the
        /// request. The flag is an out parameter here because the Begin side had no variable to
        /// update.
        /// </summary>
        public int EndJWSS_IsVersioningEnabledForTheInputDocLib(System.IAsyncResult asyncResult, out bool bVersioningEnabled) {
    object[] results = this.EndInvoke(asyncResult);
    bVersioningEnabled = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        /// <summary>
        /// Starts the event-based call with a null user state.
        /// </summary>
        public void JWSS_IsVersioningEnabledForTheInputDocLibAsync(string str_DocLibUrl, bool bVersioningEnabled) {
    this.JWSS_IsVersioningEnabledForTheInputDocLibAsync(str_DocLibUrl, bVersioningEnabled, null);
}
        
        /// <summary>
        /// Event-based variant: the result arrives through the completion event rather than a
        /// return value. userState is handed back in the event arguments, so a handler can tell
        /// overlapping calls apart.
        /// </summary>
        public void JWSS_IsVersioningEnabledForTheInputDocLibAsync(string str_DocLibUrl, bool bVersioningEnabled, object userState) {
    // The callback delegate is created on first use and stored in an instance field. Later calls
    // on the same proxy reuse it instead of allocating a new one.
    if ((this.JWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted == null)) {
                this.JWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted);
            }
    // InvokeAsync returns immediately. When the response or an error arrives, the stored callback
    // receives an InvokeCompletedEventArgs through the synchronization context that was current
    // when the call started.
    this.InvokeAsync("JWSS_IsVersioningEnabledForTheInputDocLib", new object[] {
                        str_DocLibUrl,
                        bVersioningEnabled}, this.JWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted, userState);
}
        
        /// <summary>
        /// Bridges the infrastructure callback to the public completion event. If nobody has
        /// subscribed, the result is dropped without notice.
        /// </summary>
        private void OnJWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted(object arg) {
    if ((this.JWSS_IsVersioningEnabledForTheInputDocLibCompletedHandlers != null)) {
        // arg is the InvokeCompletedEventArgs that InvokeAsync delivers, so the cast reads the raw
        // results, error, cancel flag and user state from it.
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Results, Error, Cancelled and UserState are forwarded as received. A handler should
        // check Error and Cancelled before it relies on the results.
        this.JWSS_IsVersioningEnabledForTheInputDocLibCompletedHandlers(this, new JWSS_IsVersioningEnabledForTheInputDocLibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Same shape as the versioning query: one library URL goes in and one ref flag comes back.
        /// Here the SOAPAction is a single literal rather than a concatenation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_ISDocumentParserEnabled", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_ISDocumentParserEnabled(string str_DocLibUrl, ref bool bDocumentParserEnabled) {
    // If the service faults, Invoke throws and bDocumentParserEnabled keeps whatever value the
    // caller passed in.
    object[] results = this.Invoke("JWSS_ISDocumentParserEnabled", new object[] {
                        str_DocLibUrl,
                        bDocumentParserEnabled});
    // Example: a response array of {0, true} makes the method return 0 and sets the caller's flag
    // to true.
    bDocumentParserEnabled = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        /// <summary>
        /// The flag is copied into the request array now, so a later change to the caller's
        /// variable does not affect this request.
        /// </summary>
        public System.IAsyncResult BeginJWSS_ISDocumentParserEnabled(string str_DocLibUrl, bool bDocumentParserEnabled, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_ISDocumentParserEnabled", new object[] {
                        str_DocLibUrl,
                        bDocumentParserEnabled}, callback, asyncState);
}
        
        /// <summary>
        /// Call this once with the IAsyncResult from BeginJWSS_ISDocumentParserEnabled. The flag is
        /// read from results[1], just as in the blocking call.
        /// </summary>
        public int EndJWSS_ISDocumentParserEnabled(System.IAsyncResult asyncResult, out bool bDocumentParserEnabled) {
    object[] results = this.EndInvoke(asyncResult);
    bDocumentParserEnabled = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_ISDocumentParserEnabledAsync(string str_DocLibUrl, bool bDocumentParserEnabled) {
    this.JWSS_ISDocumentParserEnabledAsync(str_DocLibUrl, bDocumentParserEnabled, null);
}
        
        /// <summary>
        /// Each operation has its own callback field, so completions of this operation reach only
        /// its own completion event.
        /// </summary>
        public void JWSS_ISDocumentParserEnabledAsync(string str_DocLibUrl, bool bDocumentParserEnabled, object userState) {
    if ((this.JWSS_ISDocumentParserEnabledOperationCompleted == null)) {
                this.JWSS_ISDocumentParserEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_ISDocumentParserEnabledOperationCompleted);
            }
    this.InvokeAsync("JWSS_ISDocumentParserEnabled", new object[] {
                        str_DocLibUrl,
                        bDocumentParserEnabled}, this.JWSS_ISDocumentParserEnabledOperationCompleted, userState);
}
        
        /// <summary>
        /// Raises the parser-flag completion event only when a handler is attached. Without one,
        /// the finished call leaves no trace.
        /// </summary>
        private void OnJWSS_ISDocumentParserEnabledOperationCompleted(object arg) {
    if ((this.JWSS_ISDocumentParserEnabledCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_ISDocumentParserEnabledCompletedHandlers(this, new JWSS_ISDocumentParserEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Both lists are declared as object[], so callers must cast each element themselves. The
        /// two arrays are ref, meaning they travel in both directions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetAllSitesandDocumentLibraries" +
            "", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_GetAllSitesandDocumentLibraries(string strUrl, ref object[] listOfAllSites, ref object[] listOfAllDocumentLibraries) {
    // Whatever arrays the caller passes are serialized into the request, even though the response
    // replaces them on return.
    object[] results = this.Invoke("JWSS_GetAllSitesandDocumentLibraries", new object[] {
                        strUrl,
                        listOfAllSites,
                        listOfAllDocumentLibraries});
    // results[1] is the site list and results[2] the library list, matching the order of the ref
    // parameters. The object[] casts accept null, so callers should not assume a non-null array.
    listOfAllSites = ((object[])(results[1]));
    listOfAllDocumentLibraries = ((object[])(results[2]));
    return ((int)(results[0]));
}
        
        /// <summary>
        /// The arrays are captured into the request array when Begin runs. The replacements come
        /// back only through EndJWSS_GetAllSitesandDocumentLibraries.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetAllSitesandDocumentLibraries(string strUrl, object[] listOfAllSites, object[] listOfAllDocumentLibraries, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_GetAllSitesandDocumentLibraries", new object[] {
                        strUrl,
                        listOfAllSites,
                        listOfAllDocumentLibraries}, callback, asyncState);
}
        
        /// <summary>
        /// Returns both lists through out parameters, using the same index mapping as the blocking
        /// call: 1 for sites and 2 for libraries.
        /// </summary>
        public int EndJWSS_GetAllSitesandDocumentLibraries(System.IAsyncResult asyncResult, out object[] listOfAllSites, out object[] listOfAllDocumentLibraries) {
    object[] results = this.EndInvoke(asyncResult);
    listOfAllSites = ((object[])(results[1]));
    listOfAllDocumentLibraries = ((object[])(results[2]));
    return ((int)(results[0]));
}
        
        public void JWSS_GetAllSitesandDocumentLibrariesAsync(string strUrl, object[] listOfAllSites, object[] listOfAllDocumentLibraries) {
    this.JWSS_GetAllSitesandDocumentLibrariesAsync(strUrl, listOfAllSites, listOfAllDocumentLibraries, null);
}
        
        /// <summary>
        /// The ref inputs become plain values here. The updated lists are reachable only through
        /// the results carried by the completion event.
        /// </summary>
        public void JWSS_GetAllSitesandDocumentLibrariesAsync(string strUrl, object[] listOfAllSites, object[] listOfAllDocumentLibraries, object userState) {
    if ((this.JWSS_GetAllSitesandDocumentLibrariesOperationCompleted == null)) {
                this.JWSS_GetAllSitesandDocumentLibrariesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetAllSitesandDocumentLibrariesOperationCompleted);
            }
    this.InvokeAsync("JWSS_GetAllSitesandDocumentLibraries", new object[] {
                        strUrl,
                        listOfAllSites,
                        listOfAllDocumentLibraries}, this.JWSS_GetAllSitesandDocumentLibrariesOperationCompleted, userState);
}
        
        /// <summary>
        /// Raises the sites-and-libraries completion event with the raw results array, which holds
        /// the int and both lists in response order.
        /// </summary>
        private void OnJWSS_GetAllSitesandDocumentLibrariesOperationCompleted(object arg) {
    if ((this.JWSS_GetAllSitesandDocumentLibrariesCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_GetAllSitesandDocumentLibrariesCompletedHandlers(this, new JWSS_GetAllSitesandDocumentLibrariesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// No ref or out parameters, so only index 0 of the response array is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_AddFileTypesToServer", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_AddFileTypesToServer(string serverurl, string serviceAppName) {
    // Both strings are sent as given. Null or empty values are not rejected here, so any check on
    // them happens at the service.
    object[] results = this.Invoke("JWSS_AddFileTypesToServer", new object[] {
                        serverurl,
                        serviceAppName});
    // Example: if the service answers 0, the method returns 0. Any other value is returned just as
    // unchecked.
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_AddFileTypesToServer(string serverurl, string serviceAppName, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_AddFileTypesToServer", new object[] {
                        serverurl,
                        serviceAppName}, callback, asyncState);
}
        
        /// <summary>
        /// Only the int at index 0 comes back. Errors raised during the request surface here rather
        /// than from the Begin call.
        /// </summary>
        public int EndJWSS_AddFileTypesToServer(System.IAsyncResult asyncResult) {
    object[] results = this.EndInvoke(asyncResult);
    return ((int)(results[0]));
}
        
        public void JWSS_AddFileTypesToServerAsync(string serverurl, string serviceAppName) {
    this.JWSS_AddFileTypesToServerAsync(serverurl, serviceAppName, null);
}
        
        /// <summary>
        /// Like every Async overload here, this one lazily fills its own callback field before
        /// handing the request to InvokeAsync.
        /// </summary>
        public void JWSS_AddFileTypesToServerAsync(string serverurl, string serviceAppName, object userState) {
    if ((this.JWSS_AddFileTypesToServerOperationCompleted == null)) {
                this.JWSS_AddFileTypesToServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_AddFileTypesToServerOperationCompleted);
            }
    this.InvokeAsync("JWSS_AddFileTypesToServer", new object[] {
                        serverurl,
                        serviceAppName}, this.JWSS_AddFileTypesToServerOperationCompleted, userState);
}
        
        private void OnJWSS_AddFileTypesToServerOperationCompleted(object arg) {
    if ((this.JWSS_AddFileTypesToServerCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_AddFileTypesToServerCompletedHandlers(this, new JWSS_AddFileTypesToServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Same two-string request and int-only response as JWSS_AddFileTypesToServer. The action
        /// is split into two literals that concatenate to the full URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_AddMeataDataPropertiesToServer" +
            "", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_AddMeataDataPropertiesToServer(string serverurl, string serviceAppName) {
    // The request array order (serverurl, then serviceAppName) must stay aligned with the
    // parameter list, because the wrapped message lists its elements in that order.
    object[] results = this.Invoke("JWSS_AddMeataDataPropertiesToServer", new object[] {
                        serverurl,
                        serviceAppName});
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_AddMeataDataPropertiesToServer(string serverurl, string serviceAppName, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_AddMeataDataPropertiesToServer", new object[] {
                        serverurl,
                        serviceAppName}, callback, asyncState);
}
        
        /// <summary>
        /// Mirrors the blocking call: the int at index 0 is unboxed and returned with no other
        /// output.
        /// </summary>
        public int EndJWSS_AddMeataDataPropertiesToServer(System.IAsyncResult asyncResult) {
    object[] results = this.EndInvoke(asyncResult);
    return ((int)(results[0]));
}
        
        public void JWSS_AddMeataDataPropertiesToServerAsync(string serverurl, string serviceAppName) {
    this.JWSS_AddMeataDataPropertiesToServerAsync(serverurl, serviceAppName, null);
}
        
        /// <summary>
        /// Each completion raises the event once, carrying the userState given to the call that
        /// produced it.
        /// </summary>
        public void JWSS_AddMeataDataPropertiesToServerAsync(string serverurl, string serviceAppName, object userState) {
    if ((this.JWSS_AddMeataDataPropertiesToServerOperationCompleted == null)) {
                this.JWSS_AddMeataDataPropertiesToServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_AddMeataDataPropertiesToServerOperationCompleted);
            }
    this.InvokeAsync("JWSS_AddMeataDataPropertiesToServer", new object[] {
                        serverurl,
                        serviceAppName}, this.JWSS_AddMeataDataPropertiesToServerOperationCompleted, userState);
}
        
        private void OnJWSS_AddMeataDataPropertiesToServerOperationCompleted(object arg) {
    if ((this.JWSS_AddMeataDataPropertiesToServerCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_AddMeataDataPropertiesToServerCompletedHandlers(this, new JWSS_AddMeataDataPropertiesToServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// The query text is passed through unchanged; XML escaping for the envelope is left to the
        /// serializer. The fetched properties and the document count both come back as ref values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_QueryUsingFulltextSQL", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_QueryUsingFulltextSQL(string strQueryString, ref object[] PropsFetchedArrayList, ref int iNoOfDocs, string strServerURL) {
    // Entries must stay in signature order (query, properties array, document count, server URL),
    // because Invoke maps array entries to the method's parameters by position.
    object[] results = this.Invoke("JWSS_QueryUsingFulltextSQL", new object[] {
                        strQueryString,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL});
    // Example: a response array of {0, [a, b], 2} returns 0, sets PropsFetchedArrayList to [a, b]
    // and sets iNoOfDocs to 2.
    PropsFetchedArrayList = ((object[])(results[1]));
    // iNoOfDocs is a separate value read from results[2]. It is not computed from the array length
    // here, so the two are not checked against each other.
    iNoOfDocs = ((int)(results[2]));
    return ((int)(results[0]));
}
        
        /// <summary>
        /// Starts the query without blocking. The array and count go out by value, and their
        /// replacements are read in EndJWSS_QueryUsingFulltextSQL.
        /// </summary>
        public System.IAsyncResult BeginJWSS_QueryUsingFulltextSQL(string strQueryString, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_QueryUsingFulltextSQL", new object[] {
                        strQueryString,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL}, callback, asyncState);
}
        
        /// <summary>
        /// Out parameters follow the blocking call's index mapping: 1 for the properties array and
        /// 2 for the count.
        /// </summary>
        public int EndJWSS_QueryUsingFulltextSQL(System.IAsyncResult asyncResult, out object[] PropsFetchedArrayList, out int iNoOfDocs) {
    object[] results = this.EndInvoke(asyncResult);
    PropsFetchedArrayList = ((object[])(results[1]));
    iNoOfDocs = ((int)(results[2]));
    return ((int)(results[0]));
}
        
        public void JWSS_QueryUsingFulltextSQLAsync(string strQueryString, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL) {
    this.JWSS_QueryUsingFulltextSQLAsync(strQueryString, PropsFetchedArrayList, iNoOfDocs, strServerURL, null);
}
        
        /// <summary>
        /// The ref inputs become plain values here. The updated array and count are reachable only
        /// through the completion event's results.
        /// </summary>
        public void JWSS_QueryUsingFulltextSQLAsync(string strQueryString, object[] PropsFetchedArrayList, int iNoOfDocs, string strServerURL, object userState) {
    if ((this.JWSS_QueryUsingFulltextSQLOperationCompleted == null)) {
                this.JWSS_QueryUsingFulltextSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_QueryUsingFulltextSQLOperationCompleted);
            }
    this.InvokeAsync("JWSS_QueryUsingFulltextSQL", new object[] {
                        strQueryString,
                        PropsFetchedArrayList,
                        iNoOfDocs,
                        strServerURL}, this.JWSS_QueryUsingFulltextSQLOperationCompleted, userState);
}
        
        /// <summary>
        /// Raises the query completion event. Its results array holds the int, the properties array
        /// and the count, in that order.
        /// </summary>
        private void OnJWSS_QueryUsingFulltextSQLOperationCompleted(object arg) {
    if ((this.JWSS_QueryUsingFulltextSQLCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_QueryUsingFulltextSQLCompletedHandlers(this, new JWSS_QueryUsingFulltextSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Two strings go in, and one ref flag comes back at results[1] beside the int at
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_CheckCrawledProp", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_CheckCrawledProp(string serverurl, string serviceAppName, ref bool bIsCrawledPropExist) {
    // The incoming value of bIsCrawledPropExist is sent with the request, then replaced by the
    // service's answer.
    object[] results = this.Invoke("JWSS_CheckCrawledProp", new object[] {
                        serverurl,
                        serviceAppName,
                        bIsCrawledPropExist});
    // Unboxing requires a bool at index 1. This assignment is skipped whenever Invoke throws.
    bIsCrawledPropExist = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_CheckCrawledProp(string serverurl, string serviceAppName, bool bIsCrawledPropExist, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_CheckCrawledProp", new object[] {
                        serverurl,
                        serviceAppName,
                        bIsCrawledPropExist}, callback, asyncState);
}
        
        /// <summary>
        /// Reads the flag from results[1] after EndInvoke, which rethrows any failure of the
        /// request.
        /// </summary>
        public int EndJWSS_CheckCrawledProp(System.IAsyncResult asyncResult, out bool bIsCrawledPropExist) {
    object[] results = this.EndInvoke(asyncResult);
    bIsCrawledPropExist = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_CheckCrawledPropAsync(string serverurl, string serviceAppName, bool bIsCrawledPropExist) {
    this.JWSS_CheckCrawledPropAsync(serverurl, serviceAppName, bIsCrawledPropExist, null);
}
        
        /// <summary>
        /// The flag argument is sent as a plain value. The service's answer is available only in
        /// the completion event's results.
        /// </summary>
        public void JWSS_CheckCrawledPropAsync(string serverurl, string serviceAppName, bool bIsCrawledPropExist, object userState) {
    if ((this.JWSS_CheckCrawledPropOperationCompleted == null)) {
                this.JWSS_CheckCrawledPropOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CheckCrawledPropOperationCompleted);
            }
    this.InvokeAsync("JWSS_CheckCrawledProp", new object[] {
                        serverurl,
                        serviceAppName,
                        bIsCrawledPropExist}, this.JWSS_CheckCrawledPropOperationCompleted, userState);
}
        
        private void OnJWSS_CheckCrawledPropOperationCompleted(object arg) {
    if ((this.JWSS_CheckCrawledPropCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_CheckCrawledPropCompletedHandlers(this, new JWSS_CheckCrawledPropCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Only the int return comes back. This proxy does not wait for any later state;
        /// JWSS_IsCrawlCompleted is a separate operation that returns a completion flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_StartFullCrawl", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_StartFullCrawl(string serverurl, string serviceAppName) {
    // The call blocks for the whole request and is subject to the proxy's Timeout like every other
    // Invoke here.
    object[] results = this.Invoke("JWSS_StartFullCrawl", new object[] {
                        serverurl,
                        serviceAppName});
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_StartFullCrawl(string serverurl, string serviceAppName, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_StartFullCrawl", new object[] {
                        serverurl,
                        serviceAppName}, callback, asyncState);
}
        
        /// <summary>
        /// Returns the int at index 0 of the finished call's results.
        /// </summary>
        public int EndJWSS_StartFullCrawl(System.IAsyncResult asyncResult) {
    object[] results = this.EndInvoke(asyncResult);
    return ((int)(results[0]));
}
        
        public void JWSS_StartFullCrawlAsync(string serverurl, string serviceAppName) {
    this.JWSS_StartFullCrawlAsync(serverurl, serviceAppName, null);
}
        
        /// <summary>
        /// The result reaches subscribers of the StartFullCrawl completion event, together with the
        /// supplied userState.
        /// </summary>
        public void JWSS_StartFullCrawlAsync(string serverurl, string serviceAppName, object userState) {
    if ((this.JWSS_StartFullCrawlOperationCompleted == null)) {
                this.JWSS_StartFullCrawlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_StartFullCrawlOperationCompleted);
            }
    this.InvokeAsync("JWSS_StartFullCrawl", new object[] {
                        serverurl,
                        serviceAppName}, this.JWSS_StartFullCrawlOperationCompleted, userState);
}
        
        private void OnJWSS_StartFullCrawlOperationCompleted(object arg) {
    if ((this.JWSS_StartFullCrawlCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_StartFullCrawlCompletedHandlers(this, new JWSS_StartFullCrawlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Returns the flag at results[1]. Each call is a single request, so a caller waiting on a
        /// state change has to call it repeatedly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_IsCrawlCompleted", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_IsCrawlCompleted(string serverurl, string serviceAppName, ref bool bCrawlCompleted) {
    // The current value of bCrawlCompleted is sent as well, although the response overwrites it.
    object[] results = this.Invoke("JWSS_IsCrawlCompleted", new object[] {
                        serverurl,
                        serviceAppName,
                        bCrawlCompleted});
    // Example: a response of {0, false} returns 0 and leaves bCrawlCompleted false, so a polling
    // loop would continue.
    bCrawlCompleted = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_IsCrawlCompleted(string serverurl, string serviceAppName, bool bCrawlCompleted, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_IsCrawlCompleted", new object[] {
                        serverurl,
                        serviceAppName,
                        bCrawlCompleted}, callback, asyncState);
}
        
        /// <summary>
        /// Same index mapping as the blocking call, delivered through an out parameter.
        /// </summary>
        public int EndJWSS_IsCrawlCompleted(System.IAsyncResult asyncResult, out bool bCrawlCompleted) {
    object[] results = this.EndInvoke(asyncResult);
    bCrawlCompleted = ((bool)(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_IsCrawlCompletedAsync(string serverurl, string serviceAppName, bool bCrawlCompleted) {
    this.JWSS_IsCrawlCompletedAsync(serverurl, serviceAppName, bCrawlCompleted, null);
}
        
        /// <summary>
        /// Repeated polling through this overload reuses the single cached callback field instead
        /// of creating a delegate per call.
        /// </summary>
        public void JWSS_IsCrawlCompletedAsync(string serverurl, string serviceAppName, bool bCrawlCompleted, object userState) {
    if ((this.JWSS_IsCrawlCompletedOperationCompleted == null)) {
                this.JWSS_IsCrawlCompletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_IsCrawlCompletedOperationCompleted);
            }
    this.InvokeAsync("JWSS_IsCrawlCompleted", new object[] {
                        serverurl,
                        serviceAppName,
                        bCrawlCompleted}, this.JWSS_IsCrawlCompletedOperationCompleted, userState);
}
        
        private void OnJWSS_IsCrawlCompletedOperationCompleted(object arg) {
    if ((this.JWSS_IsCrawlCompletedCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_IsCrawlCompletedCompletedHandlers(this, new JWSS_IsCrawlCompletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Same two-string request and int-only response as the other server commands. The split
        /// literal concatenates to one action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_RestartSearchServiceAndProcessF" +
            "ullCrawl", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_RestartSearchServiceAndProcessFullCrawl(string serverurl, string serviceAppName) {
    // Blocks the calling thread for the whole request. If the server takes longer than the proxy's
    // Timeout, this call throws even if the server finishes the work later.
    object[] results = this.Invoke("JWSS_RestartSearchServiceAndProcessFullCrawl", new object[] {
                        serverurl,
                        serviceAppName});
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_RestartSearchServiceAndProcessFullCrawl(string serverurl, string serviceAppName, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_RestartSearchServiceAndProcessFullCrawl", new object[] {
                        serverurl,
                        serviceAppName}, callback, asyncState);
}
        
        /// <summary>
        /// Returns the int at index 0. Errors from the request surface here.
        /// </summary>
        public int EndJWSS_RestartSearchServiceAndProcessFullCrawl(System.IAsyncResult asyncResult) {
    object[] results = this.EndInvoke(asyncResult);
    return ((int)(results[0]));
}
        
        public void JWSS_RestartSearchServiceAndProcessFullCrawlAsync(string serverurl, string serviceAppName) {
    this.JWSS_RestartSearchServiceAndProcessFullCrawlAsync(serverurl, serviceAppName, null);
}
        
        /// <summary>
        /// The completion event carries only the int result, plus any error or cancellation.
        /// </summary>
        public void JWSS_RestartSearchServiceAndProcessFullCrawlAsync(string serverurl, string serviceAppName, object userState) {
    if ((this.JWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted == null)) {
                this.JWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted);
            }
    this.InvokeAsync("JWSS_RestartSearchServiceAndProcessFullCrawl", new object[] {
                        serverurl,
                        serviceAppName}, this.JWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted, userState);
}
        
        private void OnJWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted(object arg) {
    if ((this.JWSS_RestartSearchServiceAndProcessFullCrawlCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_RestartSearchServiceAndProcessFullCrawlCompletedHandlers(this, new JWSS_RestartSearchServiceAndProcessFullCrawlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// ListOfScopes is sent as given and replaced by the array at results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetScopesForSearchApp", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_GetScopesForSearchApp(string serverurl, string serviceAppName, ref object[] ListOfScopes) {
    // The array order here (serverurl, serviceAppName, ListOfScopes) matches the signature, as the
    // wrapped message requires.
    object[] results = this.Invoke("JWSS_GetScopesForSearchApp", new object[] {
                        serverurl,
                        serviceAppName,
                        ListOfScopes});
    // The object[] cast accepts null, so callers should not assume a non-null array.
    ListOfScopes = ((object[])(results[1]));
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_GetScopesForSearchApp(string serverurl, string serviceAppName, object[] ListOfScopes, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_GetScopesForSearchApp", new object[] {
                        serverurl,
                        serviceAppName,
                        ListOfScopes}, callback, asyncState);
}
        
        /// <summary>
        /// Delivers the scope array through an out parameter, from the same index 1 as the blocking
        /// call.
        /// </summary>
        public int EndJWSS_GetScopesForSearchApp(System.IAsyncResult asyncResult, out object[] ListOfScopes) {
    object[] results = this.EndInvoke(asyncResult);
    ListOfScopes = ((object[])(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_GetScopesForSearchAppAsync(string serverurl, string serviceAppName, object[] ListOfScopes) {
    this.JWSS_GetScopesForSearchAppAsync(serverurl, serviceAppName, ListOfScopes, null);
}
        
        /// <summary>
        /// The array argument is sent by value. The replacement array is read from the completion
        /// event's results.
        /// </summary>
        public void JWSS_GetScopesForSearchAppAsync(string serverurl, string serviceAppName, object[] ListOfScopes, object userState) {
    if ((this.JWSS_GetScopesForSearchAppOperationCompleted == null)) {
                this.JWSS_GetScopesForSearchAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetScopesForSearchAppOperationCompleted);
            }
    this.InvokeAsync("JWSS_GetScopesForSearchApp", new object[] {
                        serverurl,
                        serviceAppName,
                        ListOfScopes}, this.JWSS_GetScopesForSearchAppOperationCompleted, userState);
}
        
        private void OnJWSS_GetScopesForSearchAppOperationCompleted(object arg) {
    if ((this.JWSS_GetScopesForSearchAppCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_GetScopesForSearchAppCompletedHandlers(this, new JWSS_GetScopesForSearchAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Only the server URL and the caller's array go in. The array at results[1] replaces the
        /// caller's ListOfSearchServiceApps.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetSearchServiceApplicationNames", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_GetSearchServiceApplicationNames(string serverurl, ref object[] ListOfSearchServiceApps) {
    object[] results = this.Invoke("JWSS_GetSearchServiceApplicationNames", new object[] {
                        serverurl,
                        ListOfSearchServiceApps});
    // The replacement array comes from the response even if the caller passed null.
    ListOfSearchServiceApps = ((object[])(results[1]));
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_GetSearchServiceApplicationNames(string serverurl, object[] ListOfSearchServiceApps, System.AsyncCallback callback, object asyncState) {
    return this.BeginInvoke("JWSS_GetSearchServiceApplicationNames", new object[] {
                        serverurl,
                        ListOfSearchServiceApps}, callback, asyncState);
}
        
        /// <summary>
        /// Reads the names array from results[1] and the int from results[0] once the call has
        /// finished.
        /// </summary>
        public int EndJWSS_GetSearchServiceApplicationNames(System.IAsyncResult asyncResult, out object[] ListOfSearchServiceApps) {
    object[] results = this.EndInvoke(asyncResult);
    ListOfSearchServiceApps = ((object[])(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_GetSearchServiceApplicationNamesAsync(string serverurl, object[] ListOfSearchServiceApps) {
    this.JWSS_GetSearchServiceApplicationNamesAsync(serverurl, ListOfSearchServiceApps, null);
}
        
        /// <summary>
        /// The completion event receives both the int result and the names array in its raw
        /// results.
        /// </summary>
        public void JWSS_GetSearchServiceApplicationNamesAsync(string serverurl, object[] ListOfSearchServiceApps, object userState) {
    if ((this.JWSS_GetSearchServiceApplicationNamesOperationCompleted == null)) {
                this.JWSS_GetSearchServiceApplicationNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetSearchServiceApplicationNamesOperationCompleted);
            }
    this.InvokeAsync("JWSS_GetSearchServiceApplicationNames", new object[] {
                        serverurl,
                        ListOfSearchServiceApps}, this.JWSS_GetSearchServiceApplicationNamesOperationCompleted, userState);
}
        
        private void OnJWSS_GetSearchServiceApplicationNamesOperationCompleted(object arg) {
    if ((this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers(this, new JWSS_GetSearchServiceApplicationNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Takes no inputs, so Invoke gets an empty argument array. ScopesXML is out rather than
        /// ref because nothing is sent for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetScopesXMLFromServer", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
public int JWSS_GetScopesXMLFromServer(out string ScopesXML) {
    // An empty array is still passed, because Invoke always takes an argument array, even for a
    // parameterless operation.
    object[] results = this.Invoke("JWSS_GetScopesXMLFromServer", new object[0]);
    // The XML comes back as an unparsed string. A null result also passes the string cast, so
    // callers should not assume text is present.
    ScopesXML = ((string)(results[1]));
    return ((int)(results[0]));
}
        
        public System.IAsyncResult BeginJWSS_GetScopesXMLFromServer(System.AsyncCallback callback, object asyncState) {
    // The request has no parameters, so only the callback and state distinguish this call.
    return this.BeginInvoke("JWSS_GetScopesXMLFromServer", new object[0], callback, asyncState);
}
        
        public int EndJWSS_GetScopesXMLFromServer(System.IAsyncResult asyncResult, out string ScopesXML) {
    object[] results = this.EndInvoke(asyncResult);
    ScopesXML = ((string)(results[1]));
    return ((int)(results[0]));
}
        
        public void JWSS_GetScopesXMLFromServerAsync() {
    this.JWSS_GetScopesXMLFromServerAsync(null);
}
        
        /// <summary>
        /// Same lazy callback setup as the other operations, with an empty argument array.
        /// </summary>
        public void JWSS_GetScopesXMLFromServerAsync(object userState) {
    if ((this.JWSS_GetScopesXMLFromServerOperationCompleted == null)) {
                this.JWSS_GetScopesXMLFromServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetScopesXMLFromServerOperationCompleted);
            }
    this.InvokeAsync("JWSS_GetScopesXMLFromServer", new object[0], this.JWSS_GetScopesXMLFromServerOperationCompleted, userState);
}
        
        /// <summary>
        /// Raises the scopes-XML completion event. Its results hold the int at index 0 and the XML
        /// string at index 1.
        /// </summary>
        private void OnJWSS_GetScopesXMLFromServerOperationCompleted(object arg) {
    if ((this.JWSS_GetScopesXMLFromServerCompletedHandlers != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.JWSS_GetScopesXMLFromServerCompletedHandlers(this, new JWSS_GetScopesXMLFromServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    }
}
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is localhost, in any letter case, on
        /// port 1024 or above. Null or empty input returns false before any parsing.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
    if (((url == null) 
                || (url == string.Empty))) {
        return false;
    }
    // The Uri constructor throws UriFormatException for relative or malformed text. This helper
    // therefore returns false only for null and empty strings, not for bad ones.
    System.Uri wsUri = new System.Uri(url);
    if (((wsUri.Port >= 1024) 
                && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
        return true;
    }
    return false;
}
}
}
