// Part of the stand-in server (see Program.cs): the web methods of InsightWS.asmx, with the
// signatures of the client's proxy so that names and types meet the wire. Each answer is computed
// from the content folder; a failure is a failing HRESULT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace InsightServer
{
    public partial class InsightService
    {
        public const int S_OK = 0;
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int E_FILE_NOT_FOUND = unchecked((int)0x80070002);
        public const int E_PATH_NOT_FOUND = unchecked((int)0x80070003);
        public const int E_FILE_EXISTS = unchecked((int)0x80070050);
        public const int E_NOT_LOCKED = unchecked((int)0x8007009E);
        public const int E_SHARING_VIOLATION = unchecked((int)0x80070020);
        public const int E_FAIL = unchecked((int)0x80004005);

        readonly Content content;

        public InsightService(Content content)
        {
            this.content = content;
        }

        public int JWSS_Checkout(string sFilePath)
        {
            string file = content.PathOf(sFilePath);
            if (!File.Exists(file))
            {
                return E_FILE_NOT_FOUND;
            }
            content.SetProp(file, "CheckedOut", "1");
            return S_OK;
        }

        public int JWSS_UndoCheckout(string sFilePath)
        {
            return Checkin(sFilePath, null);
        }

        public int JWSS_Checkin(string sFilePath, string sComment)
        {
            return Checkin(sFilePath, sComment ?? "");
        }

        // Ends a check-out; a check-in (comment not null) adds a version.
        int Checkin(string url, string comment)
        {
            string file = content.PathOf(url);
            if (!File.Exists(file))
            {
                return E_FILE_NOT_FOUND;
            }
            Dictionary<string, string> props = content.Props(file);
            if (!props.Remove("CheckedOut"))
            {
                return E_NOT_LOCKED;
            }
            if (comment != null)
            {
                string version;
                props["Version"] = (int.Parse(props.TryGetValue("Version", out version) ? version : "0") + 1).ToString();
                props["CheckinComment"] = comment;
            }
            content.SaveProps(file, props);
            return S_OK;
        }

        public int JWSS_MoveFileWithinSite(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions)
        {
            if (content.SiteOf(content.PathOf(sFilePath)) != content.SiteOf(content.PathOf(sDestPath)))
            {
                return E_INVALIDARG;
            }
            return Move(sFilePath, sDestPath, bDeleteSrc, sNewSEStatus, sStatusUser);
        }

        public int JWSS_MoveFileAcrossSites(string sFilePath, string sDestPath, bool bDeleteSrc, string[] aSrcDocIDs, string[] aDestDocIDs, string sNewSEStatus, string sStatusUser, bool bInheritPermissions)
        {
            return Move(sFilePath, sDestPath, bDeleteSrc, sNewSEStatus, sStatusUser);
        }

        // Moves (or copies, when the source stays) a file; a status given is set on the destination.
        int Move(string sourceUrl, string destUrl, bool deleteSource, string status, string statusUser)
        {
            string source = content.PathOf(sourceUrl);
            string dest = content.PathOf(destUrl);
            if (!File.Exists(source))
            {
                return E_FILE_NOT_FOUND;
            }
            if (!Directory.Exists(Path.GetDirectoryName(dest)))
            {
                return E_PATH_NOT_FOUND;
            }
            if (File.Exists(dest) || Directory.Exists(dest))
            {
                return E_FILE_EXISTS;
            }
            content.Transfer(source, dest, deleteSource);
            if (!string.IsNullOrEmpty(status))
            {
                SetStatus(dest, status, statusUser);
            }
            return S_OK;
        }

        void SetStatus(string file, string status, string statusUser)
        {
            Dictionary<string, string> props = content.Props(file);
            props["SEStatus"] = status;
            props["StatusUser"] = statusUser ?? "";
            content.SaveProps(file, props);
        }

        public int JWSS_CreateEmptyFile(string sFilePath, bool bOverWrite)
        {
            string file = content.PathOf(sFilePath);
            if (!Directory.Exists(Path.GetDirectoryName(file)))
            {
                return E_PATH_NOT_FOUND;
            }
            if (Directory.Exists(file) || (File.Exists(file) && !bOverWrite))
            {
                return E_FILE_EXISTS;
            }
            File.WriteAllBytes(file, new byte[0]);
            return S_OK;
        }

        // Creates each missing folder along the URL and answers the folder's URL.
        public int JWSS_CreateFoldersInThisURL(ref string str_FolderUrl)
        {
            string folder = content.PathOf(str_FolderUrl);
            if (File.Exists(folder))
            {
                return E_FILE_EXISTS;
            }
            Directory.CreateDirectory(folder);
            str_FolderUrl = content.UrlOf(str_FolderUrl, folder);
            return S_OK;
        }
    }
}
