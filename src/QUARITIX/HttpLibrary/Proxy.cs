namespace QUARITIX.HttpLibrary
{
    /// <summary>
    /// A proxy server for the HttpClient helpers: its address, port and optional credentials.
    /// </summary>
    public class Proxy
    {
        public string IpOrServerName { get; set; }

        public int Port { get; set; }

        /// <summary>
        /// When true, Username and Password are sent as the proxy's credentials.
        /// </summary>
        public bool UseAuthentication { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public Proxy()
        {
            IpOrServerName = string.Empty;
            Username = string.Empty;
            Password = string.Empty;
        }

        /// <summary>
        /// The proxy's address as "host:port", as new WebProxy(string) takes it.
        /// </summary>
        public override string ToString()
        {
            return IpOrServerName + ":" + Port;
        }
    }
}
