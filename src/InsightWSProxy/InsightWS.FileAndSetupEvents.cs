using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace WebServiceClient.InsightWSProxy {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here forwards add and remove straight to its matching Handlers delegate
        /// field. Code that raises the event must invoke that field, since the event keeps no
        /// subscriber list of its own.
        /// </summary>
        public event JWSS_GetPropertiesInformationCompletedEventHandler JWSS_GetPropertiesInformationCompleted {
            // Adding the same handler twice puts it in the invocation list twice, so it runs twice
            // for each completion. Adding null leaves the list as it was.
            add { JWSS_GetPropertiesInformationCompletedHandlers += value; }
            // Remove takes out only the last matching occurrence of a handler. Removing one that
            // was never added leaves the list unchanged and throws nothing. Once the last handler
            // is removed the field becomes null, so whatever raises the event has to check for
            // null before invoking it.
            remove { JWSS_GetPropertiesInformationCompletedHandlers -= value; }
        }
        
        public event JWSS_CreateEmptyFileCompletedEventHandler JWSS_CreateEmptyFileCompleted {
            add { JWSS_CreateEmptyFileCompletedHandlers += value; }
            remove { JWSS_CreateEmptyFileCompletedHandlers -= value; }
        }
        
        public event JWSS_CreateFoldersInThisURLCompletedEventHandler JWSS_CreateFoldersInThisURLCompleted {
            add { JWSS_CreateFoldersInThisURLCompletedHandlers += value; }
            remove { JWSS_CreateFoldersInThisURLCompletedHandlers -= value; }
        }
        
        public event JWSS_DeleteFilesOrFoldersCompletedEventHandler JWSS_DeleteFilesOrFoldersCompleted {
            add { JWSS_DeleteFilesOrFoldersCompletedHandlers += value; }
            remove { JWSS_DeleteFilesOrFoldersCompletedHandlers -= value; }
        }
        
        public event JWSS_DeleteFilesOrFoldersFromThisFolderCompletedEventHandler JWSS_DeleteFilesOrFoldersFromThisFolderCompleted {
            add { JWSS_DeleteFilesOrFoldersFromThisFolderCompletedHandlers += value; }
            remove { JWSS_DeleteFilesOrFoldersFromThisFolderCompletedHandlers -= value; }
        }
        
        public event JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedEventHandler JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompleted {
            add { JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedHandlers += value; }
            remove { JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedHandlers -= value; }
        }
        
        public event JWSS_GetUserRoleCompletedEventHandler JWSS_GetUserRoleCompleted {
            add { JWSS_GetUserRoleCompletedHandlers += value; }
            remove { JWSS_GetUserRoleCompletedHandlers -= value; }
        }
        
        public event JWSS_GetWebServiceVersionCompletedEventHandler JWSS_GetWebServiceVersionCompleted {
            add { JWSS_GetWebServiceVersionCompletedHandlers += value; }
            remove { JWSS_GetWebServiceVersionCompletedHandlers -= value; }
        }
        
        public event JWSS_SearchServerForTextCompletedEventHandler JWSS_SearchServerForTextCompleted {
            add { JWSS_SearchServerForTextCompletedHandlers += value; }
            remove { JWSS_SearchServerForTextCompletedHandlers -= value; }
        }
        
        public event JWSS_GetPropertyValuesForDocCompletedEventHandler JWSS_GetPropertyValuesForDocCompleted {
            add { JWSS_GetPropertyValuesForDocCompletedHandlers += value; }
            remove { JWSS_GetPropertyValuesForDocCompletedHandlers -= value; }
        }
        
        public event JWSS_GetUserRightsCompletedEventHandler JWSS_GetUserRightsCompleted {
            add { JWSS_GetUserRightsCompletedHandlers += value; }
            remove { JWSS_GetUserRightsCompletedHandlers -= value; }
        }
        
        public event JWSS_CreateSiteCompletedEventHandler JWSS_CreateSiteCompleted {
            add { JWSS_CreateSiteCompletedHandlers += value; }
            remove { JWSS_CreateSiteCompletedHandlers -= value; }
        }
        
        public event JWSS_GetEventSinkAssemblyCompletedEventHandler JWSS_GetEventSinkAssemblyCompleted {
            add { JWSS_GetEventSinkAssemblyCompletedHandlers += value; }
            remove { JWSS_GetEventSinkAssemblyCompletedHandlers -= value; }
        }
        
        public event JWSS_CreateDocLibCompletedEventHandler JWSS_CreateDocLibCompleted {
            add { JWSS_CreateDocLibCompletedHandlers += value; }
            remove { JWSS_CreateDocLibCompletedHandlers -= value; }
        }
        
        public event JWSS_GetConfigDataBaseCompletedEventHandler JWSS_GetConfigDataBaseCompleted {
            add { JWSS_GetConfigDataBaseCompletedHandlers += value; }
            remove { JWSS_GetConfigDataBaseCompletedHandlers -= value; }
        }
        
        public event JWSS_SetEventSinkForDocLibCompletedEventHandler JWSS_SetEventSinkForDocLibCompleted {
            add { JWSS_SetEventSinkForDocLibCompletedHandlers += value; }
            remove { JWSS_SetEventSinkForDocLibCompletedHandlers -= value; }
        }
        
        public event JWSS_SetSiteAttributesCompletedEventHandler JWSS_SetSiteAttributesCompleted {
            add { JWSS_SetSiteAttributesCompletedHandlers += value; }
            remove { JWSS_SetSiteAttributesCompletedHandlers -= value; }
        }
        
        public event JWSS_SendRequestCompletedEventHandler JWSS_SendRequestCompleted {
            add { JWSS_SendRequestCompletedHandlers += value; }
            remove { JWSS_SendRequestCompletedHandlers -= value; }
        }
        
        public event JWSS_CreateWebPartPageCompletedEventHandler JWSS_CreateWebPartPageCompleted {
            add { JWSS_CreateWebPartPageCompletedHandlers += value; }
            remove { JWSS_CreateWebPartPageCompletedHandlers -= value; }
        }
        
        public event JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedEventHandler JWSS_GetDocumentLibrariesFromTheSiteUrlCompleted {
            add { JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedHandlers += value; }
            remove { JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedHandlers -= value; }
        }
        
        public event JWSS_WriteContentDatabasesToXMLCompletedEventHandler JWSS_WriteContentDatabasesToXMLCompleted {
            add { JWSS_WriteContentDatabasesToXMLCompletedHandlers += value; }
            remove { JWSS_WriteContentDatabasesToXMLCompletedHandlers -= value; }
        }
        
        public event JWSS_GetDocLibMetadataXMLStringCompletedEventHandler JWSS_GetDocLibMetadataXMLStringCompleted {
            add { JWSS_GetDocLibMetadataXMLStringCompletedHandlers += value; }
            remove { JWSS_GetDocLibMetadataXMLStringCompletedHandlers -= value; }
        }
        
        /// <summary>
        /// This follows the same forwarding pattern as the events above. Any event added to this
        /// class needs its own Handlers field, or its add and remove accessors will not compile.
        /// </summary>
        public event JWSS_QueryUsingSQLCompletedEventHandler JWSS_QueryUsingSQLCompleted {
            add { JWSS_QueryUsingSQLCompletedHandlers += value; }
            remove { JWSS_QueryUsingSQLCompletedHandlers -= value; }
        }
    }
}
