namespace InsightUtils
{
    /// <summary>
    /// HRESULTs that the client returns. The failures are the standard Windows codes for each cause.
    /// </summary>
    public class InsConstants
    {
        public const int S_OK = 0;
        public const int E_FAIL = unchecked((int)0x80004005);
        public const int E_NOTIMPL = unchecked((int)0x80004001);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int E_ACCESSDENIED = unchecked((int)0x80070005);
        public const int E_FILE_NOT_FOUND = unchecked((int)0x80070002);     // HRESULT_FROM_WIN32(ERROR_FILE_NOT_FOUND)
        public const int E_PATH_NOT_FOUND = unchecked((int)0x80070003);     // HRESULT_FROM_WIN32(ERROR_PATH_NOT_FOUND)
        public const int E_FILE_TOO_LARGE = unchecked((int)0x800700DF);     // HRESULT_FROM_WIN32(ERROR_FILE_TOO_LARGE)
        public const int E_TIMEOUT = unchecked((int)0x800705B4);            // HRESULT_FROM_WIN32(ERROR_TIMEOUT)
        public const int E_HOST_UNREACHABLE = unchecked((int)0x800704D0);   // HRESULT_FROM_WIN32(ERROR_HOST_UNREACHABLE)
        public const int E_SERVERFAULT = unchecked((int)0x80010105);        // RPC_E_SERVERFAULT
    }

    /// <summary>
    /// The SQL error number that a statement may skip: CTX_IGNORE skips none.
    /// </summary>
    public enum CONTEXT
    {
        CTX_IGNORE = 0
    }

    /// <summary>
    /// Extended errors of the client: a failed SQL command.
    /// </summary>
    public enum EXTERROR
    {
        E_FRMS_EXEC_SQLCOMMAND = unchecked((int)0x80040E14)               // DB_E_ERRORSINCOMMAND
    }
}
