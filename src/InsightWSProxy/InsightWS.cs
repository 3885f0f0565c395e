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
        
        private JWSS_GetPropertiesInformationCompletedEventHandler s;
        
        private JWSS_CreateEmptyFileCompletedEventHandler t;
        
        private JWSS_CreateFoldersInThisURLCompletedEventHandler u;
        
        private JWSS_DeleteFilesOrFoldersCompletedEventHandler v;
        
        private JWSS_DeleteFilesOrFoldersFromThisFolderCompletedEventHandler w;
        
        private JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedEventHandler x;
        
        private JWSS_GetUserRoleCompletedEventHandler y;
        
        private JWSS_GetWebServiceVersionCompletedEventHandler z;
        
        private JWSS_SearchServerForTextCompletedEventHandler aa;
        
        private JWSS_GetPropertyValuesForDocCompletedEventHandler ab;
        
        private JWSS_GetUserRightsCompletedEventHandler ac;
        
        private JWSS_CreateSiteCompletedEventHandler ad;
        
        private JWSS_GetEventSinkAssemblyCompletedEventHandler ae;
        
        private JWSS_CreateDocLibCompletedEventHandler af;
        
        private JWSS_GetConfigDataBaseCompletedEventHandler ag;
        
        private JWSS_SetEventSinkForDocLibCompletedEventHandler ah;
        
        private JWSS_SetSiteAttributesCompletedEventHandler ai;
        
        private JWSS_SendRequestCompletedEventHandler aj;
        
        private JWSS_CreateWebPartPageCompletedEventHandler ak;
        
        private JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedEventHandler al;
        
        private JWSS_WriteContentDatabasesToXMLCompletedEventHandler am;
        
        private JWSS_GetDocLibMetadataXMLStringCompletedEventHandler an;
        
        private JWSS_QueryUsingSQLCompletedEventHandler ao;
        
        private JWSS_GetRevisionAccessCompletedEventHandler ap;
        
        private JWSS_GetSPSDBUserInfoCompletedEventHandler aq;
        
        private JWSS_GetMappedColNameForStdSPPropertyCompletedEventHandler ar;
        
        private JWSS_GetPropertiesInformationForDocLibsCompletedEventHandler at;
        
        private JWSS_GetDocumentLibrariesFromTheURLsCompletedEventHandler au;
        
        private JWSS_MoveFilesOrFoldersToRecycleBinCompletedEventHandler av;
        
        private JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedEventHandler aw;
        
        private JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedEventHandler ax;
        
        private JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventHandler ay;
        
        private JWSS_RestoreAllFilesFromRecycleBinCompletedEventHandler az;
        
        private JWSS_RemoveAllFilesFromRecycleBinCompletedEventHandler ba;
        
        private JWSS_IsVersioningEnabledForTheInputDocLibCompletedEventHandler bb;
        
        private JWSS_ISDocumentParserEnabledCompletedEventHandler bc;
        
        private JWSS_GetAllSitesandDocumentLibrariesCompletedEventHandler bd;
        
        private JWSS_AddFileTypesToServerCompletedEventHandler be;
        
        private JWSS_AddMeataDataPropertiesToServerCompletedEventHandler bf;
        
        private JWSS_QueryUsingFulltextSQLCompletedEventHandler bg;
        
        private JWSS_CheckCrawledPropCompletedEventHandler bh;
        
        private JWSS_StartFullCrawlCompletedEventHandler bi;
        
        private JWSS_IsCrawlCompletedCompletedEventHandler bj;
        
        private JWSS_RestartSearchServiceAndProcessFullCrawlCompletedEventHandler bk;
        
        private JWSS_GetScopesForSearchAppCompletedEventHandler bl;
        
        private JWSS_GetSearchServiceApplicationNamesCompletedEventHandler bm;
        
        private JWSS_GetScopesXMLFromServerCompletedEventHandler bn;
    }
}
