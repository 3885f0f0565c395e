namespace WebServiceClient.InsightWSProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InsightWSSoap", Namespace="http://solidedge.com/WSSWebServices/InsightWS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback JWSS_GetAllSubSitesFromTheSiteOperationCompleted;

        /// <remarks/>
        public string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public InsightWS() {
            this.Url = "http://localhost/_vti_bin/InsightWS.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Writes requests with the character check of the .NET Framework's writer, so that a value
        /// XML can't carry (a control character) fails in the client as it does there, under Mono too.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            return System.Xml.XmlWriter.Create(message.Stream, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), CheckCharacters = true });
        }
        
        /// <remarks/>
        public event JWSS_GetAllSubSitesFromTheSiteCompletedEventHandler JWSS_GetAllSubSitesFromTheSiteCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CheckoutOperationCompleted;
        
        /// <remarks/>
        public event JWSS_CheckoutCompletedEventHandler JWSS_CheckoutCompleted;

        private System.Threading.SendOrPostCallback JWSS_UndoCheckoutOperationCompleted;
        
        /// <remarks/>
        public event JWSS_UndoCheckoutCompletedEventHandler JWSS_UndoCheckoutCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CheckinOperationCompleted;
        
        /// <remarks/>
        public event JWSS_CheckinCompletedEventHandler JWSS_CheckinCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_MoveFileWithinSiteOperationCompleted;
        
        /// <remarks/>
        public event JWSS_MoveFileWithinSiteCompletedEventHandler JWSS_MoveFileWithinSiteCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_MoveFileAcrossSitesOperationCompleted;
        
        /// <remarks/>
        public event JWSS_MoveFileAcrossSitesCompletedEventHandler JWSS_MoveFileAcrossSitesCompleted;

        private System.Threading.SendOrPostCallback JWSS_GetAllSitesOperationCompleted;
        
        /// <remarks/>
        public event JWSS_GetAllSitesCompletedEventHandler JWSS_GetAllSitesCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetDocumentLibrariesFromTheSiteOperationCompleted;
        
        /// <remarks/>
        public event JWSS_GetDocumentLibrariesFromTheSiteCompletedEventHandler JWSS_GetDocumentLibrariesFromTheSiteCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CreatePropertiesInTheDocLibOperationCompleted;
        
        /// <remarks/>
        public event JWSS_CreatePropertiesInTheDocLibCompletedEventHandler JWSS_CreatePropertiesInTheDocLibCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetDocumentLibraryPathFromUrlOperationCompleted;
        
        /// <remarks/>
        public event JWSS_GetDocumentLibraryPathFromUrlCompletedEventHandler JWSS_GetDocumentLibraryPathFromUrlCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetSiteUrlFormInputUrlOperationCompleted;
        
        /// <remarks/>
        public event JWSS_GetSiteUrlFormInputUrlCompletedEventHandler JWSS_GetSiteUrlFormInputUrlCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_QueryDavServerOperationCompleted;
        
        /// <remarks/>
        public event JWSS_QueryDavServerCompletedEventHandler JWSS_QueryDavServerCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_DoPropertySyncOperationCompleted;
        
        /// <remarks/>
        public event JWSS_DoPropertySyncCompletedEventHandler JWSS_DoPropertySyncCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_SetSEStatusForFilesOperationCompleted;
        
        /// <remarks/>
        public event JWSS_SetSEStatusForFilesCompletedEventHandler JWSS_SetSEStatusForFilesCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetPropertiesInformationOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_CreateEmptyFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CreateFoldersInThisURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_DeleteFilesOrFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_DeleteFilesOrFoldersFromThisFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetUserRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetWebServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_SearchServerForTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetPropertyValuesForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetUserRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CreateSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetEventSinkAssemblyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CreateDocLibOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetConfigDataBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_SetEventSinkForDocLibOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_SetSiteAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_SendRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_CreateWebPartPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetDocumentLibrariesFromTheSiteUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_WriteContentDatabasesToXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetDocLibMetadataXMLStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_QueryUsingSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetRevisionAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetSPSDBUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetMappedColNameForStdSPPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetPropertiesInformationForDocLibsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetDocumentLibrariesFromTheURLsOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_MoveFilesOrFoldersToRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetSiteUrlFormInputUrlWithSharepointVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_UpdateNoteFieldPropertiesInTheDocLibOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_RestoreAllFilesFromRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_RemoveAllFilesFromRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_IsVersioningEnabledForTheInputDocLibOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_ISDocumentParserEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_GetAllSitesandDocumentLibrariesOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_AddFileTypesToServerOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_AddMeataDataPropertiesToServerOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_QueryUsingFulltextSQLOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_CheckCrawledPropOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_StartFullCrawlOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_IsCrawlCompletedOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_RestartSearchServiceAndProcessFullCrawlOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_GetScopesForSearchAppOperationCompleted;

        private System.Threading.SendOrPostCallback JWSS_GetSearchServiceApplicationNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback JWSS_GetScopesXMLFromServerOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private JWSS_GetPropertiesInformationCompletedEventHandler JWSS_GetPropertiesInformationCompletedHandlers;
        
        private JWSS_CreateEmptyFileCompletedEventHandler JWSS_CreateEmptyFileCompletedHandlers;
        
        private JWSS_CreateFoldersInThisURLCompletedEventHandler JWSS_CreateFoldersInThisURLCompletedHandlers;
        
        private JWSS_DeleteFilesOrFoldersCompletedEventHandler JWSS_DeleteFilesOrFoldersCompletedHandlers;
        
        private JWSS_DeleteFilesOrFoldersFromThisFolderCompletedEventHandler JWSS_DeleteFilesOrFoldersFromThisFolderCompletedHandlers;
        
        private JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedEventHandler JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedHandlers;
        
        private JWSS_GetUserRoleCompletedEventHandler JWSS_GetUserRoleCompletedHandlers;
        
        private JWSS_GetWebServiceVersionCompletedEventHandler JWSS_GetWebServiceVersionCompletedHandlers;
        
        private JWSS_SearchServerForTextCompletedEventHandler JWSS_SearchServerForTextCompletedHandlers;
        
        private JWSS_GetPropertyValuesForDocCompletedEventHandler JWSS_GetPropertyValuesForDocCompletedHandlers;
        
        private JWSS_GetUserRightsCompletedEventHandler JWSS_GetUserRightsCompletedHandlers;
        
        private JWSS_CreateSiteCompletedEventHandler JWSS_CreateSiteCompletedHandlers;
        
        private JWSS_GetEventSinkAssemblyCompletedEventHandler JWSS_GetEventSinkAssemblyCompletedHandlers;
        
        private JWSS_CreateDocLibCompletedEventHandler JWSS_CreateDocLibCompletedHandlers;
        
        private JWSS_GetConfigDataBaseCompletedEventHandler JWSS_GetConfigDataBaseCompletedHandlers;
        
        private JWSS_SetEventSinkForDocLibCompletedEventHandler JWSS_SetEventSinkForDocLibCompletedHandlers;
        
        private JWSS_SetSiteAttributesCompletedEventHandler JWSS_SetSiteAttributesCompletedHandlers;
        
        private JWSS_SendRequestCompletedEventHandler JWSS_SendRequestCompletedHandlers;
        
        private JWSS_CreateWebPartPageCompletedEventHandler JWSS_CreateWebPartPageCompletedHandlers;
        
        private JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedEventHandler JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedHandlers;
        
        private JWSS_WriteContentDatabasesToXMLCompletedEventHandler JWSS_WriteContentDatabasesToXMLCompletedHandlers;
        
        private JWSS_GetDocLibMetadataXMLStringCompletedEventHandler JWSS_GetDocLibMetadataXMLStringCompletedHandlers;
        
        private JWSS_QueryUsingSQLCompletedEventHandler JWSS_QueryUsingSQLCompletedHandlers;
        
        private JWSS_GetRevisionAccessCompletedEventHandler JWSS_GetRevisionAccessCompletedHandlers;
        
        private JWSS_GetSPSDBUserInfoCompletedEventHandler JWSS_GetSPSDBUserInfoCompletedHandlers;
        
        private JWSS_GetMappedColNameForStdSPPropertyCompletedEventHandler JWSS_GetMappedColNameForStdSPPropertyCompletedHandlers;
        
        private JWSS_GetPropertiesInformationForDocLibsCompletedEventHandler JWSS_GetPropertiesInformationForDocLibsCompletedHandlers;
        
        private JWSS_GetDocumentLibrariesFromTheURLsCompletedEventHandler JWSS_GetDocumentLibrariesFromTheURLsCompletedHandlers;
        
        private JWSS_MoveFilesOrFoldersToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers;
        
        private JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedHandlers;
        
        private JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedEventHandler JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedHandlers;
        
        private JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventHandler JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedHandlers;
        
        private JWSS_RestoreAllFilesFromRecycleBinCompletedEventHandler JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers;
        
        private JWSS_RemoveAllFilesFromRecycleBinCompletedEventHandler JWSS_RemoveAllFilesFromRecycleBinCompletedHandlers;
        
        private JWSS_IsVersioningEnabledForTheInputDocLibCompletedEventHandler JWSS_IsVersioningEnabledForTheInputDocLibCompletedHandlers;
        
        private JWSS_ISDocumentParserEnabledCompletedEventHandler JWSS_ISDocumentParserEnabledCompletedHandlers;
        
        private JWSS_GetAllSitesandDocumentLibrariesCompletedEventHandler JWSS_GetAllSitesandDocumentLibrariesCompletedHandlers;
        
        private JWSS_AddFileTypesToServerCompletedEventHandler JWSS_AddFileTypesToServerCompletedHandlers;
        
        private JWSS_AddMeataDataPropertiesToServerCompletedEventHandler JWSS_AddMeataDataPropertiesToServerCompletedHandlers;
        
        private JWSS_QueryUsingFulltextSQLCompletedEventHandler JWSS_QueryUsingFulltextSQLCompletedHandlers;
        
        private JWSS_CheckCrawledPropCompletedEventHandler JWSS_CheckCrawledPropCompletedHandlers;
        
        private JWSS_StartFullCrawlCompletedEventHandler JWSS_StartFullCrawlCompletedHandlers;
        
        private JWSS_IsCrawlCompletedCompletedEventHandler JWSS_IsCrawlCompletedCompletedHandlers;
        
        private JWSS_RestartSearchServiceAndProcessFullCrawlCompletedEventHandler JWSS_RestartSearchServiceAndProcessFullCrawlCompletedHandlers;
        
        private JWSS_GetScopesForSearchAppCompletedEventHandler JWSS_GetScopesForSearchAppCompletedHandlers;
        
        private JWSS_GetSearchServiceApplicationNamesCompletedEventHandler JWSS_GetSearchServiceApplicationNamesCompletedHandlers;
        
        private JWSS_GetScopesXMLFromServerCompletedEventHandler JWSS_GetScopesXMLFromServerCompletedHandlers;
    }
}
