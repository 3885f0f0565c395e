/*
 * Regenerates a fixed set of SQL Server table-valued functions in place. For each name, UpdateTVF
 * fetches the stored definition through sp_helptext, turns its CREATE FUNCTION header into ALTER
 * FUNCTION, and runs the result back through the same command. UpdateTVFs drives UpdateTVF over a
 * hard-coded list, sharing one SqlCommand whose CommandText each call overwrites, so the caller
 * must supply a command that is ready to execute. Both methods wrap their work in start and end
 * client-log calls keyed to the user log-on name, and log and swallow any exception, so callers
 * get no failure signal.
 */
using System;
using System.Data.SqlClient;
using System.Security;
using System.Security.Principal;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Xsl;
using InsightUtils;
using Microsoft.Win32;

namespace WebServiceClient {
    public partial class WebServiceClientClass : IWebServiceClient {
        internal void UpdateTVF(string Name, ref SqlCommand cmd) {
            string UserLogOnName = JGetUserLogOnName();
			try {
				NativeMethods.JRFMS_StartClientLog("UpdateTVF", UserLogOnName);
                string sqltext = "";
                // A null name becomes empty, and each single quote is doubled so the name stays
                // inside the literal; for example O'x is sent as 'O''x'.
                cmd.CommandText = "Exec sp_helptext '" + (Name ?? "").Replace("'", "''") + "'";
                // The definition text comes back through the ref string rather than as a return
                // value, which is why sqltext starts empty.
                InsightExecuteReader(ref cmd, (int)CONTEXT.CTX_IGNORE, ref sqltext);
                // When no text comes back, nothing is executed and the method just ends the log,
                // so the ALTER step is skipped for a name with no definition.
                if (sqltext != null && sqltext.Length > 0) {
                     // Running the definition unchanged would try to create an object that already
                     // exists, so the header is rewritten to ALTER. The replace is case-sensitive
                     // and affects every occurrence, so a header written in another case is left
                     // as it is.
                     sqltext = sqltext.Replace("CREATE FUNCTION", "ALTER FUNCTION");
                     cmd.CommandText = sqltext;
                     // The rewritten definition reuses the same command object, so its connection
                     // and any transaction set by the caller apply to the ALTER as well.
                     InsightExecuteNonQuery(ref cmd, (int)(EXTERROR.E_FRMS_EXEC_SQLCOMMAND));
                }
			}
			catch (Exception Ex)
			{
				// The method logs only the message and returns normally, and the finally block
				// still writes the end-of-log entry, so the caller cannot tell this call failed.
				NativeMethods.JRFMS_WriteClientLog(UserLogOnName, "%s%s", "Unknown Exception occurred - ", Ex.Message);
                return;
			}
			finally
			{
                NativeMethods.JRFMS_EndClientLog("UpdateTVF", UserLogOnName);
			}
        }

        /// <summary>
        /// Each UpdateTVF call catches its own exceptions, so a failure on one function does not
        /// stop the later ones. The outer catch here only sees errors raised outside those calls,
        /// such as from the logging.
        /// </summary>
        internal void UpdateTVFs(ref SqlCommand cmd) {
            string UserLogOnName = JGetUserLogOnName();
			try {
				NativeMethods.JRFMS_StartClientLog("UpdateTVFs", UserLogOnName);
                // Every call replaces cmd.CommandText, so after this method returns the caller's
                // command holds the last text that was set.
                UpdateTVF("TVF_AllDocStreams_SiteDocIdInternalVersion", ref cmd);
                UpdateTVF("TVF_UserData_PId_DId_Level", ref cmd);
                UpdateTVF("TVF_Docs_Url", ref cmd);
                UpdateTVF("TVF_Lists_CI", ref cmd);
                UpdateTVF("TVF_UserData_ListItem", ref cmd);
                UpdateTVF("TVF_Docs_CI", ref cmd);
                UpdateTVF("TVF_Docs_Url_Level", ref cmd);
                UpdateTVF("TVF_Docs_Id_Level", ref cmd);
                UpdateTVF("TVF_UserInfo_SIDDel", ref cmd);
                UpdateTVF("TVF_UserInfo_SiteIsDG", ref cmd);
                UpdateTVF("TVF_Lists_NoLock_CI", ref cmd);
                UpdateTVF("TVF_UserInfo_PK", ref cmd);
                UpdateTVF("TVF_Docs_PId_DId", ref cmd);
                UpdateTVF("TVF_AllDocs_Id", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_Url", ref cmd);
                UpdateTVF("TVF_Docs_PIdDIdLevelLEQ", ref cmd);
                UpdateTVF("TVF_Lists_WebId", ref cmd);
                UpdateTVF("TVF_UserInfo_NoLock_SID", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_PId_DId", ref cmd);
                UpdateTVF("TVF_UserInfo_SID", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_Url_Level", ref cmd);
                UpdateTVF("TVF_AllDocs_NoLock_Id_Level", ref cmd);
                UpdateTVF("TVF_Lists_Id", ref cmd);
                UpdateTVF("TVF_AllLists_NoLock_CI", ref cmd);
                UpdateTVF("TVF_Lists_NoLock_WebId", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_Id_Level", ref cmd);
                UpdateTVF("TVF_AllDocs_Id_Level", ref cmd);
                UpdateTVF("TVF_UserInfo_SiteLoginDel", ref cmd);
                UpdateTVF("TVF_AllLists_NoLock_WebId", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_Id", ref cmd);
                UpdateTVF("TVF_UserInfo_NoLock_PK", ref cmd);
                UpdateTVF("TVF_UserData_PId_DId_Level_Row", ref cmd);
                UpdateTVF("TVF_Docs_Url_Level", ref cmd);
                UpdateTVF("TVF_Docs_UpdLock_Url", ref cmd);
                UpdateTVF("TVF_Docs_DirNameEqLike_NotForDelete", ref cmd);
                UpdateTVF("TVF_UserData_ListItemLevelRow", ref cmd);
                UpdateTVF("TVF_Docs_UpdLock_CI", ref cmd);
                UpdateTVF("TVF_Docs_RepeatableRead_Url", ref cmd);
                UpdateTVF("TVF_Docs_Id", ref cmd);
                UpdateTVF("TVF_Docs_XLock_Url", ref cmd);
                UpdateTVF("TVF_Lists_NoLock_Id", ref cmd);
                UpdateTVF("TVF_Docs_DirNameEqLike_Value", ref cmd);
                UpdateTVF("TVF_Lists_NoLock_Id", ref cmd);
                UpdateTVF("TVF_UserInfo_SiteMobile", ref cmd);
                UpdateTVF("TVF_UserInfo_NoLock_SiteLoginDel", ref cmd);
                UpdateTVF("TVF_Docs_PId", ref cmd);
                UpdateTVF("TVF_UserData_NoLock_ListItem", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_CI", ref cmd);
                UpdateTVF("TVF_UserInfo_SiteDelEmail", ref cmd);
                UpdateTVF("TVF_UserData_List", ref cmd);
                UpdateTVF("TVF_UserData_NoLock_PId_DId", ref cmd);
                UpdateTVF("TVF_UserInfo_UpdLock_PK", ref cmd);
                UpdateTVF("TVF_UserInfo_SiteTitle", ref cmd);
                UpdateTVF("TVF_UserInfo_UpdLock_PK", ref cmd);
                UpdateTVF("TVF_Docs_RepeatableRead_PId_DId", ref cmd);
                UpdateTVF("TVF_AllDocs_Site", ref cmd);
                UpdateTVF("TVF_Docs_RepeatableRead_PId", ref cmd);
                UpdateTVF("TVF_AllLists_WebId", ref cmd);
                UpdateTVF("TVF_Docs_RepeatableRead_DirNameLike", ref cmd);
                UpdateTVF("TVF_AllUserData_List", ref cmd);
                UpdateTVF("TVF_Docs_NoLock_DirNameEqLike_Value", ref cmd);
                UpdateTVF("TVF_Docs_XLock_DirNameEqLike_Value", ref cmd);
                UpdateTVF("TVF_UserData_ListItemLevel", ref cmd);
                UpdateTVF("TVF_AllDocs_XLock_SiteDelTransId", ref cmd);
                UpdateTVF("TVF_Docs_UpdLock_PId", ref cmd);
                UpdateTVF("TVF_Docs_DirNameLike", ref cmd);
                UpdateTVF("TVF_Docs_UpdLock_DirNameLike", ref cmd);
                UpdateTVF("TVF_UserData_PId_DId", ref cmd);
                UpdateTVF("TVF_AllDocs_CI", ref cmd);
                UpdateTVF("TVF_AllDocStreams_HoldLock_SiteDocIdInternalVersion", ref cmd);
                UpdateTVF("TVF_Lists_XLock_CI", ref cmd);
                UpdateTVF("TVF_UserDataVersioned_ListItem", ref cmd);
                UpdateTVF("TVF_AllDocStreams_SiteDocId", ref cmd);
                UpdateTVF("TVF_AllLists_CI", ref cmd);
                UpdateTVF("TVF_Docs_XLock_PId_DId", ref cmd);
                UpdateTVF("TVF_UserData_XLock_PId_DId", ref cmd);
                UpdateTVF("TVF_Docs_PIdDIdLevelLT", ref cmd);
                UpdateTVF("TVF_UserData_XLock_ListItem", ref cmd);
				UpdateTVF("TVF_UserDataVersioned_Ver_PId_DId", ref cmd);
			
			}
			catch (Exception Ex)
			{
				// Mirrors UpdateTVF: the error is logged and swallowed, and the finally block
				// still closes this method's log scope.
				NativeMethods.JRFMS_WriteClientLog(UserLogOnName, "%s%s", "Unknown Exception occurred - ", Ex.Message);
                return;
			}
			finally
			{
                NativeMethods.JRFMS_EndClientLog("UpdateTVFs", UserLogOnName);
			}

        }

		/// <summary>
		/// Static readonly fields are read at run time, not copied into callers as constants are.
		/// </summary>
		public static readonly int SERVERTYPE_SHAREPOINT2010 = 4098;

        /// <summary>Flag indicating to create full-text queries.</summary>
		public static readonly int FTS_CREATE  = 0;
        /// <summary>Flag indicating to restore full-text queries.</summary>
		public static readonly int FTS_RESTORE = 1;
		/// <summary>Flag indicating to remove full-text queries.</summary>
		public static readonly int FTS_REMOVE  = 2;
		

	}
}
