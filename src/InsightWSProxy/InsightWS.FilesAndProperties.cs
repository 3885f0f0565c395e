/*
 * Client-side methods that send SOAP requests to a remote InsightWS service to resolve library
 * paths and site URLs from a URL, query and sync properties, set file statuses, create empty files
 * and folders, and delete files or folders. Most operations have several calling forms that share
 * one operation name string: a blocking method built on Invoke, a Begin/End pair built on
 * BeginInvoke and EndInvoke, and event-based Async overloads built on InvokeAsync with a private
 * completion callback. The blocking and End methods unpack the same response array, where element
 * 0 holds the int return value and later elements hold the out and ref parameters in declaration
 * order. The Async forms create one SendOrPostCallback per operation on first use and cache it in
 * a field. Each completion callback raises a typed Completed event only when a handler is
 * attached.
 */
namespace WebServiceClient.InsightWSProxy {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous JWSS_CreatePropertiesInTheDocLib call finishes and receives
        /// the base class's completion args as a plain object. If no handler is attached to
        /// JWSS_CreatePropertiesInTheDocLibCompleted, the result is dropped, and so is any error or
        /// cancellation, without anyone observing it.
        /// </summary>
        private void OnJWSS_CreatePropertiesInTheDocLibOperationCompleted(object arg)
        {
            if ((this.JWSS_CreatePropertiesInTheDocLibCompleted != null))
            {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, which
                // makes this cast valid. Results stays an untyped object array here, and the
                // operation-specific event args wrap it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged. A handler can therefore
                // detect a failed or cancelled call and match the event to the call that started
                // it.
                this.JWSS_CreatePropertiesInTheDocLibCompleted(this, new JWSS_CreatePropertiesInTheDocLibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_GetDocumentLibraryPathFromUrl", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetDocumentLibraryPathFromUrl(string str_Url, out string str_Doc_Lib_Url, out string str_DocLibTitle) {
            // Invoke serializes the single input as a wrapped literal request named by the first
            // argument and blocks until the reply arrives. If the server answers with a fault, the
            // call throws and none of the unpacking below runs.
            object[] results = this.Invoke("JWSS_GetDocumentLibraryPathFromUrl", new object[] {
                        str_Url});
            // The reply array has three elements in the order of the out parameters: index 0 is
            // the int return, 1 the library URL, 2 the title. For a reply {0, a, b} the method
            // returns 0 with str_Doc_Lib_Url = a and str_DocLibTitle = b.
            str_Doc_Lib_Url = ((string)(results[1]));
            str_DocLibTitle = ((string)(results[2]));
            // Index 0 is unboxed to int, and a null element there would throw. The string casts
            // above accept null without error.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetDocumentLibraryPathFromUrl(string str_Url, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The return value and both out strings come
            // only from passing the returned IAsyncResult to
            // EndJWSS_GetDocumentLibraryPathFromUrl.
            return this.BeginInvoke("JWSS_GetDocumentLibraryPathFromUrl", new object[] {
                        str_Url}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetDocumentLibraryPathFromUrl(System.IAsyncResult asyncResult, out string str_Doc_Lib_Url, out string str_DocLibTitle) {
            // EndInvoke waits for the call if it has not finished and rethrows any error it
            // raised. The unpacking after it matches the blocking form index for index.
            object[] results = this.EndInvoke(asyncResult);
            str_Doc_Lib_Url = ((string)(results[1]));
            str_DocLibTitle = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetDocumentLibraryPathFromUrlAsync(string str_Url) {
            // Passes a null userState. Completion events from two such calls running at once then
            // carry the same UserState and cannot be told apart by it.
            this.JWSS_GetDocumentLibraryPathFromUrlAsync(str_Url, null);
        }

        /// <remarks/>
        public void JWSS_GetDocumentLibraryPathFromUrlAsync(string str_Url, object userState) {
            // The completion delegate is created on first use and stored in the field. Later calls
            // reuse the same SendOrPostCallback instead of allocating one per call.
            if ((this.JWSS_GetDocumentLibraryPathFromUrlOperationCompleted == null))
            {
                this.JWSS_GetDocumentLibraryPathFromUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetDocumentLibraryPathFromUrlOperationCompleted);
            }
            // InvokeAsync returns at once, and the base class later calls the cached delegate to
            // report completion. userState travels to the event args unchanged.
            this.InvokeAsync("JWSS_GetDocumentLibraryPathFromUrl", new object[] {
                        str_Url}, this.JWSS_GetDocumentLibraryPathFromUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same dispatch as the other completion callbacks: results, error, cancellation flag and
        /// user state go into the operation's typed event args, which are raised only when a
        /// handler is attached.
        /// </summary>
        private void OnJWSS_GetDocumentLibraryPathFromUrlOperationCompleted(object arg) {
            if ((this.JWSS_GetDocumentLibraryPathFromUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetDocumentLibraryPathFromUrlCompleted(this, new JWSS_GetDocumentLibraryPathFromUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_GetSiteUrlFormInputUrl", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetSiteUrlFormInputUrl(string str_Url, out string str_site_url) {
            // Sends str_Url and blocks for the reply. The reply has two elements: the int return
            // at index 0 and the site URL at index 1.
            object[] results = this.Invoke("JWSS_GetSiteUrlFormInputUrl", new object[] {
                        str_Url});
            // Index 1 fills the only out parameter. For a reply {0, s} the method returns 0 and
            // str_site_url becomes s.
            str_site_url = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetSiteUrlFormInputUrl(string str_Url, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the same request. The site URL is available only through
            // EndJWSS_GetSiteUrlFormInputUrl.
            return this.BeginInvoke("JWSS_GetSiteUrlFormInputUrl", new object[] {
                        str_Url}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetSiteUrlFormInputUrl(System.IAsyncResult asyncResult, out string str_site_url) {
            // Takes the IAsyncResult from BeginJWSS_GetSiteUrlFormInputUrl, waits if needed and
            // rethrows any call error. It then unpacks the reply exactly as the blocking form
            // does.
            object[] results = this.EndInvoke(asyncResult);
            str_site_url = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetSiteUrlFormInputUrlAsync(string str_Url) {
            // Convenience overload that supplies a null userState.
            this.JWSS_GetSiteUrlFormInputUrlAsync(str_Url, null);
        }
        
        /// <remarks/>
        public void JWSS_GetSiteUrlFormInputUrlAsync(string str_Url, object userState) {
            // Creates and caches the completion delegate once, as the other Async overloads do.
            if ((this.JWSS_GetSiteUrlFormInputUrlOperationCompleted == null))
            {
                this.JWSS_GetSiteUrlFormInputUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetSiteUrlFormInputUrlOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetSiteUrlFormInputUrl", new object[] {
                        str_Url}, this.JWSS_GetSiteUrlFormInputUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call's data in JWSS_GetSiteUrlFormInputUrlCompletedEventArgs and
        /// raises the event only when a handler is subscribed.
        /// </summary>
        private void OnJWSS_GetSiteUrlFormInputUrlOperationCompleted(object arg) {
            if ((this.JWSS_GetSiteUrlFormInputUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetSiteUrlFormInputUrlCompleted(this, new JWSS_GetSiteUrlFormInputUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_QueryDavServer", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_QueryDavServer(string strDocLibURL, string strQuery, bool bSpecifySubFolder, string SubFolderURLToSearchIn, bool bDeepSearch, string[] ListOfProperties, ref object[] PropsFetchedArrayList, ref int iNoOfDocs) {
            // The request array has eight elements that must follow the method's parameter order,
            // because the wrapped message is built from it by position. Both ref parameters are
            // sent with their current values, so the server receives whatever array and count the
            // caller passes in.
            object[] results = this.Invoke("JWSS_QueryDavServer", new object[] {
                        strDocLibURL,
                        strQuery,
                        bSpecifySubFolder,
                        SubFolderURLToSearchIn,
                        bDeepSearch,
                        ListOfProperties,
                        PropsFetchedArrayList,
                        iNoOfDocs});
            // The reply has three elements: index 0 the int return, index 1 the fetched property
            // array, index 2 the document count. For a reply {0, arr, 5} the caller ends with
            // PropsFetchedArrayList = arr and iNoOfDocs = 5, and the values it sent are replaced.
            PropsFetchedArrayList = ((object[])(results[1]));
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_QueryDavServer(string strDocLibURL, string strQuery, bool bSpecifySubFolder, string SubFolderURLToSearchIn, bool bDeepSearch, string[] ListOfProperties, object[] PropsFetchedArrayList, int iNoOfDocs, System.AsyncCallback callback, object asyncState) {
            // The two ref parameters become plain value parameters here. Their values are sent as
            // inputs, and the updated array and count come back only through
            // EndJWSS_QueryDavServer.
            return this.BeginInvoke("JWSS_QueryDavServer", new object[] {
                        strDocLibURL,
                        strQuery,
                        bSpecifySubFolder,
                        SubFolderURLToSearchIn,
                        bDeepSearch,
                        ListOfProperties,
                        PropsFetchedArrayList,
                        iNoOfDocs}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_QueryDavServer(System.IAsyncResult asyncResult, out object[] PropsFetchedArrayList, out int iNoOfDocs) {
            // Indices 1 and 2 are read into out parameters. The End form therefore yields the
            // server's array and count even though the Begin form took them only as inputs.
            object[] results = this.EndInvoke(asyncResult);
            PropsFetchedArrayList = ((object[])(results[1]));
            iNoOfDocs = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_QueryDavServerAsync(string strDocLibURL, string strQuery, bool bSpecifySubFolder, string SubFolderURLToSearchIn, bool bDeepSearch, string[] ListOfProperties, object[] PropsFetchedArrayList, int iNoOfDocs) {
            // Forwards every argument with a null userState.
            this.JWSS_QueryDavServerAsync(strDocLibURL, strQuery, bSpecifySubFolder, SubFolderURLToSearchIn, bDeepSearch, ListOfProperties, PropsFetchedArrayList, iNoOfDocs, null);
        }
        
        /// <remarks/>
        public void JWSS_QueryDavServerAsync(string strDocLibURL, string strQuery, bool bSpecifySubFolder, string SubFolderURLToSearchIn, bool bDeepSearch, string[] ListOfProperties, object[] PropsFetchedArrayList, int iNoOfDocs, object userState) {
            // Creates and caches the completion delegate on the first asynchronous query.
            if ((this.JWSS_QueryDavServerOperationCompleted == null))
            {
                this.JWSS_QueryDavServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_QueryDavServerOperationCompleted);
            }
            // As in the Begin form, the array and count are sent as inputs only. Updated values
            // reach the caller through the JWSS_QueryDavServerCompleted event args.
            this.InvokeAsync("JWSS_QueryDavServer", new object[] {
                        strDocLibURL,
                        strQuery,
                        bSpecifySubFolder,
                        SubFolderURLToSearchIn,
                        bDeepSearch,
                        ListOfProperties,
                        PropsFetchedArrayList,
                        iNoOfDocs}, this.JWSS_QueryDavServerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JWSS_QueryDavServerCompleted with the raw results array, and does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnJWSS_QueryDavServerOperationCompleted(object arg) {
            if ((this.JWSS_QueryDavServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_QueryDavServerCompleted(this, new JWSS_QueryDavServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_DoPropertySync", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_DoPropertySync(string sFilePath, string[] PropNames, object[] PropValues, ref object modifiedTime) {
            // modifiedTime is a ref object: its current value is sent along with the file path and
            // the name and value arrays, then replaced from the reply. Because it is typed only as
            // object, the caller must inspect its runtime type after the call.
            object[] results = this.Invoke("JWSS_DoPropertySync", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues,
                        modifiedTime});
            // The cast to object changes nothing, so the reply element at index 1 is taken as it
            // comes, including null.
            modifiedTime = ((object)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_DoPropertySync(string sFilePath, string[] PropNames, object[] PropValues, object modifiedTime, System.AsyncCallback callback, object asyncState) {
            // Sends the same four inputs without blocking. modifiedTime is passed by value here,
            // and the server's value comes back through EndJWSS_DoPropertySync.
            return this.BeginInvoke("JWSS_DoPropertySync", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues,
                        modifiedTime}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_DoPropertySync(System.IAsyncResult asyncResult, out object modifiedTime) {
            // Reads the updated time from index 1 into an out parameter, after EndInvoke has
            // waited for the call and rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            modifiedTime = ((object)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_DoPropertySyncAsync(string sFilePath, string[] PropNames, object[] PropValues, object modifiedTime) {
            // Convenience overload that supplies a null userState.
            this.JWSS_DoPropertySyncAsync(sFilePath, PropNames, PropValues, modifiedTime, null);
        }
        
        /// <remarks/>
        public void JWSS_DoPropertySyncAsync(string sFilePath, string[] PropNames, object[] PropValues, object modifiedTime, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_DoPropertySyncOperationCompleted == null))
            {
                this.JWSS_DoPropertySyncOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_DoPropertySyncOperationCompleted);
            }
            // The four request elements keep the same order as in the blocking form.
            this.InvokeAsync("JWSS_DoPropertySync", new object[] {
                        sFilePath,
                        PropNames,
                        PropValues,
                        modifiedTime}, this.JWSS_DoPropertySyncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JWSS_DoPropertySyncCompleted only when a handler is attached; otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnJWSS_DoPropertySyncOperationCompleted(object arg) {
            if ((this.JWSS_DoPropertySyncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_DoPropertySyncCompleted(this, new JWSS_DoPropertySyncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_SetSEStatusForFiles", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_SetSEStatusForFiles(string[] listFiles, string sStatusUser, string[] listStatuses, bool[] listInheritPermissions) {
            // Sends the file list, the status user, the status list and the permission flags as
            // four wrapped elements in parameter order. Nothing in these arrays is checked or
            // compared on the client side.
            object[] results = this.Invoke("JWSS_SetSEStatusForFiles", new object[] {
                        listFiles,
                        sStatusUser,
                        listStatuses,
                        listInheritPermissions});
            // The operation has no out or ref parameters, so only index 0 of the reply is read.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_SetSEStatusForFiles(string[] listFiles, string sStatusUser, string[] listStatuses, bool[] listInheritPermissions, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The int return is obtained through EndJWSS_SetSEStatusForFiles.
            return this.BeginInvoke("JWSS_SetSEStatusForFiles", new object[] {
                        listFiles,
                        sStatusUser,
                        listStatuses,
                        listInheritPermissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_SetSEStatusForFiles(System.IAsyncResult asyncResult) {
            // Waits for the call if needed, rethrows any error and returns the int at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_SetSEStatusForFilesAsync(string[] listFiles, string sStatusUser, string[] listStatuses, bool[] listInheritPermissions) {
            // Convenience overload that supplies a null userState.
            this.JWSS_SetSEStatusForFilesAsync(listFiles, sStatusUser, listStatuses, listInheritPermissions, null);
        }
        
        /// <remarks/>
        public void JWSS_SetSEStatusForFilesAsync(string[] listFiles, string sStatusUser, string[] listStatuses, bool[] listInheritPermissions, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_SetSEStatusForFilesOperationCompleted == null))
            {
                this.JWSS_SetSEStatusForFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_SetSEStatusForFilesOperationCompleted);
            }
            this.InvokeAsync("JWSS_SetSEStatusForFiles", new object[] {
                        listFiles,
                        sStatusUser,
                        listStatuses,
                        listInheritPermissions}, this.JWSS_SetSEStatusForFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JWSS_SetSEStatusForFilesCompleted with the call's outcome when a handler is
        /// subscribed.
        /// </summary>
        private void OnJWSS_SetSEStatusForFilesOperationCompleted(object arg) {
            if ((this.JWSS_SetSEStatusForFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_SetSEStatusForFilesCompleted(this, new JWSS_SetSEStatusForFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_GetPropertiesInformation", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_GetPropertiesInformation(string str_Url, ref object[] PropertiesInfoList_List) {
            // Sends the URL together with the current ref array, then replaces that array with
            // index 1 of the reply. Whatever array the caller passes in is sent but not kept.
            object[] results = this.Invoke("JWSS_GetPropertiesInformation", new object[] {
                        str_Url,
                        PropertiesInfoList_List});
            PropertiesInfoList_List = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_GetPropertiesInformation(string str_Url, object[] PropertiesInfoList_List, System.AsyncCallback callback, object asyncState) {
            // The array is passed by value here. The server's array is available only from
            // EndJWSS_GetPropertiesInformation.
            return this.BeginInvoke("JWSS_GetPropertiesInformation", new object[] {
                        str_Url,
                        PropertiesInfoList_List}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_GetPropertiesInformation(System.IAsyncResult asyncResult, out object[] PropertiesInfoList_List) {
            // Unpacks index 1 into the out array and returns index 0 as the int result.
            object[] results = this.EndInvoke(asyncResult);
            PropertiesInfoList_List = ((object[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_GetPropertiesInformationAsync(string str_Url, object[] PropertiesInfoList_List) {
            // Convenience overload that supplies a null userState.
            this.JWSS_GetPropertiesInformationAsync(str_Url, PropertiesInfoList_List, null);
        }
        
        /// <remarks/>
        public void JWSS_GetPropertiesInformationAsync(string str_Url, object[] PropertiesInfoList_List, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_GetPropertiesInformationOperationCompleted == null))
            {
                this.JWSS_GetPropertiesInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_GetPropertiesInformationOperationCompleted);
            }
            this.InvokeAsync("JWSS_GetPropertiesInformation", new object[] {
                        str_Url,
                        PropertiesInfoList_List}, this.JWSS_GetPropertiesInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event raised here is JWSS_GetPropertiesInformationCompletedHandlers. Only
        /// subscribers to that member receive the typed args, and with none attached the result is
        /// dropped.
        /// </summary>
        private void OnJWSS_GetPropertiesInformationOperationCompleted(object arg) {
            if ((this.JWSS_GetPropertiesInformationCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_GetPropertiesInformationCompletedHandlers(this, new JWSS_GetPropertiesInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_CreateEmptyFile", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreateEmptyFile(string sFilePath, bool bOverWrite) {
            // Sends the path and the overwrite flag and blocks for the reply. Only the int return
            // at index 0 is read back.
            object[] results = this.Invoke("JWSS_CreateEmptyFile", new object[] {
                        sFilePath,
                        bOverWrite});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_CreateEmptyFile(string sFilePath, bool bOverWrite, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The int return comes from EndJWSS_CreateEmptyFile.
            return this.BeginInvoke("JWSS_CreateEmptyFile", new object[] {
                        sFilePath,
                        bOverWrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_CreateEmptyFile(System.IAsyncResult asyncResult) {
            // Waits for the call if needed, rethrows any error and returns index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_CreateEmptyFileAsync(string sFilePath, bool bOverWrite) {
            // Convenience overload that supplies a null userState.
            this.JWSS_CreateEmptyFileAsync(sFilePath, bOverWrite, null);
        }
        
        /// <remarks/>
        public void JWSS_CreateEmptyFileAsync(string sFilePath, bool bOverWrite, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_CreateEmptyFileOperationCompleted == null))
            {
                this.JWSS_CreateEmptyFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreateEmptyFileOperationCompleted);
            }
            this.InvokeAsync("JWSS_CreateEmptyFile", new object[] {
                        sFilePath,
                        bOverWrite}, this.JWSS_CreateEmptyFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is reported through JWSS_CreateEmptyFileCompletedHandlers and only when that
        /// member has subscribers.
        /// </summary>
        private void OnJWSS_CreateEmptyFileOperationCompleted(object arg) {
            if ((this.JWSS_CreateEmptyFileCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CreateEmptyFileCompletedHandlers(this, new JWSS_CreateEmptyFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_CreateFoldersInThisURL", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_CreateFoldersInThisURL(ref string str_FolderUrl) {
            // The folder URL is both sent and overwritten: after the call, str_FolderUrl holds
            // index 1 of the reply rather than the caller's input.
            object[] results = this.Invoke("JWSS_CreateFoldersInThisURL", new object[] {
                        str_FolderUrl});
            str_FolderUrl = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_CreateFoldersInThisURL(string str_FolderUrl, System.AsyncCallback callback, object asyncState) {
            // Sends the URL by value. The server's version of it comes back only through
            // EndJWSS_CreateFoldersInThisURL.
            return this.BeginInvoke("JWSS_CreateFoldersInThisURL", new object[] {
                        str_FolderUrl}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_CreateFoldersInThisURL(System.IAsyncResult asyncResult, out string str_FolderUrl) {
            // Assigns index 1 of the reply to the out URL and returns index 0.
            object[] results = this.EndInvoke(asyncResult);
            str_FolderUrl = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_CreateFoldersInThisURLAsync(string str_FolderUrl) {
            // Convenience overload that supplies a null userState.
            this.JWSS_CreateFoldersInThisURLAsync(str_FolderUrl, null);
        }
        
        /// <remarks/>
        public void JWSS_CreateFoldersInThisURLAsync(string str_FolderUrl, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_CreateFoldersInThisURLOperationCompleted == null))
            {
                this.JWSS_CreateFoldersInThisURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_CreateFoldersInThisURLOperationCompleted);
            }
            this.InvokeAsync("JWSS_CreateFoldersInThisURL", new object[] {
                        str_FolderUrl}, this.JWSS_CreateFoldersInThisURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is reported through JWSS_CreateFoldersInThisURLCompletedHandlers when that
        /// member has subscribers.
        /// </summary>
        private void OnJWSS_CreateFoldersInThisURLOperationCompleted(object arg) {
            if ((this.JWSS_CreateFoldersInThisURLCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_CreateFoldersInThisURLCompletedHandlers(this, new JWSS_CreateFoldersInThisURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_DeleteFilesOrFolders", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_DeleteFilesOrFolders(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList) {
            // All three ref arrays are serialized into the request with their current contents and
            // then replaced from the reply. Any contents the caller puts in them are sent but not
            // kept after the call.
            object[] results = this.Invoke("JWSS_DeleteFilesOrFolders", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList});
            // The reply has four elements: index 0 the int return, then the successfully deleted
            // list, the failed list and the failure list at indices 1, 2 and 3. Reordering the ref
            // parameters would assign these to the wrong arrays.
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_DeleteFilesOrFolders(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, System.AsyncCallback callback, object asyncState) {
            // The three result arrays are passed by value as inputs. The server's lists are
            // available only from EndJWSS_DeleteFilesOrFolders.
            return this.BeginInvoke("JWSS_DeleteFilesOrFolders", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_DeleteFilesOrFolders(System.IAsyncResult asyncResult, out object[] successfullyDeletedFilesOrFolders, out object[] filesOrFoldersFailedToDelete, out object[] correspondingFailureHRList) {
            // Unpacks indices 1 to 3 into the three out arrays in parameter order after EndInvoke
            // has waited and rethrown any error.
            object[] results = this.EndInvoke(asyncResult);
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void JWSS_DeleteFilesOrFoldersAsync(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList) {
            // Forwards every argument with a null userState.
            this.JWSS_DeleteFilesOrFoldersAsync(bIsInputAllFiles, filesOrFoldersToDelete_List, successfullyDeletedFilesOrFolders, filesOrFoldersFailedToDelete, correspondingFailureHRList, null);
        }
        
        /// <remarks/>
        public void JWSS_DeleteFilesOrFoldersAsync(bool bIsInputAllFiles, string[] filesOrFoldersToDelete_List, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.JWSS_DeleteFilesOrFoldersOperationCompleted == null))
            {
                this.JWSS_DeleteFilesOrFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJWSS_DeleteFilesOrFoldersOperationCompleted);
            }
            this.InvokeAsync("JWSS_DeleteFilesOrFolders", new object[] {
                        bIsInputAllFiles,
                        filesOrFoldersToDelete_List,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, this.JWSS_DeleteFilesOrFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is reported through JWSS_DeleteFilesOrFoldersCompletedHandlers when that
        /// member has subscribers.
        /// </summary>
        private void OnJWSS_DeleteFilesOrFoldersOperationCompleted(object arg) {
            if ((this.JWSS_DeleteFilesOrFoldersCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JWSS_DeleteFilesOrFoldersCompletedHandlers(this, new JWSS_DeleteFilesOrFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cadvendor.example/WSSWebServices/InsightWS/JWSS_DeleteFilesOrFoldersFromThisFol" +
            "der", RequestNamespace="http://cadvendor.example/WSSWebServices/InsightWS", ResponseNamespace="http://cadvendor.example/WSSWebServices/InsightWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JWSS_DeleteFilesOrFoldersFromThisFolder(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, ref object[] successfullyDeletedFilesOrFolders, ref object[] filesOrFoldersFailedToDelete, ref object[] correspondingFailureHRList) {
            // Unlike JWSS_DeleteFilesOrFolders, this form sends a parent folder and takes the
            // items to delete as an object array. Its six request elements follow the parameter
            // order, and the three ref arrays are sent and then replaced.
            object[] results = this.Invoke("JWSS_DeleteFilesOrFoldersFromThisFolder", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList});
            // Indices 1, 2 and 3 map to the deleted, failed and failure lists, the same layout as
            // the other delete operation. For a reply {0, d, f, h} the three ref arrays become d,
            // f and h.
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginJWSS_DeleteFilesOrFoldersFromThisFolder(bool binputAllFiles, string strParentFolder, object[] filesOrFoldersToDeleteList, object[] successfullyDeletedFilesOrFolders, object[] filesOrFoldersFailedToDelete, object[] correspondingFailureHRList, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. The three lists come back only through
            // EndJWSS_DeleteFilesOrFoldersFromThisFolder.
            return this.BeginInvoke("JWSS_DeleteFilesOrFoldersFromThisFolder", new object[] {
                        binputAllFiles,
                        strParentFolder,
                        filesOrFoldersToDeleteList,
                        successfullyDeletedFilesOrFolders,
                        filesOrFoldersFailedToDelete,
                        correspondingFailureHRList}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndJWSS_DeleteFilesOrFoldersFromThisFolder(System.IAsyncResult asyncResult, out object[] successfullyDeletedFilesOrFolders, out object[] filesOrFoldersFailedToDelete, out object[] correspondingFailureHRList) {
            // Waits for the call started by the matching Begin method and rethrows any error. It
            // then fills the three out arrays from indices 1 to 3 and returns index 0.
            object[] results = this.EndInvoke(asyncResult);
            successfullyDeletedFilesOrFolders = ((object[])(results[1]));
            filesOrFoldersFailedToDelete = ((object[])(results[2]));
            correspondingFailureHRList = ((object[])(results[3]));
            return ((int)(results[0]));
        }
    }
}
