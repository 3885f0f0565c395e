using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace WebServiceClient.InsightWSProxy {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event JWSS_GetPropertiesInformationCompletedEventHandler JWSS_GetPropertiesInformationCompleted {
            add { s += value; }
            remove { s -= value; }
        }
        
        public event JWSS_CreateEmptyFileCompletedEventHandler JWSS_CreateEmptyFileCompleted {
            add { t += value; }
            remove { t -= value; }
        }
        
        public event JWSS_CreateFoldersInThisURLCompletedEventHandler JWSS_CreateFoldersInThisURLCompleted {
            add { u += value; }
            remove { u -= value; }
        }
        
        public event JWSS_DeleteFilesOrFoldersCompletedEventHandler JWSS_DeleteFilesOrFoldersCompleted {
            add { v += value; }
            remove { v -= value; }
        }
        
        public event JWSS_DeleteFilesOrFoldersFromThisFolderCompletedEventHandler JWSS_DeleteFilesOrFoldersFromThisFolderCompleted {
            add { w += value; }
            remove { w -= value; }
        }
        
        public event JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompletedEventHandler JWSS_GetUniqueFoldersAndCorrespondingFilesOrFoldersListCompleted {
            add { x += value; }
            remove { x -= value; }
        }
        
        public event JWSS_GetUserRoleCompletedEventHandler JWSS_GetUserRoleCompleted {
            add { y += value; }
            remove { y -= value; }
        }
        
        public event JWSS_GetWebServiceVersionCompletedEventHandler JWSS_GetWebServiceVersionCompleted {
            add { z += value; }
            remove { z -= value; }
        }
        
        public event JWSS_SearchServerForTextCompletedEventHandler JWSS_SearchServerForTextCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }
        
        public event JWSS_GetPropertyValuesForDocCompletedEventHandler JWSS_GetPropertyValuesForDocCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }
        
        public event JWSS_GetUserRightsCompletedEventHandler JWSS_GetUserRightsCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }
        
        public event JWSS_CreateSiteCompletedEventHandler JWSS_CreateSiteCompleted {
            add { ad += value; }
            remove { ad -= value; }
        }
        
        public event JWSS_GetEventSinkAssemblyCompletedEventHandler JWSS_GetEventSinkAssemblyCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        
        public event JWSS_CreateDocLibCompletedEventHandler JWSS_CreateDocLibCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        
        public event JWSS_GetConfigDataBaseCompletedEventHandler JWSS_GetConfigDataBaseCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        public event JWSS_SetEventSinkForDocLibCompletedEventHandler JWSS_SetEventSinkForDocLibCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        public event JWSS_SetSiteAttributesCompletedEventHandler JWSS_SetSiteAttributesCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        public event JWSS_SendRequestCompletedEventHandler JWSS_SendRequestCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        public event JWSS_CreateWebPartPageCompletedEventHandler JWSS_CreateWebPartPageCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        public event JWSS_GetDocumentLibrariesFromTheSiteUrlCompletedEventHandler JWSS_GetDocumentLibrariesFromTheSiteUrlCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        public event JWSS_WriteContentDatabasesToXMLCompletedEventHandler JWSS_WriteContentDatabasesToXMLCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        public event JWSS_GetDocLibMetadataXMLStringCompletedEventHandler JWSS_GetDocLibMetadataXMLStringCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        public event JWSS_QueryUsingSQLCompletedEventHandler JWSS_QueryUsingSQLCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
    }
}
