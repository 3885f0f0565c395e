#pragma warning disable 1591

namespace WebServiceClient.InsightWSProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null user state, so the completion arguments report UserState as null.
        /// </summary>
        public void JWSS_DeleteFilesOrFoldersFromThisFolderAsync(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList) {
            this.JWSS_DeleteFilesOrFoldersFromThisFolderAsync(binputAllFiles, strParentFolder, filesOrFoldersToDeleteList, successfullyDeletedFilesOrFolders, filesOrFoldersFailedToDelete, correspondingFailureHRList, null);
        }
        
        /// <summary>
        /// The four arrays and the flag go into the request in the order listed below. Results from
        /// the server reach the caller only through the completion handlers, because this method
        /// returns nothing.
        /// </summary>
        public void JWSS_DeleteFilesOrFoldersFromThisFolderAsync(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, object userState) {
            // The callback delegate is built once, on the first asynchronous call, and stored.
            // Every later call reuses the same instance.
            if ((this.JWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted == null)) {
                this.JWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted);
            }
            // InvokeAsync finds the operation by this name on the proxy type, so the string must
            // exactly match the name of a proxy method that carries the SOAP method attribute.
            this.InvokeAsync("JWSS_DeleteFilesOrFoldersFromThisFolder", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, this.JWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted, userState);
        }

        /// <summary>
        /// The protocol runs this callback through the synchronization context captured when the
        /// call started. With a UI context, the handlers therefore run on the thread that started
        /// the call.
        /// </summary>
        private void OnJWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted(object arg) {
            // With no handler, the finished call's results and any error it carries are dropped
            // unread. Nothing here rethrows a failure.
            if ((this.JWSS_DeleteFilesOrFoldersFromThisFolderCompletedHandlers != null)) {
                // The cast relies on the protocol passing an InvokeCompletedEventArgs as the
                // callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply array is handed over whole, together with the error, cancellation
                // flag and user state. Reading typed values out of it is left to the event-args
                // class.
                this.JWSS_DeleteFilesOrFoldersFromThisFolderCompletedHandlers(this, new JWSS_DeleteFilesOrFoldersFromThisFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two string literals are joined into a single SOAP action. Literal use with the wrapped
        /// style serializes each parameter as a child element of a wrapper element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetUniqueFoldersAndCorrespondingFiles" +
            "OrFoldersList", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList(string[] filesOrFoldersList, ref object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List) {
            // A ref parameter is sent with the caller's current value, so whatever the list holds
            // on entry, including null, becomes part of the request.
            object[] results = this.Invoke("JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList", new object[] {
                        filesOrFoldersList,
                        uniqueFoldersAndCorrespondingFilesOrFoldersList_List});
            // Element 1 of the reply replaces the caller's reference with the list returned by the
            // server.
            uniqueFoldersAndCorrespondingFilesOrFoldersList_List = ((object[])(results[1]));
            // Element 0 is the status code. Unboxing it to int only succeeds if the reply holds a
            // boxed int there.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The ref parameter becomes a plain input here, because its returned value can only be
        /// read in the matching End call.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList(string[] filesOrFoldersList, object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList", new object[] {
                        filesOrFoldersList,
                        uniqueFoldersAndCorrespondingFilesOrFoldersList_List}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching Begin call. EndInvoke waits if the call
        /// is still running and throws any failure the call raised.
        /// </summary>
        public int EndJWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList(System.IAsyncResult asyncResult, out object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply layout is the same as in the blocking method: the list at index 1 and the
            // status at index 0.
            uniqueFoldersAndCorrespondingFilesOrFoldersList_List = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that supplies a null user state.
        /// </summary>
        public void JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListAsync(string[] filesOrFoldersList, object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List) {
            this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListAsync(filesOrFoldersList, uniqueFoldersAndCorrespondingFilesOrFoldersList_List, null);
        }
        
        /// <summary>
        /// The list is sent as input only; the list the server returns is available to the
        /// completion handlers, not through this parameter.
        /// </summary>
        public void JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListAsync(string[] filesOrFoldersList, object[] uniqueFoldersAndCorrespondingFilesOrFoldersList_List, object userState) {
            // Lazily creates the completion callback, so repeated calls do not allocate a new
            // delegate each time.
            if ((this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted == null)) {
                this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersList", new object[] {
                        filesOrFoldersList,
                        uniqueFoldersAndCorrespondingFilesOrFoldersList_List}, this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted, userState);
        }

        /// <summary>
        /// Without a registered handler, nothing observes the outcome of the call.
        /// </summary>
        private void OnJWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the reply array unchanged, with the status at
                // index 0 and the list at index 1.
                this.JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedHandlers(this, new JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries the library URL, the user name and the role value, in that order.
        /// The reply carries a status code and a role.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetUserRole", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetUserRole(string strDocLibURL, string strUserName, ref int iUserRole) {
            // The role goes into the request as its current int value, because it is a ref
            // parameter.
            object[] results = this.Invoke("JWSS_GetUserRole", new object[] {
                        strDocLibURL,
                        strUserName,
                        iUserRole});
            // The role returned by the server at index 1 overwrites the caller's variable.
            iUserRole = ((int)(results[1]));
            // Status code from element 0. For example, a reply of [0, 3] sets iUserRole to 3 and
            // returns 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The role is passed by value here; the role the server returns is only available from
        /// EndJWSS_GetUserRole.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetUserRole(string strDocLibURL, string strUserName, int iUserRole, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetUserRole", new object[] {
                        strDocLibURL,
                        strUserName,
                        iUserRole}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call, or throws its failure, and then reads the reply with the same index
        /// layout as the blocking call.
        /// </summary>
        public int EndJWSS_GetUserRole(System.IAsyncResult asyncResult, out int iUserRole) {
            object[] results = this.EndInvoke(asyncResult);
            iUserRole = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void JWSS_GetUserRoleAsync(string strDocLibURL, string strUserName, int iUserRole) {
            this.JWSS_GetUserRoleAsync(strDocLibURL, strUserName, iUserRole, null);
        }
        
        /// <summary>
        /// The role value is sent but cannot be updated here; the completion handlers receive the
        /// server's role inside the reply array.
        /// </summary>
        public void JWSS_GetUserRoleAsync(string strDocLibURL, string strUserName, int iUserRole, object userState) {
            if ((this.JWSS_GetUserRoleOperationCompleted == null)) {
                this.JWSS_GetUserRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetUserRoleOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetUserRole", new object[] {
                        strDocLibURL,
                        strUserName,
                        iUserRole}, this.JWSS_GetUserRoleOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome only when a handler exists; otherwise the reply is discarded.
        /// </summary>
        private void OnJWSS_GetUserRoleOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetUserRoleCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetUserRoleCompletedHandlers(this, new JWSS_GetUserRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only the flag is sent; both strings come back as out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetWebServiceVersion", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetWebServiceVersion(bool bReturnInstalledSetupVersion, out string sVersion, out string sCultureInfo) {
            // Out parameters have no request element, so the request array holds just the flag.
            object[] results = this.Invoke("JWSS_GetWebServiceVersion", new object[] {
                        bReturnInstalledSetupVersion});
            // The reply order is status, then version, then culture info. For example, a reply of
            // [0, v, c] sets sVersion to v and sCultureInfo to c and returns 0.
            sVersion = ((string)(results[1]));
            sCultureInfo = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin call takes only the flag, because the version strings exist only in the reply.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetWebServiceVersion(bool bReturnInstalledSetupVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetWebServiceVersion", new object[] {
                        bReturnInstalledSetupVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three-element reply as the blocking call. The string casts accept null
        /// elements, while the int cast at index 0 does not.
        /// </summary>
        public int EndJWSS_GetWebServiceVersion(System.IAsyncResult asyncResult, out string sVersion, out string sCultureInfo) {
            object[] results = this.EndInvoke(asyncResult);
            sVersion = ((string)(results[1]));
            sCultureInfo = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetWebServiceVersionAsync(bool bReturnInstalledSetupVersion) {
            this.JWSS_GetWebServiceVersionAsync(bReturnInstalledSetupVersion, null);
        }
        
        /// <summary>
        /// The completion handlers receive the reply array with the version at index 1 and the
        /// culture info at index 2.
        /// </summary>
        public void JWSS_GetWebServiceVersionAsync(bool bReturnInstalledSetupVersion, object userState) {
            if ((this.JWSS_GetWebServiceVersionOperationCompleted == null)) {
                this.JWSS_GetWebServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetWebServiceVersionOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetWebServiceVersion", new object[] {
                        bReturnInstalledSetupVersion}, this.JWSS_GetWebServiceVersionOperationCompleted, userState);
        }

        /// <summary>
        /// The outcome reaches callers only through the registered handlers.
        /// </summary>
        private void OnJWSS_GetWebServiceVersionOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetWebServiceVersionCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetWebServiceVersionCompletedHandlers(this, new JWSS_GetWebServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two ref parameters, a list and a count, are both sent with their current values and then
        /// replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_SearchServerForText", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_SearchServerForText(string strDocLibURL, string strText, ref object[] URlsList, ref int iNoOfDocs) {
            // Request order: library URL, search text, list, count. The service receives the
            // parameters in this order.
            object[] results = this.Invoke("JWSS_SearchServerForText", new object[] {
                        strDocLibURL,
                        strText,
                        URlsList,
                        iNoOfDocs});
            // Index 1 holds the list and index 2 the count. For example, a reply of [0, list, 5]
            // sets URlsList to list and iNoOfDocs to 5, and returns 0.
            URlsList = ((object[])(results[1]));
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Both ref values become plain inputs here; their returned values are read in
        /// EndJWSS_SearchServerForText.
        /// </summary>
        public System.IAsyncResult BeginJWSS_SearchServerForText(string strDocLibURL, string strText, object[] URlsList, int iNoOfDocs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_SearchServerForText", new object[] {
                        strDocLibURL,
                        strText,
                        URlsList,
                        iNoOfDocs}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same three-element reply as the blocking search.
        /// </summary>
        public int EndJWSS_SearchServerForText(System.IAsyncResult asyncResult, out object[] URlsList, out int iNoOfDocs) {
            object[] results = this.EndInvoke(asyncResult);
            URlsList = ((object[])(results[1]));
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        public void JWSS_SearchServerForTextAsync(string strDocLibURL, string strText, object[] URlsList, int iNoOfDocs) {
            this.JWSS_SearchServerForTextAsync(strDocLibURL, strText, URlsList, iNoOfDocs, null);
        }
        
        /// <summary>
        /// Sends the list and count as inputs only; the updated values reach callers through the
        /// completion handlers.
        /// </summary>
        public void JWSS_SearchServerForTextAsync(string strDocLibURL, string strText, object[] URlsList, int iNoOfDocs, object userState) {
            if ((this.JWSS_SearchServerForTextOperationCompleted == null)) {
                this.JWSS_SearchServerForTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_SearchServerForTextOperationCompleted);
            }
            this.InvokeAsync("JWSS_SearchServerForText", new object[] {
                        strDocLibURL,
                        strText,
                        URlsList,
                        iNoOfDocs}, this.JWSS_SearchServerForTextOperationCompleted, userState);
        }

        /// <summary>
        /// The reply array is passed through unchanged, with the status, list and count at indexes
        /// 0, 1 and 2.
        /// </summary>
        private void OnJWSS_SearchServerForTextOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_SearchServerForTextCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_SearchServerForTextCompletedHandlers(this, new JWSS_SearchServerForTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request carries the file path, the property names and the value list. Only the value
        /// list is replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetPropertyValuesForDoc", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetPropertyValuesForDoc(string sFilePath, string[] PropNames, ref object[] PropValues) {
            // PropValues is a ref parameter, so its current contents are sent along with the
            // names.
            object[] results = this.Invoke("JWSS_GetPropertyValuesForDoc", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues});
            // The server's value list at index 1 replaces the caller's reference. The names array
            // is never read back.
            PropValues = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The value list goes in by value; the returned list is read in the End call.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetPropertyValuesForDoc(string sFilePath, string[] PropNames, object[] PropValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetPropertyValuesForDoc", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call or throws its failure; the value list is then read from
        /// index 1.
        /// </summary>
        public int EndJWSS_GetPropertyValuesForDoc(System.IAsyncResult asyncResult, out object[] PropValues) {
            object[] results = this.EndInvoke(asyncResult);
            PropValues = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetPropertyValuesForDocAsync(string sFilePath, string[] PropNames, object[] PropValues) {
            this.JWSS_GetPropertyValuesForDocAsync(sFilePath, PropNames, PropValues, null);
        }
        
        /// <summary>
        /// The returned value list is delivered only inside the completion handlers' reply array.
        /// </summary>
        public void JWSS_GetPropertyValuesForDocAsync(string sFilePath, string[] PropNames, object[] PropValues, object userState) {
            if ((this.JWSS_GetPropertyValuesForDocOperationCompleted == null)) {
                this.JWSS_GetPropertyValuesForDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetPropertyValuesForDocOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetPropertyValuesForDoc", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues}, this.JWSS_GetPropertyValuesForDocOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the handlers only when at least one is registered.
        /// </summary>
        private void OnJWSS_GetPropertyValuesForDocOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetPropertyValuesForDocCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetPropertyValuesForDocCompletedHandlers(this, new JWSS_GetPropertyValuesForDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The rights value is sent as input and overwritten by the server's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetUserRights", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetUserRights(string strDocLibURL, ref int lSPRights) {
            // The current rights value goes into the request after the library URL.
            object[] results = this.Invoke("JWSS_GetUserRights", new object[] {
                        strDocLibURL,
                        lSPRights});
            // The server's rights value at index 1 overwrites the caller's variable. For example,
            // a reply of [0, 7] sets lSPRights to 7 and returns 0.
            lSPRights = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The rights value is passed by value; its returned value is available from
        /// EndJWSS_GetUserRights.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetUserRights(string strDocLibURL, int lSPRights, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetUserRights", new object[] {
                        strDocLibURL,
                        lSPRights}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same two-element reply layout as the blocking call.
        /// </summary>
        public int EndJWSS_GetUserRights(System.IAsyncResult asyncResult, out int lSPRights) {
            object[] results = this.EndInvoke(asyncResult);
            lSPRights = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetUserRightsAsync(string strDocLibURL, int lSPRights) {
            this.JWSS_GetUserRightsAsync(strDocLibURL, lSPRights, null);
        }
        
        /// <summary>
        /// The rights value is sent; the server's value arrives at index 1 of the reply array given
        /// to the handlers.
        /// </summary>
        public void JWSS_GetUserRightsAsync(string strDocLibURL, int lSPRights, object userState) {
            if ((this.JWSS_GetUserRightsOperationCompleted == null)) {
                this.JWSS_GetUserRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetUserRightsOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetUserRights", new object[] {
                        strDocLibURL,
                        lSPRights}, this.JWSS_GetUserRightsOperationCompleted, userState);
        }

        private void OnJWSS_GetUserRightsOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetUserRightsCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetUserRightsCompletedHandlers(this, new JWSS_GetUserRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Ten inputs and no ref or out parameters, so the reply carries only the status code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_CreateSite", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreateSite(string str_WebUrl, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string User_name, string Owner_name, string Owner_Email, string Portal_Url, string Portal_name) {
            // The array order must match the parameter order in the signature, because the service
            // receives the values by position.
            object[] results = this.Invoke("JWSS_CreateSite", new object[] {
                        str_WebUrl,
                        str_Title,
                        str_Description,
                        nLCID,
                        str_WebTemplate,
                        User_name,
                        Owner_name,
                        Owner_Email,
                        Portal_Url,
                        Portal_name});
            // Only element 0 is read from the reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes the same ten inputs as the blocking call, followed by the callback and the state
        /// object.
        /// </summary>
        public System.IAsyncResult BeginJWSS_CreateSite(string str_WebUrl, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string User_name, string Owner_name, string Owner_Email, string Portal_Url, string Portal_name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_CreateSite", new object[] {
                        str_WebUrl,
                        str_Title,
                        str_Description,
                        nLCID,
                        str_WebTemplate,
                        User_name,
                        Owner_name,
                        Owner_Email,
                        Portal_Url,
                        Portal_name}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns only the status code, because this operation has no other reply values.
        /// </summary>
        public int EndJWSS_CreateSite(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void JWSS_CreateSiteAsync(string str_WebUrl, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string User_name, string Owner_name, string Owner_Email, string Portal_Url, string Portal_name) {
            this.JWSS_CreateSiteAsync(str_WebUrl, str_Title, str_Description, nLCID, str_WebTemplate, User_name, Owner_name, Owner_Email, Portal_Url, Portal_name, null);
        }
        
        /// <summary>
        /// The completion handlers receive a reply array whose only read position is index 0.
        /// </summary>
        public void JWSS_CreateSiteAsync(string str_WebUrl, string str_Title, string str_Description, int nLCID, string str_WebTemplate, string User_name, string Owner_name, string Owner_Email, string Portal_Url, string Portal_name, object userState) {
            if ((this.JWSS_CreateSiteOperationCompleted == null)) {
                this.JWSS_CreateSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreateSiteOperationCompleted);
            }
            this.InvokeAsync("JWSS_CreateSite", new object[] {
                        str_WebUrl,
                        str_Title,
                        str_Description,
                        nLCID,
                        str_WebTemplate,
                        User_name,
                        Owner_name,
                        Owner_Email,
                        Portal_Url,
                        Portal_name}, this.JWSS_CreateSiteOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome to the handlers only when one is registered.
        /// </summary>
        private void OnJWSS_CreateSiteOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_CreateSiteCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CreateSiteCompletedHandlers(this, new JWSS_CreateSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The URL list is sent as input. The information list is a ref parameter, so it is sent
        /// and then replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetEventSinkAssembly", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetEventSinkAssembly(object[] ListOfDocLibURLs, ref object[] EventSinkInformation) {
            // EventSinkInformation goes into the request with its current contents.
            object[] results = this.Invoke("JWSS_GetEventSinkAssembly", new object[] {
                        ListOfDocLibURLs,
                        EventSinkInformation});
            // Index 1 of the reply replaces the caller's information list.
            EventSinkInformation = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Both lists are sent by value; the returned information list is read in the End call.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetEventSinkAssembly(object[] ListOfDocLibURLs, object[] EventSinkInformation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetEventSinkAssembly", new object[] {
                        ListOfDocLibURLs,
                        EventSinkInformation}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same two-element reply as the blocking call.
        /// </summary>
        public int EndJWSS_GetEventSinkAssembly(System.IAsyncResult asyncResult, out object[] EventSinkInformation) {
            object[] results = this.EndInvoke(asyncResult);
            EventSinkInformation = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_GetEventSinkAssemblyAsync(object[] ListOfDocLibURLs, object[] EventSinkInformation) {
            this.JWSS_GetEventSinkAssemblyAsync(ListOfDocLibURLs, EventSinkInformation, null);
        }
        
        /// <summary>
        /// The returned information list is delivered only inside the completion handlers' reply
        /// array.
        /// </summary>
        public void JWSS_GetEventSinkAssemblyAsync(object[] ListOfDocLibURLs, object[] EventSinkInformation, object userState) {
            if ((this.JWSS_GetEventSinkAssemblyOperationCompleted == null)) {
                this.JWSS_GetEventSinkAssemblyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetEventSinkAssemblyOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetEventSinkAssembly", new object[] {
                        ListOfDocLibURLs,
                        EventSinkInformation}, this.JWSS_GetEventSinkAssemblyOperationCompleted, userState);
        }

        /// <summary>
        /// Without a handler, the result of the call is not observed.
        /// </summary>
        private void OnJWSS_GetEventSinkAssemblyOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_GetEventSinkAssemblyCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetEventSinkAssemblyCompletedHandlers(this, new JWSS_GetEventSinkAssemblyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Four inputs go out, and the URL of the created library comes back as an out string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_CreateDocLib", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreateDocLib(string str_SiteUrl, string str_Title, string str_Description, uint nTemplate, out string str_ActualDocLibUrl) {
            // The out string has no request element, so only the four inputs are sent. nTemplate
            // is unsigned.
            object[] results = this.Invoke("JWSS_CreateDocLib", new object[] {
                        str_SiteUrl,
                        str_Title,
                        str_Description,
                        nTemplate});
            // Index 1 holds the library URL reported by the server, which may differ from one
            // derived from the inputs.
            str_ActualDocLibUrl = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Only the four inputs go in; the library URL is read in EndJWSS_CreateDocLib.
        /// </summary>
        public System.IAsyncResult BeginJWSS_CreateDocLib(string str_SiteUrl, string str_Title, string str_Description, uint nTemplate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_CreateDocLib", new object[] {
                        str_SiteUrl,
                        str_Title,
                        str_Description,
                        nTemplate}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits or throws; the URL is then read from index 1 and the status from index
        /// 0.
        /// </summary>
        public int EndJWSS_CreateDocLib(System.IAsyncResult asyncResult, out string str_ActualDocLibUrl) {
            object[] results = this.EndInvoke(asyncResult);
            str_ActualDocLibUrl = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void JWSS_CreateDocLibAsync(string str_SiteUrl, string str_Title, string str_Description, uint nTemplate) {
            this.JWSS_CreateDocLibAsync(str_SiteUrl, str_Title, str_Description, nTemplate, null);
        }
        
        /// <summary>
        /// The completion handlers receive the URL at index 1 of the reply array.
        /// </summary>
        public void JWSS_CreateDocLibAsync(string str_SiteUrl, string str_Title, string str_Description, uint nTemplate, object userState) {
            if ((this.JWSS_CreateDocLibOperationCompleted == null)) {
                this.JWSS_CreateDocLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreateDocLibOperationCompleted);
            }
            this.InvokeAsync("JWSS_CreateDocLib", new object[] {
                        str_SiteUrl,
                        str_Title,
                        str_Description,
                        nTemplate}, this.JWSS_CreateDocLibOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the handlers only when one is registered.
        /// </summary>
        private void OnJWSS_CreateDocLibOperationCompleted(object arg) {
            // With no handler, the completed results and any error are discarded.
            if ((this.JWSS_CreateDocLibCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CreateDocLibCompletedHandlers(this, new JWSS_CreateDocLibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no inputs and returns a status code along with one out string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.example/WSSWebServices/InsightWS/JWSS_GetConfigDataBase", RequestNamespace="http://obtania.example/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetConfigDataBase(out string sConfigDatabase) {
            // The empty array produces a request with an empty wrapper element.
            object[] results = this.Invoke("JWSS_GetConfigDataBase", new object[0]);
            // Index 1 holds the returned string and index 0 the status code.
            sConfigDatabase = ((string)(results[1]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// There are no inputs, so only the callback and the state object are passed.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetConfigDataBase(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetConfigDataBase", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Reads the same reply layout as the blocking call after EndInvoke finishes or throws.
        /// </summary>
        public int EndJWSS_GetConfigDataBase(System.IAsyncResult asyncResult, out string sConfigDatabase) {
            object[] results = this.EndInvoke(asyncResult);
            sConfigDatabase = ((string)(results[1]));
            return ((int)(results[0]));
        }

        public void JWSS_GetConfigDataBaseAsync() {
            // The cast to object selects the overload that takes a user state, which is passed as
            // null.
            this.JWSS_GetConfigDataBaseAsync((object)null);
        }
    }
}
#pragma warning restore 1591
