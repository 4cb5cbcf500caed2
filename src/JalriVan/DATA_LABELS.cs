namespace JalriVan
{
    /// <summary>
    /// Keys of Message.Data, the same on server and stations.
    /// </summary>
    public static class DATA_LABELS
    {
        public static class CONNECT
        {
            public const string NAME = "name";
            public const string LOCAL = "local";
            public const string MAC = "mac";
            public const string LOCAL_IP = "local_ip";
            public const string CLIENT_VERSION = "client_version";
            public const string USER_CGNID = "user_cgnid";
            public const string BALANCE = "balance";
        }
    }
}
