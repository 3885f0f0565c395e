/*
 * Client-side SOAP calls to a remote document service: listing sites, sub-sites and document
 * libraries, checking files out, back in or undoing a checkout, moving files within or across
 * sites, and creating properties in a document library. Most operations come in four shapes: a
 * blocking call built on Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and
 * event-based Async overloads built on InvokeAsync. In every shape the arguments are packed into
 * an object[] in declaration order. The reply is an object[] with the int return value in slot 0,
 * followed by the ref and out parameters in order. Async completions go through a private
 * On...OperationCompleted method that raises the matching public ...Completed event, using one
 * SendOrPostCallback field per operation that is created on first use.
 */
namespace WebServiceClient.InsightWSProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Explicit accessors keep subscribers in a backing delegate field. Delegate.Combine
        /// appends value to the invocation list and Delegate.Remove drops its last matching
        /// occurrence, so a handler added twice runs twice and must be removed twice. Adding or
        /// removing null leaves the list unchanged.
        /// </summary>
        public event JWSS_GetScopesForSearchAppCompletedEventHandler JWSS_GetScopesForSearchAppCompleted {
            add {
                this.JWSS_GetScopesForSearchAppCompletedHandlers = ((JWSS_GetScopesForSearchAppCompletedEventHandler)(System.Delegate.Combine(this.JWSS_GetScopesForSearchAppCompletedHandlers, value)));
            }
            remove {
                this.JWSS_GetScopesForSearchAppCompletedHandlers = ((JWSS_GetScopesForSearchAppCompletedEventHandler)(System.Delegate.Remove(this.JWSS_GetScopesForSearchAppCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same Combine/Remove pattern as the event above, over its own backing field, so
        /// subscribers of one operation never see completions of another.
        /// </summary>
        public event JWSS_GetSearchServiceApplicationNamesCompletedEventHandler JWSS_GetSearchServiceApplicationNamesCompleted {
            add {
                this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers = ((JWSS_GetSearchServiceApplicationNamesCompletedEventHandler)(System.Delegate.Combine(this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers, value)));
            }
            remove {
                this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers = ((JWSS_GetSearchServiceApplicationNamesCompletedEventHandler)(System.Delegate.Remove(this.JWSS_GetSearchServiceApplicationNamesCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern again; only the delegate type and backing field differ.
        /// </summary>
        public event JWSS_GetScopesXMLFromServerCompletedEventHandler JWSS_GetScopesXMLFromServerCompleted {
            add {
                this.JWSS_GetScopesXMLFromServerCompletedHandlers = ((JWSS_GetScopesXMLFromServerCompletedEventHandler)(System.Delegate.Combine(this.JWSS_GetScopesXMLFromServerCompletedHandlers, value)));
            }
            remove {
                this.JWSS_GetScopesXMLFromServerCompletedHandlers = ((JWSS_GetScopesXMLFromServerCompletedEventHandler)(System.Delegate.Remove(this.JWSS_GetScopesXMLFromServerCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header sent with the request. Literal use with
        /// Wrapped style puts each parameter as a child element of one element named after the
        /// method in RequestNamespace, and the reply is read from the element in ResponseNamespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_GetAllSubSitesFromTheSite", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetAllSubSitesFromTheSite(string strSiteUrl, ref object[] subSitesOnTheSiteList) {
            // Invoke serializes the array by position, so its element order must match the
            // parameter order. The caller's current list is sent as the request value of the ref
            // parameter.
            object[] results = this.Invoke("JWSS_GetAllSubSitesFromTheSite", new object[] {
                        strSiteUrl,
                        subSitesOnTheSiteList});
            // The reply holds the int return value at index 0 and the ref list at index 1. The
            // caller's variable is reassigned to the deserialized array from the reply rather than
            // having its old array filled in.
            subSitesOnTheSiteList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback runs when the reply arrives, and
        /// results are read only by passing the returned IAsyncResult to
        /// EndJWSS_GetAllSubSitesFromTheSite. The list here is sent only, because the updated list
        /// comes back through End's out parameter.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetAllSubSitesFromTheSite(string strSiteUrl, object[] subSitesOnTheSiteList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetAllSubSitesFromTheSite", new object[] {
                        strSiteUrl,
                        subSitesOnTheSiteList}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call begun by BeginJWSS_GetAllSubSitesFromTheSite and throws any
        /// SOAP or transport failure here. It reads the same slots as the blocking method: 0 for
        /// the code, 1 for the list.
        /// </summary>
        public int EndJWSS_GetAllSubSitesFromTheSite(System.IAsyncResult asyncResult, out object[] subSitesOnTheSiteList) {
            object[] results = this.EndInvoke(asyncResult);
            subSitesOnTheSiteList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void JWSS_GetAllSubSitesFromTheSiteAsync(string strSiteUrl, object[] subSitesOnTheSiteList) {
            this.JWSS_GetAllSubSitesFromTheSiteAsync(strSiteUrl, subSitesOnTheSiteList, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion event args, so a caller running
        /// several calls at once can tell their results apart.
        /// </summary>
        public void JWSS_GetAllSubSitesFromTheSiteAsync(string strSiteUrl, object[] subSitesOnTheSiteList, object userState) {
            // The callback delegate is created only on the first Async call and kept in the field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.JWSS_GetAllSubSitesFromTheSiteOperationCompleted == null)) {
                this.JWSS_GetAllSubSitesFromTheSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetAllSubSitesFromTheSiteOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context current at this call, so a call started on a UI thread raises its Completed
            // event back on that thread. The list sent here is never written back to the caller's
            // array; the reply's list is reachable only through the event args.
            this.InvokeAsync("JWSS_GetAllSubSitesFromTheSite", new object[] {
                        strSiteUrl,
                        subSitesOnTheSiteList}, this.JWSS_GetAllSubSitesFromTheSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted completion callback, with arg being the InvokeCompletedEventArgs
        /// built by the base class. If nobody has subscribed, the outcome, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OnJWSS_GetAllSubSitesFromTheSiteOperationCompleted(object arg) {
            if ((this.JWSS_GetAllSubSitesFromTheSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed whole, keeping the layout the blocking method
                // reads: index 0 for the code and index 1 for the list. A failed or cancelled call
                // arrives here through Error or Cancelled instead of as a thrown exception.
                this.JWSS_GetAllSubSitesFromTheSiteCompleted(this, new JWSS_GetAllSubSitesFromTheSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the SOAPAction and wrapper element
        /// name differ. The file path is the only request part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_Checkout", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_Checkout(string sFilePath) {
            // There are no ref or out parameters, so the reply carries only the int status at
            // index 0.
            object[] results = this.Invoke("JWSS_Checkout", new object[] {
                        sFilePath});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndJWSS_Checkout to get the status or the failure.
        /// </summary>
        public System.IAsyncResult BeginJWSS_Checkout(string sFilePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_Checkout", new object[] {
                        sFilePath}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws if the call failed; otherwise returns the same int status as the blocking form.
        /// </summary>
        public int EndJWSS_Checkout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void JWSS_CheckoutAsync(string sFilePath) {
            this.JWSS_CheckoutAsync(sFilePath, null);
        }
        
        public void JWSS_CheckoutAsync(string sFilePath, object userState) {
            // The callback is created once per instance and reused by every later checkout call.
            if ((this.JWSS_CheckoutOperationCompleted == null)) {
                this.JWSS_CheckoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CheckoutOperationCompleted);
            }
            // Returns immediately; the status arrives later through the JWSS_CheckoutCompleted
            // event.
            this.InvokeAsync("JWSS_Checkout", new object[] {
                        sFilePath}, this.JWSS_CheckoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the checkout result, including an error, is dropped silently.
        /// </summary>
        private void OnJWSS_CheckoutOperationCompleted(object arg) {
            if ((this.JWSS_CheckoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the status at index 0; Error and Cancelled describe a failed
                // or cancelled call.
                this.JWSS_CheckoutCompleted(this, new JWSS_CheckoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as JWSS_Checkout, a single file path, sent under its own SOAPAction
        /// and wrapper name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_UndoCheckout", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_UndoCheckout(string sFilePath) {
            // Only the int status at index 0 comes back.
            object[] results = this.Invoke("JWSS_UndoCheckout", new object[] {
                        sFilePath});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndJWSS_UndoCheckout.
        /// </summary>
        public System.IAsyncResult BeginJWSS_UndoCheckout(string sFilePath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_UndoCheckout", new object[] {
                        sFilePath}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws on failure; otherwise returns the status from slot 0.
        /// </summary>
        public int EndJWSS_UndoCheckout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void JWSS_UndoCheckoutAsync(string sFilePath) {
            this.JWSS_UndoCheckoutAsync(sFilePath, null);
        }
        
        public void JWSS_UndoCheckoutAsync(string sFilePath, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_UndoCheckoutOperationCompleted == null)) {
                this.JWSS_UndoCheckoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_UndoCheckoutOperationCompleted);
            }
            // Returns immediately; the status arrives through JWSS_UndoCheckoutCompleted on the
            // captured context.
            this.InvokeAsync("JWSS_UndoCheckout", new object[] {
                        sFilePath}, this.JWSS_UndoCheckoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers the outcome is discarded.
        /// </summary>
        private void OnJWSS_UndoCheckoutOperationCompleted(object arg) {
            if ((this.JWSS_UndoCheckoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_UndoCheckoutCompleted(this, new JWSS_UndoCheckoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two request parts are sent: the path and then the comment, as sibling elements inside
        /// the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_Checkin", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_Checkin(string sFilePath, string sComment) {
            // Both strings are sent as given; a null comment is serialized rather than rejected
            // here.
            object[] results = this.Invoke("JWSS_Checkin", new object[] {
                        sFilePath,
                        sComment});
            // Only the int status comes back; the comment is not returned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the two strings go out in the same order as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginJWSS_Checkin(string sFilePath, string sComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_Checkin", new object[] {
                        sFilePath,
                        sComment}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws on failure; otherwise returns slot 0.
        /// </summary>
        public int EndJWSS_Checkin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void JWSS_CheckinAsync(string sFilePath, string sComment) {
            this.JWSS_CheckinAsync(sFilePath, sComment, null);
        }
        
        public void JWSS_CheckinAsync(string sFilePath, string sComment, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_CheckinOperationCompleted == null)) {
                this.JWSS_CheckinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CheckinOperationCompleted);
            }
            // Returns immediately; the result is delivered through JWSS_CheckinCompleted.
            this.InvokeAsync("JWSS_Checkin", new object[] {
                        sFilePath,
                        sComment}, this.JWSS_CheckinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result if no handler is attached.
        /// </summary>
        private void OnJWSS_CheckinOperationCompleted(object arg) {
            if ((this.JWSS_CheckinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CheckinCompleted(this, new JWSS_CheckinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight request parts are sent strictly by position. Swapping aSrcDocIDs with aDestDocIDs,
        /// or bDeleteSrc with bInheritPermissions, would still compile but send the wrong values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_MoveFileWithinSite", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_MoveFileWithinSite(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions) {
            // The two string arrays are serialized as given; any relation between their entries is
            // left to the service.
            object[] results = this.Invoke("JWSS_MoveFileWithinSite", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions});
            // The arrays and flags are not returned; only the int status at index 0 is read.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same eight parts in the same order, followed by the callback
        /// and state.
        /// </summary>
        public System.IAsyncResult BeginJWSS_MoveFileWithinSite(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_MoveFileWithinSite", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws on failure; otherwise returns the status.
        /// </summary>
        public int EndJWSS_MoveFileWithinSite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments with a null userState.
        /// </summary>
        public void JWSS_MoveFileWithinSiteAsync(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions) {
            this.JWSS_MoveFileWithinSiteAsync(sFilePath, sDestPath, bDeleteSrc, aSrcDocIDs, aDestDocIDs, sNewSEStatus, sStatusUser, bInheritPermissions, null);
        }
        
        public void JWSS_MoveFileWithinSiteAsync(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_MoveFileWithinSiteOperationCompleted == null)) {
                this.JWSS_MoveFileWithinSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_MoveFileWithinSiteOperationCompleted);
            }
            // The same eight-element array as the blocking call, so the same ordering rule
            // applies.
            this.InvokeAsync("JWSS_MoveFileWithinSite", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions}, this.JWSS_MoveFileWithinSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the move result is discarded.
        /// </summary>
        private void OnJWSS_MoveFileWithinSiteOperationCompleted(object arg) {
            if ((this.JWSS_MoveFileWithinSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_MoveFileWithinSiteCompleted(this, new JWSS_MoveFileWithinSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request shape is identical to JWSS_MoveFileWithinSite. Only the SOAPAction and wrapper
        /// name differ, so which server operation runs depends entirely on which method is called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_MoveFileAcrossSites", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_MoveFileAcrossSites(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions) {
            // The eight parts are sent in declaration order, as in the within-site move.
            object[] results = this.Invoke("JWSS_MoveFileAcrossSites", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions});
            // Only the int status is read back.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndJWSS_MoveFileAcrossSites.
        /// </summary>
        public System.IAsyncResult BeginJWSS_MoveFileAcrossSites(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_MoveFileAcrossSites", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws on failure; otherwise returns slot 0.
        /// </summary>
        public int EndJWSS_MoveFileAcrossSites(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void JWSS_MoveFileAcrossSitesAsync(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions) {
            this.JWSS_MoveFileAcrossSitesAsync(sFilePath, sDestPath, bDeleteSrc, aSrcDocIDs, aDestDocIDs, sNewSEStatus, sStatusUser, bInheritPermissions, null);
        }
        
        public void JWSS_MoveFileAcrossSitesAsync(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_MoveFileAcrossSitesOperationCompleted == null)) {
                this.JWSS_MoveFileAcrossSitesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_MoveFileAcrossSitesOperationCompleted);
            }
            // Returns immediately; the outcome arrives through JWSS_MoveFileAcrossSitesCompleted.
            this.InvokeAsync("JWSS_MoveFileAcrossSites", new object[] {
                        sFilePath,
                        sDestPath,
                        bDeleteSrc,
                        aSrcDocIDs,
                        aDestDocIDs,
                        sNewSEStatus,
                        sStatusUser,
                        bInheritPermissions}, this.JWSS_MoveFileAcrossSitesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler is attached.
        /// </summary>
        private void OnJWSS_MoveFileAcrossSitesOperationCompleted(object arg) {
            if ((this.JWSS_MoveFileAcrossSitesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_MoveFileAcrossSitesCompleted(this, new JWSS_MoveFileAcrossSitesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// bExcludeTopLevelSite is sent after the ref list to match declaration order. Being an
        /// in-parameter, it never appears in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_GetAllSites", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetAllSites(string str_Url, ref object[] sitesOnTheServerList, bool bExcludeTopLevelSite) {
            object[] results = this.Invoke("JWSS_GetAllSites", new object[] {
                        str_Url,
                        sitesOnTheServerList,
                        bExcludeTopLevelSite});
            // The list sits at index 1 even though it was the second of three request parts,
            // because only ref and out parameters take reply slots.
            sitesOnTheServerList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The list passed here is sent only; the reply's list is read back through
        /// EndJWSS_GetAllSites.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetAllSites(string str_Url, object[] sitesOnTheServerList, bool bExcludeTopLevelSite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetAllSites", new object[] {
                        str_Url,
                        sitesOnTheServerList,
                        bExcludeTopLevelSite}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same two slots as the blocking form: 0 for the code, 1 for the list.
        /// </summary>
        public int EndJWSS_GetAllSites(System.IAsyncResult asyncResult, out object[] sitesOnTheServerList) {
            object[] results = this.EndInvoke(asyncResult);
            sitesOnTheServerList = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetAllSitesAsync(string str_Url, object[] sitesOnTheServerList, bool bExcludeTopLevelSite) {
            this.JWSS_GetAllSitesAsync(str_Url, sitesOnTheServerList, bExcludeTopLevelSite, null);
        }
        
        /// <summary>
        /// Overload that carries userState through to the completion args.
        /// </summary>
        public void JWSS_GetAllSitesAsync(string str_Url, object[] sitesOnTheServerList, bool bExcludeTopLevelSite, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_GetAllSitesOperationCompleted == null)) {
                this.JWSS_GetAllSitesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetAllSitesOperationCompleted);
            }
            // The caller's array is sent but never overwritten; the returned list is only in the
            // event args.
            this.InvokeAsync("JWSS_GetAllSites", new object[] {
                        str_Url,
                        sitesOnTheServerList,
                        bExcludeTopLevelSite}, this.JWSS_GetAllSitesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without subscribers the site list and any error are dropped.
        /// </summary>
        private void OnJWSS_GetAllSitesOperationCompleted(object arg) {
            if ((this.JWSS_GetAllSitesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetAllSitesCompleted(this, new JWSS_GetAllSitesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// str_DocLibURL and str_DocLibTitle are out-only, so they are absent from the request and
        /// appear only in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_GetDocumentLibrariesFromTheSite" +
            "", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetDocumentLibrariesFromTheSite(string str_Url, ref object[] DocLibsOnTheServerList, out string str_DocLibURL, out string str_DocLibTitle) {
            // Only the URL and the current ref list are sent; the two out strings have no request
            // slot.
            object[] results = this.Invoke("JWSS_GetDocumentLibrariesFromTheSite", new object[] {
                        str_Url,
                        DocLibsOnTheServerList});
            // Reply layout is [0] return code, [1] library list, [2] URL, [3] title, following the
            // ref and then out parameters in declaration order.
            DocLibsOnTheServerList = ((object[])(results[1]));
            str_DocLibURL = ((string)(results[2]));
            str_DocLibTitle = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes no out strings; they come back only through
        /// EndJWSS_GetDocumentLibrariesFromTheSite.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetDocumentLibrariesFromTheSite(string str_Url, object[] DocLibsOnTheServerList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetDocumentLibrariesFromTheSite", new object[] {
                        str_Url,
                        DocLibsOnTheServerList}, callback, asyncState);
        }
        
        /// <summary>
        /// Fills all three outputs from slots 1 to 3 exactly as the blocking form does.
        /// </summary>
        public int EndJWSS_GetDocumentLibrariesFromTheSite(System.IAsyncResult asyncResult, out object[] DocLibsOnTheServerList, out string str_DocLibURL, out string str_DocLibTitle) {
            object[] results = this.EndInvoke(asyncResult);
            DocLibsOnTheServerList = ((object[])(results[1]));
            str_DocLibURL = ((string)(results[2]));
            str_DocLibTitle = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetDocumentLibrariesFromTheSiteAsync(string str_Url, object[] DocLibsOnTheServerList) {
            this.JWSS_GetDocumentLibrariesFromTheSiteAsync(str_Url, DocLibsOnTheServerList, null);
        }
        
        public void JWSS_GetDocumentLibrariesFromTheSiteAsync(string str_Url, object[] DocLibsOnTheServerList, object userState) {
            // The callback is created once per instance, then reused.
            if ((this.JWSS_GetDocumentLibrariesFromTheSiteOperationCompleted == null)) {
                this.JWSS_GetDocumentLibrariesFromTheSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetDocumentLibrariesFromTheSiteOperationCompleted);
            }
            // The event args receive the four-slot Results array; the caller's array and strings
            // are not written.
            this.InvokeAsync("JWSS_GetDocumentLibrariesFromTheSite", new object[] {
                        str_Url,
                        DocLibsOnTheServerList}, this.JWSS_GetDocumentLibrariesFromTheSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the libraries and any error when no handler is attached.
        /// </summary>
        private void OnJWSS_GetDocumentLibrariesFromTheSiteOperationCompleted(object arg) {
            if ((this.JWSS_GetDocumentLibrariesFromTheSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetDocumentLibrariesFromTheSiteCompleted(this, new JWSS_GetDocumentLibrariesFromTheSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SEProps and SEPropTypes go out as two separate arrays with no length check here, so how
        /// their entries pair up is decided by the service. AllResults is a ref array that the
        /// reply replaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solidedge.com/WSSWebServices/InsightWS/JWSS_CreatePropertiesInTheDocLib", RequestNamespace="http://solidedge.com/WSSWebServices/InsightWS", ResponseNamespace="http://solidedge.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreatePropertiesInTheDocLib(string str_docLibUrl, string[] SEProps, string[] SEPropTypes, bool bIsRequiredAll, ref object[] AllResults) {
            // The five parts are sent in declaration order; bIsRequiredAll is sent as one flag for
            // the whole call.
            object[] results = this.Invoke("JWSS_CreatePropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        SEProps,
                        SEPropTypes,
                        bIsRequiredAll,
                        AllResults});
            // The reply's per-call results array at index 1 replaces the caller's AllResults;
            // index 0 is the code.
            AllResults = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// AllResults is sent only; the updated array comes back through
        /// EndJWSS_CreatePropertiesInTheDocLib.
        /// </summary>
        public System.IAsyncResult BeginJWSS_CreatePropertiesInTheDocLib(string str_docLibUrl, string[] SEProps, string[] SEPropTypes, bool bIsRequiredAll, object[] AllResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_CreatePropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        SEProps,
                        SEPropTypes,
                        bIsRequiredAll,
                        AllResults}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads slots 0 and 1 exactly as the blocking form does.
        /// </summary>
        public int EndJWSS_CreatePropertiesInTheDocLib(System.IAsyncResult asyncResult, out object[] AllResults) {
            object[] results = this.EndInvoke(asyncResult);
            AllResults = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_CreatePropertiesInTheDocLibAsync(string str_docLibUrl, string[] SEProps, string[] SEPropTypes, bool bIsRequiredAll, object[] AllResults) {
            this.JWSS_CreatePropertiesInTheDocLibAsync(str_docLibUrl, SEProps, SEPropTypes, bIsRequiredAll, AllResults, null);
        }
        
        public void JWSS_CreatePropertiesInTheDocLibAsync(string str_docLibUrl, string[] SEProps, string[] SEPropTypes, bool bIsRequiredAll, object[] AllResults, object userState) {
            // The callback is created once per instance, then reused by later calls.
            if ((this.JWSS_CreatePropertiesInTheDocLibOperationCompleted == null)) {
                this.JWSS_CreatePropertiesInTheDocLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreatePropertiesInTheDocLibOperationCompleted);
            }
            // Returns immediately; the caller's AllResults is not updated, and the reply is
            // delivered through the completion callback.
            this.InvokeAsync("JWSS_CreatePropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        SEProps,
                        SEPropTypes,
                        bIsRequiredAll,
                        AllResults}, this.JWSS_CreatePropertiesInTheDocLibOperationCompleted, userState);
        }
    }
}
