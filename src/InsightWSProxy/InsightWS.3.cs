namespace WebServiceClient.InsightWSProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    public partial class InsightWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event JWSS_GetRevisionAccessCompletedEventHandler JWSS_GetRevisionAccessCompleted {
            // Each accessor pair delegates straight to a private delegate field (ap here, aq, ar
            // and so on below), so each event keeps its own separate invocation list and
            // subscribing to one never fires another.
            add { ap += value; }
            // Removing a handler that was never added leaves the field unchanged, and removing the
            // last one sets it back to null, so any raise of ap must check for null first.
            remove { ap -= value; }
        }

        /// <remarks/>
        public event JWSS_GetSPSDBUserInfoCompletedEventHandler JWSS_GetSPSDBUserInfoCompleted {
            // Adding the same handler twice puts it on the list twice, so it runs twice per
            // completion and must be removed twice.
            add { aq += value; }
            remove { aq -= value; }
        }

        /// <remarks/>
        public event JWSS_GetMappedColNameForStdSPPropertyCompletedEventHandler JWSS_GetMappedColNameForStdSPPropertyCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }

        /// <remarks/>
        public event JWSS_GetPropertiesInformationForDocLibsCompletedEventHandler JWSS_GetPropertiesInformationForDocLibsCompleted {
            // The field sequence goes straight from ar to at; the handler list for this event
            // lives in at, not as.
            add { at += value; }
            remove { at -= value; }
        }

        /// <remarks/>
        public event JWSS_GetDocumentLibrariesFromTheURLsCompletedEventHandler JWSS_GetDocumentLibrariesFromTheURLsCompleted {
            add { au += value; }
            remove { au -= value; }
        }

        /// <remarks/>
        public event JWSS_MoveFilesOrFoldersToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersToRecycleBinCompleted {
            add { av += value; }
            remove { av -= value; }
        }

        /// <remarks/>
        public event JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompletedEventHandler JWSS_MoveFilesOrFoldersFromThisFolderToRecycleBinCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }

        /// <remarks/>
        public event JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompletedEventHandler JWSS_GetSiteUrlFormInputUrlWithSharepointVersionCompleted {
            // These explicit accessors take no lock, unlike field-like events, so adding or
            // removing handlers from several threads at once can lose a subscription.
            add { ax += value; }
            remove { ax -= value; }
        }

        /// <remarks/>
        public event JWSS_UpdateNoteFieldPropertiesInTheDocLibCompletedEventHandler JWSS_UpdateNoteFieldPropertiesInTheDocLibCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }

        /// <remarks/>
        public event JWSS_RestoreAllFilesFromRecycleBinCompletedEventHandler JWSS_RestoreAllFilesFromRecycleBinCompleted {
            add { az += value; }
            remove { az -= value; }
        }

        /// <remarks/>
        public event JWSS_RemoveAllFilesFromRecycleBinCompletedEventHandler JWSS_RemoveAllFilesFromRecycleBinCompleted {
            add { ba += value; }
            remove { ba -= value; }
        }

        /// <remarks/>
        public event JWSS_IsVersioningEnabledForTheInputDocLibCompletedEventHandler JWSS_IsVersioningEnabledForTheInputDocLibCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }

        /// <remarks/>
        public event JWSS_ISDocumentParserEnabledCompletedEventHandler JWSS_ISDocumentParserEnabledCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }

        /// <remarks/>
        public event JWSS_GetAllSitesandDocumentLibrariesCompletedEventHandler JWSS_GetAllSitesandDocumentLibrariesCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }

        /// <remarks/>
        public event JWSS_AddFileTypesToServerCompletedEventHandler JWSS_AddFileTypesToServerCompleted {
            add { be += value; }
            remove { be -= value; }
        }

        /// <remarks/>
        public event JWSS_AddMeataDataPropertiesToServerCompletedEventHandler JWSS_AddMeataDataPropertiesToServerCompleted {
            add { bf += value; }
            remove { bf -= value; }
        }

        /// <remarks/>
        public event JWSS_QueryUsingFulltextSQLCompletedEventHandler JWSS_QueryUsingFulltextSQLCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }

        /// <remarks/>
        public event JWSS_CheckCrawledPropCompletedEventHandler JWSS_CheckCrawledPropCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }

        /// <remarks/>
        public event JWSS_StartFullCrawlCompletedEventHandler JWSS_StartFullCrawlCompleted {
            // Completion events for separate calls are independent, so a caller chaining
            // StartFullCrawl and then IsCrawlCompleted must subscribe to both events.
            add { bi += value; }
            remove { bi -= value; }
        }

        /// <remarks/>
        public event JWSS_IsCrawlCompletedCompletedEventHandler JWSS_IsCrawlCompletedCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }

        /// <remarks/>
        public event JWSS_RestartSearchServiceAndProcessFullCrawlCompletedEventHandler JWSS_RestartSearchServiceAndProcessFullCrawlCompleted {
            // Handlers run in the order they were added.
            add { bk += value; }
            remove { bk -= value; }
        }
    }
}
