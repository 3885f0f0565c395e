/*
 * Turns on SQL Server full-text search over a content database's ALLDOCS, ALLLISTS, ALLUSERDATA,
 * USERINFO and ALLDOCSTREAMS tables, and returns 0 on success or a nonzero code.
 * JEnableFullTextIndexForWSS3 opens one integrated-security connection and first clears any
 * earlier full-text setup. It then enables full text on the database, creates a catalog, and gives
 * each table an identity key column with a unique index. Next it registers tables and columns in
 * the catalog, then activates change tracking and starts a full crawl. Two commands share the
 * connection: cmdSql runs ad hoc SQL and the script files, and cmdSql1 runs the sp_fulltext_*
 * system procedures. A server-type argument picks which column-copy query and which script files
 * run between adding the columns and building the indexes.
 */
using System;


using System.Security.Principal;


using System.Web.Services;

using System.Security.AccessControl;
using System.Data;

using System.Xml.Schema;

using System.Data.SqlClient;


using System.Data.Common;


using Microsoft.VisualBasic;

using System.IO;
using System.Net.NetworkInformation;

using System.Security.Cryptography.X509Certificates;

using WebServiceClient;
using InsightUtils;

namespace WebServiceClient
{
	#region "Class : WebServiceClientClass"
	
	public partial class WebServiceClientClass : IWebServiceClient
    {

        #region public int JEnableFullTextIndexForWSS3

        /// <summary>
        /// Returns 0 when every step completes. A nonzero value comes from one of two places. If a
        /// script step fails, str_errorMsg stays empty. If an exception is caught, the value comes
        /// from JGetHRForException and str_errorMsg holds the exception message. dwServerType is
        /// compared only with SERVERTYPE_SHAREPOINT2010, and any other value takes the else branch.
        /// </summary>
        public int JEnableFullTextIndexForWSS3(String strServerName, String strDBName, out String str_errorMsg, int dwServerType)
        {
            HRUtils objHRUtilities;
            // Stays 0 unless a script step or a caught exception sets it; it is the method's only
            // result besides str_errorMsg.
            int iRetVal = 0;

            String strUserLogOnName = JGetUserLogOnName();
            // Passed unchanged to JGetHRForException in both catch blocks; nothing in this method
            // assigns it again.
            String strExceptionClass = "";

            objHRUtilities = new HRUtils();

            // Paired with JRFMS_EndClientLog at FinishUp. That call runs after the try statement
            // completes, whether it ran to the end, left through a goto, or had its exception
            // caught.
            NativeMethods.JRFMS_StartClientLog("JEnableFullTextIndexForWSS3", strUserLogOnName);

            // An out parameter must be assigned before the method returns. Setting it first means
            // every path that misses the catch blocks returns an empty message.
            str_errorMsg = "";

            // Created before the try so the finally block can dispose all three objects even when
            // Open throws.
            SqlConnection objConnection = new SqlConnection();
            SqlCommand cmdSql = new SqlCommand();
            SqlCommand cmdSql1 = new SqlCommand();


            try
            {
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Opening SQL Connection.");
                // Integrated security means the login is the Windows identity the process runs
                // under, so that account needs rights to alter tables and manage full text in
                // strDBName. For example, server SQL01 and database ContentDb give Initial
                // Catalog=ContentDb;Data Source=SQL01.
                objConnection.ConnectionString = "Initial Catalog=" + strDBName + ";Data Source=" + strServerName + "; integrated security=SSPI";    // Added for Local SQL.
                objConnection.Open();

                // cmdSql carries the ALTER, CREATE and UPDATE text and is handed to the script
                // steps, while cmdSql1 carries the stored procedure calls. Both use the one open
                // connection, and each call finishes before the next starts.
                cmdSql.Connection = objConnection;
                cmdSql1.Connection = objConnection;

                // CommandTimeout is in seconds, so 500000 allows about 5.8 days (500000 / 86400)
                // per statement. Adding an IDENTITY column and building the unique indexes touch
                // every row and can run long on large tables.
                cmdSql.CommandTimeout = 500000;
                cmdSql1.CommandTimeout = 500000;

                // Attempting to drop the fulltext index and column
                DropFullTextIndexCatalogAndColumn(ref cmdSql, strDBName);

                // Enable fulltext for the database
                cmdSql1.Parameters.Clear();
                cmdSql1.CommandText = "SP_FULLTEXT_DATABASE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Add(new SqlParameter("@action", "enable"));

                InsightExecuteNonQuery(ref cmdSql1, 0);

                // Create the catalog

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating catalog");
                String strFullTextIndexCatalogName;

                // The catalog name is the database name with an IX_ prefix; for example, ContentDb
                // gives IX_ContentDb. Every SP_FULLTEXT_TABLE create call below places its table
                // in this catalog, so the catalog must exist before them.
                strFullTextIndexCatalogName = "IX_" + strDBName;

                // cmdSql1 is reused for every procedure call. Its parameters must be cleared
                // before each reuse, or the previous call's parameters would still be sent with
                // the new ones.
                cmdSql1.Parameters.Clear();
                cmdSql1.CommandText = "SP_FULLTEXT_CATALOG";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                InsightExecuteNonQuery(ref cmdSql1, 7642);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Add Unique column to all tables");
                // The type and parameters are set explicitly here rather than relying on whatever
                // state cmdSql has after being passed by ref to the drop step.
                cmdSql.CommandType = CommandType.Text;
                cmdSql.Parameters.Clear();

                // Adding a NOT NULL IDENTITY(1,1) column numbers the existing rows 1, 2, 3 and so
                // on. This gives each table a single-column integer key. The unique indexes built
                // later on this column are what SP_FULLTEXT_TABLE receives as @keyname, so all
                // five tables need this column before the index step.
                cmdSql.CommandText = "ALTER TABLE ALLDOCS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT NOT NULL IDENTITY (1,1)";
                InsightExecuteNonQuery(ref cmdSql, 2705);

                cmdSql.CommandText = "ALTER TABLE ALLLISTS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT NOT NULL IDENTITY (1,1)";
                InsightExecuteNonQuery(ref cmdSql, 2705);

                cmdSql.CommandText = "ALTER TABLE ALLUSERDATA ADD INSIGHT_FULLTEXTUNIQUENUMBER INT NOT NULL IDENTITY (1,1)";
                InsightExecuteNonQuery(ref cmdSql, 2705);

                cmdSql.CommandText = "ALTER TABLE USERINFO ADD INSIGHT_FULLTEXTUNIQUENUMBER INT NOT NULL IDENTITY (1,1)";
                InsightExecuteNonQuery(ref cmdSql, 2705);

                cmdSql.CommandText = "ALTER TABLE ALLDOCSTREAMS ADD INSIGHT_FULLTEXTUNIQUENUMBER INT NOT NULL IDENTITY (1,1)";
                InsightExecuteNonQuery(ref cmdSql, 2705);


                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Add Extension column to AllDocStreams");

                // The Extension column is filled from ALLDOCS just below. It is later named as
                // @type_colname when CONTENT is added to the full-text index, so it must exist and
                // be populated before that call.
                cmdSql.CommandText = "ALTER TABLE ALLDOCSTREAMS ADD Extension NVARCHAR(128)";
                InsightExecuteNonQuery(ref cmdSql, 2705);

                // The branches differ only in the column-copy join and the set of script files.
                // Both then fall through to the same index and full-text steps, unless a script
                // step returns nonzero.
                if (dwServerType == SERVERTYPE_SHAREPOINT2010)
                {
                    cmdSql.CommandType = CommandType.Text;
                    // Copies each document's extension onto its stream rows, matching rows on
                    // SITEID and ID only.
                    cmdSql.CommandText = "UPDATE ALLDOCSTREAMS SET ALLDOCSTREAMS.EXTENSION = ALLDOCS.EXTENSION FROM ALLDOCSTREAMS INNER JOIN ALLDOCS ON ALLDOCSTREAMS.SITEID = ALLDOCS.SITEID AND ALLDOCSTREAMS.ID = ALLDOCS.ID";
                    
                    InsightExecuteNonQuery(ref cmdSql, 0);

                    // Execute Create_InsightExtension_Table.sql
                    iRetVal = ExecuteScriptFilesForSharepoint("Create_InsightExtension_Table.sql", cmdSql, 2714);

                    // A nonzero result skips every remaining step. A goto out of a try block still
                    // runs the finally block, so the commands and connection are disposed before
                    // FinishUp. On this path str_errorMsg is returned empty, so callers must check
                    // the return value rather than the message.
                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                    // Execute Modify_AddDocumentProc.sql
                    iRetVal = ExecuteScriptFilesForSharepoint("Modify_AddDocumentProc.sql", cmdSql, 0);

                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                    // Execute Modify_GetLinkInfoSingleDocProc.sql
                    iRetVal = ExecuteScriptFilesForSharepoint("Modify_GetLinkInfoSingleDocProc.sql", cmdSql, 0);

                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                    // Execute Modify_StoredProc_CloneDoc.sql
                    iRetVal = ExecuteScriptFilesForSharepoint("Modify_StoredProc_CloneDoc.sql", cmdSql, 0);

                    // Script steps run in a fixed order and stop at the first nonzero result, so a
                    // later script never runs after an earlier one has failed.
                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                }
                else
                {
                    cmdSql.CommandType = CommandType.Text;
                    // This branch matches stream rows to documents on [LEVEL] as well as SITEID
                    // and ID.
                    cmdSql.CommandText = "UPDATE ALLDOCSTREAMS SET ALLDOCSTREAMS.EXTENSION = ALLDOCS.EXTENSION FROM ALLDOCSTREAMS INNER JOIN ALLDOCS ON ALLDOCSTREAMS.SITEID = ALLDOCS.SITEID AND ALLDOCSTREAMS.[LEVEL] = ALLDOCS.[LEVEL] AND ALLDOCSTREAMS.ID = ALLDOCS.ID";

                    InsightExecuteNonQuery(ref cmdSql, 0);

                    NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Modifying Stored Procedure");

                    // Execute Modify_StoredProc_Adddocument.sql
                    iRetVal = ExecuteScriptFilesForSharepoint("Modify_StoredProc_Adddocument.sql", cmdSql, 0);

                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                    // The clone script runs in both branches, and in each it is the last script
                    // step.
                    iRetVal = ExecuteScriptFilesForSharepoint("Modify_StoredProc_CloneDoc.sql", cmdSql, 0);

                    if (iRetVal != 0)
                    {
                        goto FinishUp;
                    }

                }

                // Create Unique index for all tables:
                cmdSql.CommandType = CommandType.Text;
                // From here on both branches run the same steps. Each index below is built on
                // INSIGHT_FULLTEXTUNIQUENUMBER, so the ALTER TABLE statements above must have
                // added that column to every table.
                cmdSql.Parameters.Clear();

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating Unique index for - ALLDOCS");
                // UNIQUE is required because a full-text key index must be unique, single-column
                // and non-nullable. The NOT NULL identity column meets all three conditions.
                cmdSql.CommandText = "CREATE UNIQUE NONCLUSTERED INDEX IX_ALLDOCS ON ALLDOCS (INSIGHT_FULLTEXTUNIQUENUMBER)";
                InsightExecuteNonQuery(ref cmdSql, 1913);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating Unique index for - ALLDOCSTREAMS");
                cmdSql.CommandText = "CREATE UNIQUE NONCLUSTERED INDEX IX_ALLDOCSTREAMS ON ALLDOCSTREAMS (INSIGHT_FULLTEXTUNIQUENUMBER)";
                InsightExecuteNonQuery(ref cmdSql, 1913);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating Unique index for - ALLLISTS");
                cmdSql.CommandText = "CREATE UNIQUE NONCLUSTERED INDEX IX_ALLLISTS ON ALLLISTS (INSIGHT_FULLTEXTUNIQUENUMBER)";
                InsightExecuteNonQuery(ref cmdSql, 1913);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating Unique index for - ALLUSERDATA");
                cmdSql.CommandText = "CREATE UNIQUE NONCLUSTERED INDEX IX_ALLUSERDATA ON ALLUSERDATA (INSIGHT_FULLTEXTUNIQUENUMBER)";
                InsightExecuteNonQuery(ref cmdSql, 1913);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Creating Unique index for - USERINFO");
                cmdSql.CommandText = "CREATE UNIQUE NONCLUSTERED INDEX IX_USERINFO ON USERINFO (INSIGHT_FULLTEXTUNIQUENUMBER)";
                InsightExecuteNonQuery(ref cmdSql, 1913);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Enable Full text index for - AllDocs ");

                // Registers AllDocs in the catalog with IX_ALLDOCS as its key. A table must be
                // registered this way before SP_FULLTEXT_COLUMN can add its columns, so each
                // table's create call precedes its column calls.
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocs"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@keyname", "IX_ALLDOCS"));
                InsightExecuteNonQuery(ref cmdSql1, 7652);

                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocs"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "LEAFNAME"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Enable Full text index for - AllLists ");

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@keyname", "IX_ALLLISTS"));
                InsightExecuteNonQuery(ref cmdSql1, 7652);

                // AllLists gets two indexed columns, TP_TITLE and TP_DESCRIPTION, each added by
                // its own call with freshly cleared parameters.
                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "TP_TITLE"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "TP_DESCRIPTION"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Enable Full text index for - AllUserdata ");

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@keyname", "IX_ALLUSERDATA"));
                InsightExecuteNonQuery(ref cmdSql1, 7652);


                String strColumnString;

                // AllUserData's indexed columns are named by a type prefix followed by a counter.
                // For example, prefix nvarchar with dwLoop 7 gives nvarchar7.
                strColumnString = "nvarchar";
                // Adds nvarchar1 through nvarchar64, one procedure call per column. The bounds are
                // inclusive, so 64 calls are made.
                for (int dwLoop = 1; dwLoop <= 64; dwLoop++)
                {
                    String sColumnName;
                    sColumnName = strColumnString + dwLoop.ToString();

                    cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                    cmdSql1.CommandType = CommandType.StoredProcedure;
                    cmdSql1.Parameters.Clear();
                    cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                    cmdSql1.Parameters.Add(new SqlParameter("@colname", sColumnName));
                    cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                    InsightExecuteNonQuery(ref cmdSql1, 0);
                }

                strColumnString = "ntext";
                // Then adds ntext1 through ntext32, so the two loops register 96 AllUserData
                // columns in total (64 + 32).
                for (int dwLoop = 1; dwLoop <= 32; dwLoop++)
                {

                    String sColumnName;
                    sColumnName = strColumnString + dwLoop.ToString();

                    cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                    cmdSql1.CommandType = CommandType.StoredProcedure;
                    cmdSql1.Parameters.Clear();
                    cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                    cmdSql1.Parameters.Add(new SqlParameter("@colname", sColumnName));
                    cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                    InsightExecuteNonQuery(ref cmdSql1, 0);
                }


                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Enable Full text index for - UserInfo ");

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@keyname", "IX_USERINFO"));
                InsightExecuteNonQuery(ref cmdSql1, 7652);


                // UserInfo gets three indexed columns: TP_LOGIN, TP_EMAIL and TP_TITLE.
                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "TP_LOGIN"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "TP_EMAIL"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "TP_TITLE"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Enable Full text index for - AllDocStreams ");

                // AllDocStreams is registered last, by which point both its key index
                // IX_ALLDOCSTREAMS and the filled Extension column already exist.
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocStreams"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "Create"));
                cmdSql1.Parameters.Add(new SqlParameter("@ftcat", strFullTextIndexCatalogName));
                cmdSql1.Parameters.Add(new SqlParameter("@keyname", "IX_ALLDOCSTREAMS"));
                InsightExecuteNonQuery(ref cmdSql1, 7652);

                cmdSql1.CommandText = "SP_FULLTEXT_COLUMN ";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocStreams"));
                cmdSql1.Parameters.Add(new SqlParameter("@colname", "CONTENT"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "ADD"));
                // @type_colname names the column that holds each row's document type. Full text
                // uses it to decide how to parse the CONTENT value in that row, which is why
                // Extension was copied from ALLDOCS earlier.
                cmdSql1.Parameters.Add(new SqlParameter("@type_colname", "Extension"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                // Start Full Text Indexing for each one of the indexes.
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                // Each of the five tables gets three calls in this order: activate, then
                // start_change_tracking, then start_background_updateindex. Change tracking and
                // background updates act on an activated table, so the order within each table
                // matters.
                cmdSql1.Parameters.Add(new SqlParameter("@action", "activate"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_change_tracking"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllUserData"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_background_updateindex"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                // AllDocs, AllDocStreams, UserInfo and AllLists repeat the same three-call
                // sequence used for AllUserData.
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocs"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "activate"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocs"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_change_tracking"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocs"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_background_updateindex"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocStreams"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "activate"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocStreams"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_change_tracking"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllDocStreams"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_background_updateindex"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "activate"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_change_tracking"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "UserInfo"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_background_updateindex"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "activate"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_change_tracking"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "AllLists"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "start_background_updateindex"));
                InsightExecuteNonQuery(ref cmdSql1, 0);



                // Starting a full crawl for each one of the fulltext indexes

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Starting full crawl for - ALLDOCS ");
                // START_FULL begins populating an index from all existing rows. Population runs in
                // the background on the server, so the method can return while crawls are still in
                // progress.
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "ALLDOCS"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "START_FULL"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Starting full crawl for - ALLDOCSTREAMS ");
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "ALLDOCSTREAMS"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "START_FULL"));
                InsightExecuteNonQuery(ref cmdSql1, 0);


                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Starting full crawl for - ALLLISTS ");
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "ALLLISTS"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "START_FULL"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Starting full crawl for - ALLUSERDATA ");
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "ALLUSERDATA"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "START_FULL"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s", "Starting full crawl for - USERINFO ");
                cmdSql1.CommandText = "SP_FULLTEXT_TABLE";
                cmdSql1.CommandType = CommandType.StoredProcedure;
                cmdSql1.Parameters.Clear();
                cmdSql1.Parameters.Add(new SqlParameter("@tabname", "USERINFO"));
                cmdSql1.Parameters.Add(new SqlParameter("@action", "START_FULL"));
                InsightExecuteNonQuery(ref cmdSql1, 0);

            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                // SqlException is caught before the general Exception because it derives from it;
                // C# rejects a more specific catch placed after a more general one. No step runs
                // after a failure. Changes already made stay in place, because the steps are not
                // wrapped in a transaction.
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "SqlException occurred -", sqlex.Message);
                iRetVal = objHRUtilities.JGetHRForException(sqlex, strExceptionClass, false, null, "InsightManageLists");
                str_errorMsg = sqlex.Message;
            } /* end catch SqlException */
            catch (Exception SystemError)
            {
                // Catches every other exception, so nothing thrown inside the try reaches the
                // caller. The failure is reported only through the return value and str_errorMsg.
                NativeMethods.JRFMS_WriteClientLog(strUserLogOnName, "%s%s", "Unknown Exception occurred - ", SystemError.Message);
                iRetVal = objHRUtilities.JGetHRForException(SystemError, strExceptionClass, false, null, "InsightManageLists");
                str_errorMsg = SystemError.Message;
            } /* end catch Exception */
            finally
            {
                // This block runs on every exit from the try, including the goto jumps to
                // FinishUp, so both commands are always released.
                if (cmdSql != null)
                    cmdSql.Dispose();

                if (cmdSql1 != null)
                    cmdSql1.Dispose();

                if (objConnection != null)
                {
                    objConnection.Dispose();
                    objConnection.Close();

                }


            } /* end finally */


            // Reached after the finally block on every path that enters the try. The log opened at
            // the start is closed here before iRetVal is returned.
            FinishUp:
            NativeMethods.JRFMS_EndClientLog("JEnableFullTextIndexForWSS3", strUserLogOnName);

            return iRetVal;

        }
        #endregion public int JEnableFullTextIndexForWSS3

    }

    #endregion
}
