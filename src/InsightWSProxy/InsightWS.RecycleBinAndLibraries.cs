/*
 * Client-side SOAP proxy calls for remote operations that, going by their names, deal with
 * document libraries, site URLs, note fields and a recycle bin. Each operation is exposed up to
 * three ways: a blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke,
 * and an event-based Async overload through InvokeAsync. The Async form finishes in a private
 * On...Completed method, which wraps the raw results in a typed event-args object and raises the
 * matching ...CompletedHandlers delegate. Every form sends its arguments in parameter order and
 * reads back a results array whose slot 0 holds the int return value. The later slots of that
 * array hold the ref and out parameters in declaration order.
 */
namespace WebServiceClient.InsightWSProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completion handlers can't tell
        /// this call apart from others by its state object.
        /// </summary>
        public void JWSS_GetMappedColNameForStdSPPropertyAsync(object[] arrOfUrls, object[] arrOfStdProperties, object[] arrOfDoclibsOut) {
            this.JWSS_GetMappedColNameForStdSPPropertyAsync(arrOfUrls, arrOfStdProperties, arrOfDoclibsOut, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_GetMappedColNameForStdSPPropertyAsync(object[] arrOfUrls, object[] arrOfStdProperties, object[] arrOfDoclibsOut, object userState) {
            // The SendOrPostCallback is built once, on the first async call, and then kept in the
            // field so that later calls reuse the same delegate instead of allocating a new one
            // each time.
            if ((this.JWSS_GetMappedColNameForStdSPPropertyOperationCompleted == null)) {
                this.JWSS_GetMappedColNameForStdSPPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetMappedColNameForStdSPPropertyOperationCompleted);
            }
            // Starts the request without blocking. The argument array must keep the web method's
            // parameter order, because the base class serializes the arguments by position. The
            // arrays are passed by value here, so any values the server sends back for them reach
            // the caller only through the completed event, never through the caller's own
            // variables.
            this.InvokeAsync("JWSS_GetMappedColNameForStdSPProperty", new object[] {
                        arrOfUrls,
                        arrOfStdProperties,
                        arrOfDoclibsOut}, this.JWSS_GetMappedColNameForStdSPPropertyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, through the callback created in the Async method. The
        /// base class supplies an InvokeCompletedEventArgs in arg, and this method repackages its
        /// results, error, cancel flag and user state into the operation-specific event args.
        /// </summary>
        private void OnJWSS_GetMappedColNameForStdSPPropertyOperationCompleted(object arg) {
            // If no handler is subscribed, the finished call's results and any error are dropped
            // without notice.
            if ((this.JWSS_GetMappedColNameForStdSPPropertyCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetMappedColNameForStdSPPropertyCompletedHandlers(this, new JWSS_GetMappedColNameForStdSPPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the method to its SOAP action and namespaces. The two string pieces of the action
        /// are joined into one value. With Literal use and Wrapped style, the parameters are sent
        /// as child elements of a single element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_GetPropertiesInformationForDocLibs" +
            "", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetPropertiesInformationForDocLibs(string[] strDocLibUrlList, ref object[] PropertiesInfoList_List, ref object[] invalidUrlList) {
            // Invoke blocks until the response arrives and throws if the service returns a fault.
            // It returns the return value in slot 0, followed by the values of the ref parameters.
            object[] results = this.Invoke("JWSS_GetPropertiesInformationForDocLibs", new object[] {
                        strDocLibUrlList,
                        PropertiesInfoList_List,
                        invalidUrlList});
            // Slot 1 replaces the caller's PropertiesInfoList_List and slot 2 replaces
            // invalidUrlList. The arrays the caller passed in are sent to the server but are not
            // kept. The cast throws if the response holds a non-array value.
            PropertiesInfoList_List = ((object[])(results[1]));
            invalidUrlList = ((object[])(results[2]));
            // Unboxing slot 0 to int throws if the service returns no value there, so a missing
            // status comes out as an exception rather than as zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of the pair. The ref arrays become plain inputs here, and their returned
        /// values come back only through the out parameters of the End method called with the
        /// IAsyncResult this method returns.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetPropertiesInformationForDocLibs(string[] strDocLibUrlList, object[] PropertiesInfoList_List, object[] invalidUrlList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetPropertiesInformationForDocLibs", new object[] {
                        strDocLibUrlList,
                        PropertiesInfoList_List,
                        invalidUrlList}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. EndInvoke waits if
        /// the call is still pending and rethrows any failure from the call, so out values are
        /// assigned only when the call succeeds.
        /// </summary>
        public int EndJWSS_GetPropertiesInformationForDocLibs(System.IAsyncResult asyncResult, out object[] PropertiesInfoList_List, out object[] invalidUrlList) {
            object[] results = this.EndInvoke(asyncResult);
            PropertiesInfoList_List = ((object[])(results[1]));
            invalidUrlList = ((object[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload that sends a null userState.
        /// </summary>
        public void JWSS_GetPropertiesInformationForDocLibsAsync(string[] strDocLibUrlList, object[] PropertiesInfoList_List, object[] invalidUrlList) {
            this.JWSS_GetPropertiesInformationForDocLibsAsync(strDocLibUrlList, PropertiesInfoList_List, invalidUrlList, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_GetPropertiesInformationForDocLibsAsync(string[] strDocLibUrlList, object[] PropertiesInfoList_List, object[] invalidUrlList, object userState) {
            // The completion callback is created on first use and reused afterwards.
            if ((this.JWSS_GetPropertiesInformationForDocLibsOperationCompleted == null)) {
                this.JWSS_GetPropertiesInformationForDocLibsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetPropertiesInformationForDocLibsOperationCompleted);
            }
            // The three arrays are sent in the same order as in the blocking call. Results reach
            // subscribers of the completed handlers rather than the caller's arrays.
            this.InvokeAsync("JWSS_GetPropertiesInformationForDocLibs", new object[] {
                        strDocLibUrlList,
                        PropertiesInfoList_List,
                        invalidUrlList}, this.JWSS_GetPropertiesInformationForDocLibsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts the base class's completion argument and forwards it as typed event args, but only
        /// when a handler is attached.
        /// </summary>
        private void OnJWSS_GetPropertiesInformationForDocLibsOperationCompleted(object arg) {
            if ((this.JWSS_GetPropertiesInformationForDocLibsCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetPropertiesInformationForDocLibsCompletedHandlers(this, new JWSS_GetPropertiesInformationForDocLibsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for an operation with one input list and four ref lists. All five are sent,
        /// and four come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_GetDocumentLibrariesFromTheURLs" +
            "", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetDocumentLibrariesFromTheURLs(object[] listOfURLs, ref object[] siteWiseDoclibs, ref object[] listOfAccessDeniedSites, ref object[] listOfInvalidURLs, ref object[] inputURLToSiteURL) {
            // Sends listOfURLs followed by the four ref arrays. The server's response then fills
            // result slots 1 to 4 in the same order.
            object[] results = this.Invoke("JWSS_GetDocumentLibrariesFromTheURLs", new object[] {
                        listOfURLs,
                        siteWiseDoclibs,
                        listOfAccessDeniedSites,
                        listOfInvalidURLs,
                        inputURLToSiteURL});
            // The order of the slots matters. For example, slot 3 is always written to
            // listOfInvalidURLs, so reordering the parameters in the request without changing
            // these lines would put the arrays in the wrong variables.
            siteWiseDoclibs = ((object[])(results[1]));
            listOfAccessDeniedSites = ((object[])(results[2]));
            listOfInvalidURLs = ((object[])(results[3]));
            inputURLToSiteURL = ((object[])(results[4]));
            // Slot 0 is the operation's int status, returned after all four ref arrays have been
            // reassigned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same request. The ref arrays are passed by value, and their
        /// updated values come back from the End method.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetDocumentLibrariesFromTheURLs(object[] listOfURLs, object[] siteWiseDoclibs, object[] listOfAccessDeniedSites, object[] listOfInvalidURLs, object[] inputURLToSiteURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetDocumentLibrariesFromTheURLs", new object[] {
                        listOfURLs,
                        siteWiseDoclibs,
                        listOfAccessDeniedSites,
                        listOfInvalidURLs,
                        inputURLToSiteURL}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same five result slots as the blocking call. The four arrays become out
        /// parameters because nothing from the caller is needed at this point.
        /// </summary>
        public int EndJWSS_GetDocumentLibrariesFromTheURLs(System.IAsyncResult asyncResult, out object[] siteWiseDoclibs, out object[] listOfAccessDeniedSites, out object[] listOfInvalidURLs, out object[] inputURLToSiteURL) {
            object[] results = this.EndInvoke(asyncResult);
            siteWiseDoclibs = ((object[])(results[1]));
            listOfAccessDeniedSites = ((object[])(results[2]));
            listOfInvalidURLs = ((object[])(results[3]));
            inputURLToSiteURL = ((object[])(results[4]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arrays with a null userState.
        /// </summary>
        public void JWSS_GetDocumentLibrariesFromTheURLsAsync(object[] listOfURLs, object[] siteWiseDoclibs, object[] listOfAccessDeniedSites, object[] listOfInvalidURLs, object[] inputURLToSiteURL) {
            this.JWSS_GetDocumentLibrariesFromTheURLsAsync(listOfURLs, siteWiseDoclibs, listOfAccessDeniedSites, listOfInvalidURLs, inputURLToSiteURL, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_GetDocumentLibrariesFromTheURLsAsync(object[] listOfURLs, object[] siteWiseDoclibs, object[] listOfAccessDeniedSites, object[] listOfInvalidURLs, object[] inputURLToSiteURL, object userState) {
            // The callback field is shared by every async call to this operation on this instance.
            if ((this.JWSS_GetDocumentLibrariesFromTheURLsOperationCompleted == null)) {
                this.JWSS_GetDocumentLibrariesFromTheURLsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetDocumentLibrariesFromTheURLsOperationCompleted);
            }
            // Queues the request. Completion goes through
            // OnJWSS_GetDocumentLibrariesFromTheURLsOperationCompleted.
            this.InvokeAsync("JWSS_GetDocumentLibrariesFromTheURLs", new object[] {
                        listOfURLs,
                        siteWiseDoclibs,
                        listOfAccessDeniedSites,
                        listOfInvalidURLs,
                        inputURLToSiteURL}, this.JWSS_GetDocumentLibrariesFromTheURLsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion argument into
        /// JWSS_GetDocumentLibrariesFromTheURLsCompletedEventArgs for the subscribed handlers.
        /// </summary>
        private void OnJWSS_GetDocumentLibrariesFromTheURLsOperationCompleted(object arg) {
            if ((this.JWSS_GetDocumentLibrariesFromTheURLsCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, including slot 0 and all four
                // returned arrays, together with any error or cancellation.
                this.JWSS_GetDocumentLibrariesFromTheURLsCompletedHandlers(this, new JWSS_GetDocumentLibrariesFromTheURLsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for the operation that takes a flag and a list of paths and returns three
        /// ref lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_MoveFilesOrFoldersToRecycleBin", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_MoveFilesOrFoldersToRecycleBin(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList) {
            // The bool and the string array are inputs only. The three object arrays go out as ref
            // values, and the server's versions come back in slots 1 to 3.
            object[] results = this.Invoke("JWSS_MoveFilesOrFoldersToRecycleBin", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList});
            // The three returned arrays replace the caller's arrays slot by slot. Their lengths
            // and their pairing are whatever the server returns.
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            // The int in slot 0 is returned after the three ref arrays have been assigned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the same request, with the same five values in the same order.
        /// </summary>
        public System.IAsyncResult BeginJWSS_MoveFilesOrFoldersToRecycleBin(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_MoveFilesOrFoldersToRecycleBin", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the three lists from slots 1 to 3 and the status from slot 0. Any failure from
        /// the call is rethrown here instead of these values being assigned.
        /// </summary>
        public int EndJWSS_MoveFilesOrFoldersToRecycleBin(System.IAsyncResult asyncResult, out object[] successfullyDeletedFilesOrFolders, out object[] filesOrFoldersFailedToDelete, out object[] correspondingFailureHRList) {
            object[] results = this.EndInvoke(asyncResult);
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_MoveFilesOrFoldersToRecycleBinAsync(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList) {
            this.JWSS_MoveFilesOrFoldersToRecycleBinAsync(bIsInputAllFiles, filesOrFoldersToDelete_List, successfullyDeletedFilesOrFolders, filesOrFoldersFailedToDelete, correspondingFailureHRList, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_MoveFilesOrFoldersToRecycleBinAsync(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, object userState) {
            // Builds the completion callback only if none exists yet.
            if ((this.JWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted == null)) {
                this.JWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted);
            }
            // The ref-style arrays are passed by value. Updated lists are available only through
            // the completed event.
            this.InvokeAsync("JWSS_MoveFilesOrFoldersToRecycleBin", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, this.JWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers with typed args, when any
        /// handler is attached.
        /// </summary>
        private void OnJWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted(object arg) {
            if ((this.JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers(this, new JWSS_MoveFilesOrFoldersToRecycleBinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for a variant that adds a parent-folder string and takes its item list as a
        /// plain object array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_MoveFilesOrFoldersFromThisFolderToRecy" +
            "cleBin", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList) {
            // Sends six values. filesOrFoldersToDeleteList is not ref, so the server returns
            // nothing for it, and the response holds only the status and the three ref arrays.
            object[] results = this.Invoke("JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList});
            // Because the plain input list produces no result slot, slot 1 maps to
            // successfullyDeletedFilesOrFolders even though that is the fourth parameter. The
            // result indices count only ref and out parameters.
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            // Returns the int status from slot 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form sending all six values positionally, in the same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginJWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, callback, asyncState);
        }
        
        /// <summary>
        /// Only the three ref lists come back as out parameters. The input list and folder are not
        /// echoed back.
        /// </summary>
        public int EndJWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin(System.IAsyncResult asyncResult, out object[] successfullyDeletedFilesOrFolders, out object[] filesOrFoldersFailedToDelete, out object[] correspondingFailureHRList) {
            object[] results = this.EndInvoke(asyncResult);
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinAsync(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList) {
            this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinAsync(binputAllFiles, strParentFolder, filesOrFoldersToDeleteList, successfullyDeletedFilesOrFolders, filesOrFoldersFailedToDelete, correspondingFailureHRList, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinAsync(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, object userState) {
            // The callback field is initialized once and then reused.
            if ((this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted == null)) {
                this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted);
            }
            // Queues the six-value request. Completion runs through
            // OnJWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted.
            this.InvokeAsync("JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBin", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results, error, cancel flag and state as typed event args to any
        /// subscribers.
        /// </summary>
        private void OnJWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted(object arg) {
            if ((this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedHandlers(this, new JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for an operation that returns both a ref int and an out string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_GetSiteUrlFormInputUrlWithSharepoi" +
            "ntVersion", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetSiteUrlFormInputUrlWithSharepointVersion(string str_Url, ref int iSharepointVersion, out string str_site_url) {
            // Only str_Url and iSharepointVersion are sent. The out string has no input value, so
            // it is left out of the request, while the response still carries it.
            object[] results = this.Invoke("JWSS_GetSiteUrlFormInputUrlWithSharepointVersion", new object[] {
                        str_Url,
                        iSharepointVersion});
            // Slot 1 overwrites the caller's iSharepointVersion. The value sent in is replaced by
            // the server's value, and unboxing throws if that slot is null.
            iSharepointVersion = ((int)(results[1]));
            // Slot 2 fills str_site_url, which may be null if the server sends none. The return
            // value is read from slot 0 last.
            str_site_url = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes the version by value and has no parameter for the site URL, because
        /// both come back only from the End method.
        /// </summary>
        public System.IAsyncResult BeginJWSS_GetSiteUrlFormInputUrlWithSharepointVersion(string str_Url, int iSharepointVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_GetSiteUrlFormInputUrlWithSharepointVersion", new object[] {
                        str_Url,
                        iSharepointVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Both the version and the site URL become out parameters here. They are read from slots 1
        /// and 2 after EndInvoke has waited for the call to finish.
        /// </summary>
        public int EndJWSS_GetSiteUrlFormInputUrlWithSharepointVersion(System.IAsyncResult asyncResult, out int iSharepointVersion, out string str_site_url) {
            object[] results = this.EndInvoke(asyncResult);
            iSharepointVersion = ((int)(results[1]));
            str_site_url = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_GetSiteUrlFormInputUrlWithSharepointVersionAsync(string str_Url, int iSharepointVersion) {
            this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionAsync(str_Url, iSharepointVersion, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_GetSiteUrlFormInputUrlWithSharepointVersionAsync(string str_Url, int iSharepointVersion, object userState) {
            // Creates the completion callback on first use.
            if ((this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted == null)) {
                this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted);
            }
            // Sends the two input values. The version and site URL produced by the server arrive
            // only in the completed event's results.
            this.InvokeAsync("JWSS_GetSiteUrlFormInputUrlWithSharepointVersion", new object[] {
                        str_Url,
                        iSharepointVersion}, this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in typed event args and raises the handlers, if any are
        /// attached.
        /// </summary>
        private void OnJWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted(object arg) {
            if ((this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedHandlers(this, new JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for an operation with one URL input and one ref result list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_UpdateNoteFieldPropertiesInTheDocLi" +
            "b", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_UpdateNoteFieldPropertiesInTheDocLib(string str_docLibUrl, ref object[] AllResults) {
            // AllResults is sent with the request as well as returned. Whatever array the caller
            // passes in goes to the server as the starting value.
            object[] results = this.Invoke("JWSS_UpdateNoteFieldPropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        AllResults});
            // The caller's AllResults is replaced by the array in slot 1, which is a new reference
            // rather than the array the caller passed in.
            AllResults = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form. AllResults is passed by value, and its returned contents come from the End
        /// method.
        /// </summary>
        public System.IAsyncResult BeginJWSS_UpdateNoteFieldPropertiesInTheDocLib(string str_docLibUrl, object[] AllResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_UpdateNoteFieldPropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        AllResults}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads AllResults from slot 1 and the status from slot 0, and rethrows the call's failure
        /// if there was one.
        /// </summary>
        public int EndJWSS_UpdateNoteFieldPropertiesInTheDocLib(System.IAsyncResult asyncResult, out object[] AllResults) {
            object[] results = this.EndInvoke(asyncResult);
            AllResults = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_UpdateNoteFieldPropertiesInTheDocLibAsync(string str_docLibUrl, object[] AllResults) {
            this.JWSS_UpdateNoteFieldPropertiesInTheDocLibAsync(str_docLibUrl, AllResults, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_UpdateNoteFieldPropertiesInTheDocLibAsync(string str_docLibUrl, object[] AllResults, object userState) {
            // Callback creation is done once per instance and then reused.
            if ((this.JWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted == null)) {
                this.JWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted);
            }
            // Queues the two-value request. The returned AllResults reaches only the completed
            // event.
            this.InvokeAsync("JWSS_UpdateNoteFieldPropertiesInTheDocLib", new object[] {
                        str_docLibUrl,
                        AllResults}, this.JWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion data as
        /// JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventArgs for subscribers.
        /// </summary>
        private void OnJWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted(object arg) {
            if ((this.JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedHandlers(this, new JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for an operation with a single string input and no ref or out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_RestoreAllFilesFromRecycleBin", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_RestoreAllFilesFromRecycleBin(string strDocLibURL) {
            // The results array carries only slot 0, since the operation returns nothing but its
            // status.
            object[] results = this.Invoke("JWSS_RestoreAllFilesFromRecycleBin", new object[] {
                        strDocLibURL});
            // Unboxing throws if the service sends back no int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with just the library URL, plus the callback and state.
        /// </summary>
        public System.IAsyncResult BeginJWSS_RestoreAllFilesFromRecycleBin(string strDocLibURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_RestoreAllFilesFromRecycleBin", new object[] {
                        strDocLibURL}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status once the call has finished, and rethrows any error it raised.
        /// </summary>
        public int EndJWSS_RestoreAllFilesFromRecycleBin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_RestoreAllFilesFromRecycleBinAsync(string strDocLibURL) {
            this.JWSS_RestoreAllFilesFromRecycleBinAsync(strDocLibURL, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_RestoreAllFilesFromRecycleBinAsync(string strDocLibURL, object userState) {
            // The callback field is reused after the first async call.
            if ((this.JWSS_RestoreAllFilesFromRecycleBinOperationCompleted == null)) {
                this.JWSS_RestoreAllFilesFromRecycleBinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_RestoreAllFilesFromRecycleBinOperationCompleted);
            }
            // Queues the one-value request. The status reaches only the completed event's results.
            this.InvokeAsync("JWSS_RestoreAllFilesFromRecycleBin", new object[] {
                        strDocLibURL}, this.JWSS_RestoreAllFilesFromRecycleBinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers with typed args, when any
        /// handler is subscribed.
        /// </summary>
        private void OnJWSS_RestoreAllFilesFromRecycleBinOperationCompleted(object arg) {
            if ((this.JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers(this, new JWSS_RestoreAllFilesFromRecycleBinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding with the same shape as the restore operation, a single URL in and an int
        /// out, but a different action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://obtania.com/WSSWebServices/InsightWS/JWSS_RemoveAllFilesFromRecycleBin", RequestNamespace="http://obtania.com/WSSWebServices/InsightWS", ResponseNamespace="http://obtania.com/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_RemoveAllFilesFromRecycleBin(string strDocLibURL) {
            // Invoke blocks until the server replies. The response holds only the int result.
            object[] results = this.Invoke("JWSS_RemoveAllFilesFromRecycleBin", new object[] {
                        strDocLibURL});
            // Returns slot 0, or throws if that slot is not an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying only the library URL.
        /// </summary>
        public System.IAsyncResult BeginJWSS_RemoveAllFilesFromRecycleBin(string strDocLibURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("JWSS_RemoveAllFilesFromRecycleBin", new object[] {
                        strDocLibURL}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns slot 0 after EndInvoke has finished waiting or has rethrown the call's failure.
        /// </summary>
        public int EndJWSS_RemoveAllFilesFromRecycleBin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void JWSS_RemoveAllFilesFromRecycleBinAsync(string strDocLibURL) {
            this.JWSS_RemoveAllFilesFromRecycleBinAsync(strDocLibURL, null);
        }
        
        /// <param name="userState">Optional parameter passed to the delegate.</param>
        public void JWSS_RemoveAllFilesFromRecycleBinAsync(string strDocLibURL, object userState) {
            // Builds the completion callback the first time and then keeps it.
            if ((this.JWSS_RemoveAllFilesFromRecycleBinOperationCompleted == null)) {
                this.JWSS_RemoveAllFilesFromRecycleBinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_RemoveAllFilesFromRecycleBinOperationCompleted);
            }
            // Queues the request. The completion path goes through
            // OnJWSS_RemoveAllFilesFromRecycleBinOperationCompleted.
            this.InvokeAsync("JWSS_RemoveAllFilesFromRecycleBin", new object[] {
                        strDocLibURL}, this.JWSS_RemoveAllFilesFromRecycleBinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion wrapper. Like the others, it drops the result if no handler is attached.
        /// </summary>
        private void OnJWSS_RemoveAllFilesFromRecycleBinOperationCompleted(object arg) {
            if ((this.JWSS_RemoveAllFilesFromRecycleBinCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw results, error, cancel flag and user state from the
                // base class's completion data.
                this.JWSS_RemoveAllFilesFromRecycleBinCompletedHandlers(this, new JWSS_RemoveAllFilesFromRecycleBinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
