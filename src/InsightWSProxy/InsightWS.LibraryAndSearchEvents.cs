/*
 * Exposes a set of completion events on the SOAP web service client, covering library, recycle
 * bin, metadata and search crawl operations. Each event uses explicit add and remove accessors
 * that only combine handlers into, or take them out of, one backing delegate field with the same
 * name plus a Handlers suffix. Outside code can therefore only subscribe and unsubscribe. It
 * cannot invoke the list or overwrite it. The accessors hold no other state and impose no call
 * order.
 */
namespace WebServiceClient.InsightWSProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event JWSS_GetRevisionAccessCompletedEventHandler JWSS_GetRevisionAccessCompleted {
            // Each accessor pair delegates straight to its own private delegate field, so each
            // event keeps its own separate invocation list and subscribing to one never fires
            // another.
            add { JWSS_GetRevisionAccessCompletedHandlers += value; }
            // Removing a handler that was never added leaves the field unchanged, and removing the
            // last one sets it back to null, so any raise must check for null first.
            remove { JWSS_GetRevisionAccessCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetSPSDBUserInfoCompletedEventHandler JWSS_GetSPSDBUserInfoCompleted {
            // Adding the same handler twice puts two copies in the list, so that handler runs
            // twice each time the event fires.
            add { JWSS_GetSPSDBUserInfoCompletedHandlers += value; }
            // One removal takes out only the most recently added matching copy, so a handler added
            // twice still has one copy left after a single unsubscribe.
            remove { JWSS_GetSPSDBUserInfoCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetMappedColNameForStdSPPropertyCompletedEventHandler JWSS_GetMappedColNameForStdSPPropertyCompleted {
            // Subscribing null leaves the field unchanged, because combining with null returns the
            // other delegate as is.
            add { JWSS_GetMappedColNameForStdSPPropertyCompletedHandlers += value; }
            // Unsubscribing null, or a handler of the same signature that was never added, is a
            // no-op rather than an error.
            remove { JWSS_GetMappedColNameForStdSPPropertyCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetPropertiesInformationForDocLibsCompletedEventHandler JWSS_GetPropertiesInformationForDocLibsCompleted {
            // Delegates are immutable, so += builds a new combined delegate and stores it. A copy
            // of the field taken earlier keeps the old list.
            add { JWSS_GetPropertiesInformationForDocLibsCompletedHandlers += value; }
            remove { JWSS_GetPropertiesInformationForDocLibsCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetDocumentLibrariesFromTheURLsCompletedEventHandler JWSS_GetDocumentLibrariesFromTheURLsCompleted {
            // The list keeps subscription order. A handler added first sits ahead of one added
            // later.
            add { JWSS_GetDocumentLibrariesFromTheURLsCompletedHandlers += value; }
            remove { JWSS_GetDocumentLibrariesFromTheURLsCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_MoveFilesOrFoldersToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersToRecycleBinCompleted {
            // Because the accessors reach the field directly, the field and the event always show
            // the same handlers.
            add { JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers += value; }
            remove { JWSS_MoveFilesOrFoldersToRecycleBinCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompleted {
            // The handler type here is separate from the one on the event above. A method built
            // for one cannot be added to the other without a new delegate of the right type.
            add { JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedHandlers += value; }
            remove { JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedEventHandler JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompleted {
            // A lambda subscribed inline cannot be removed later with a second, identical-looking
            // lambda, since the two are distinct delegate instances. Keep a reference to
            // unsubscribe.
            add { JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedHandlers += value; }
            remove { JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventHandler JWSS_UpdateNoteFieldPropertiesInTheDocLibCompleted {
            add { JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedHandlers += value; }
            remove { JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_RestoreAllFilesFromRecycleBinCompletedEventHandler JWSS_RestoreAllFilesFromRecycleBinCompleted {
            // This event and the one below use two separate fields, so listening for a restore
            // never also delivers remove notifications.
            add { JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers += value; }
            remove { JWSS_RestoreAllFilesFromRecycleBinCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_RemoveAllFilesFromRecycleBinCompletedEventHandler JWSS_RemoveAllFilesFromRecycleBinCompleted {
            add { JWSS_RemoveAllFilesFromRecycleBinCompletedHandlers += value; }
            remove { JWSS_RemoveAllFilesFromRecycleBinCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_IsVersioningEnabledForTheInputDocLibCompletedEventHandler JWSS_IsVersioningEnabledForTheInputDocLibCompleted {
            add { JWSS_IsVersioningEnabledForTheInputDocLibCompletedHandlers += value; }
            remove { JWSS_IsVersioningEnabledForTheInputDocLibCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_ISDocumentParserEnabledCompletedEventHandler JWSS_ISDocumentParserEnabledCompleted {
            add { JWSS_ISDocumentParserEnabledCompletedHandlers += value; }
            remove { JWSS_ISDocumentParserEnabledCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_GetAllSitesandDocumentLibrariesCompletedEventHandler JWSS_GetAllSitesandDocumentLibrariesCompleted {
            // Subscribing is all these accessors do. They start no request and make no network
            // traffic.
            add { JWSS_GetAllSitesandDocumentLibrariesCompletedHandlers += value; }
            remove { JWSS_GetAllSitesandDocumentLibrariesCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_AddFileTypesToServerCompletedEventHandler JWSS_AddFileTypesToServerCompleted {
            add { JWSS_AddFileTypesToServerCompletedHandlers += value; }
            remove { JWSS_AddFileTypesToServerCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_AddMeataDataPropertiesToServerCompletedEventHandler JWSS_AddMeataDataPropertiesToServerCompleted {
            add { JWSS_AddMeataDataPropertiesToServerCompletedHandlers += value; }
            remove { JWSS_AddMeataDataPropertiesToServerCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_QueryUsingFulltextSQLCompletedEventHandler JWSS_QueryUsingFulltextSQLCompleted {
            // A subscribed handler stays reachable through this field, so its target object lives
            // as long as the client unless it is removed.
            add { JWSS_QueryUsingFulltextSQLCompletedHandlers += value; }
            remove { JWSS_QueryUsingFulltextSQLCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_CheckCrawledPropCompletedEventHandler JWSS_CheckCrawledPropCompleted {
            add { JWSS_CheckCrawledPropCompletedHandlers += value; }
            remove { JWSS_CheckCrawledPropCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_StartFullCrawlCompletedEventHandler JWSS_StartFullCrawlCompleted {
            add { JWSS_StartFullCrawlCompletedHandlers += value; }
            remove { JWSS_StartFullCrawlCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_IsCrawlCompletedCompletedEventHandler JWSS_IsCrawlCompletedCompleted {
            add { JWSS_IsCrawlCompletedCompletedHandlers += value; }
            remove { JWSS_IsCrawlCompletedCompletedHandlers -= value; }
        }

        /// <remarks/>
        public event JWSS_RestartSearchServiceAndProcessFullCrawlCompletedEventHandler JWSS_RestartSearchServiceAndProcessFullCrawlCompleted {
            // Like every event above, removing the last handler sets the field back to null
            // instead of leaving an empty list.
            add { JWSS_RestartSearchServiceAndProcessFullCrawlCompletedHandlers += value; }
            remove { JWSS_RestartSearchServiceAndProcessFullCrawlCompletedHandlers -= value; }
        }
    }
}
