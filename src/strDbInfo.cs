namespace WebServiceClient
{
    // A content database named in the InsightInfo file: its SQL Server and its name.
    internal struct strDbInfo
    {
        public string strServerName;
        public string strDBName;
    }
}
