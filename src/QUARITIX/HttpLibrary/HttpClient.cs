/*
 * Wraps HttpWebRequest and a raw TCP socket into helpers that each make one request and return the
 * whole body as a string, a MemoryStream or an Image, plus a reachability probe. Every request
 * method follows the same path: build the request, copy in timeout, redirect, cookie, referer,
 * proxy and user-agent settings, call GetResponse, buffer or read the body, then close the
 * response in finally. The only state shared across calls is what callers pass in and the
 * process-wide ServicePointManager settings that Get changes. The CookieContainer collects cookies
 * from each response and sends them on the next request. Failures are reported per method: Get and
 * Get2 return text starting "ERROR:", Post, GetPicture and GetFile return null, GetStream
 * rethrows, and SocketConnect returns false.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace QUARITIX.HttpLibrary
{
    /// <summary>
    /// Holds no fields; every request method is static and builds its own HttpWebRequest, so calls
    /// do not affect each other except through the caller's CookieContainer.
    /// </summary>
    public class HttpClient
    {
        /// <summary>
        /// Returns true only when a TCP connection to the IPv4 literal host and port completes; the
        /// socket is closed at once and nothing is sent.
        /// </summary>
        public static bool SocketConnect(string host, int port)
        {
            var result = false;

            try
            {
                using (
                       var socket = new System.Net.Sockets.Socket(
                           System.Net.Sockets.AddressFamily.InterNetwork,
                           System.Net.Sockets.SocketType.Stream,
                           System.Net.Sockets.ProtocolType.Tcp))
                {
                    socket.SetSocketOption(
                        System.Net.Sockets.SocketOptionLevel.Socket,
                        System.Net.Sockets.SocketOptionName.SendTimeout, 200);

                    // Every probe waits half a second before connecting, so checking N ports one
                    // after another costs at least N times 500 ms.
                    System.Threading.Thread.Sleep(500);

                    // Parse accepts only an IP literal; a host name throws FormatException, which
                    // the catch turns into false, as it does a refused or timed-out connect.
                    var ipAddress = System.Net.IPAddress.Parse(host);
                    var endPoint = new System.Net.IPEndPoint(ipAddress, port);
                    socket.Connect(endPoint);

                    if (socket.Connected)
                    {
                        result = true;
                    }

                    socket.Close();
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same as the full overload, with redirects followed.
        /// </summary>
        public static string Get(string url, Proxy proxy, CookieContainer cookies, string referer, string userAgent,
            int timeout, string theEncoding)
        {
            return Get(url, proxy, cookies, referer, userAgent, timeout, theEncoding, true);
        }

        /// <summary>
        /// Passes null for the encoding, which becomes UTF-8, and follows redirects.
        /// </summary>
        public static string Get(string url, Proxy proxy, CookieContainer cookies, string referer, string userAgent,
            int timeout)
        {
            return Get(url, proxy, cookies, referer, userAgent, timeout, null, true);
        }

        /// <summary>
        /// Fetches url and returns the body decoded as a string. Any exception comes back as
        /// "ERROR:" followed by its message rather than being thrown, including the WebException
        /// that GetResponse raises for 4xx and 5xx replies.
        /// </summary>
        public static string Get(string url, Proxy proxy, CookieContainer cookies, string referer, string userAgent,
            int timeout, string theEncoding, bool followRedirects)
        {
            // Only null is replaced; an empty or unknown name makes GetEncoding throw after the
            // response arrives, which gives an "ERROR:" result.
            if (theEncoding == null) theEncoding = "utf-8";

            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                // These ServicePointManager values are static and hold for every later request in
                // the process, including those made by the other methods here; the second
                // SecurityProtocol assignment is the one that stays, allowing TLS 1.0 through 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.DefaultConnectionLimit = 9999;
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                       SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Method = "GET";
                // timeout is in milliseconds and bounds both the wait for the response and each
                // read of the body.
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.KeepAlive = true;
                webRequest.AllowAutoRedirect = followRedirects;
                webRequest.AllowWriteStreamBuffering = true;
                // Gzip-encoded bodies are decompressed before the reader sees them.
                webRequest.AutomaticDecompression = DecompressionMethods.GZip;

                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Accept =
                    "text/html,application/xhtml+xml,application/xml;q=0.9,image/avif,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.7";
                // This fixed browser string is sent unless a later step replaces it.
                webRequest.UserAgent =
                    "Mozilla/5.0 (Linux; Android 6.0; Nexus 5 Build/MRA58N) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/132.0.0.0 Mobile Safari/537.36";

                // An empty referer gets a fixed default, so the check below always passes and
                // every Get request carries a Referer header.
                if (string.IsNullOrEmpty(referer))
                {
                    referer = "http://www.google.com";
                }

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                // A caller proxy is built from host and port. Credentials go on both the request
                // and the proxy, but only when UseAuthentication is set and neither name nor
                // password is empty. Without a proxy, the request uses the process's default
                // network credentials.
                if (proxy != null)
                {
                    // With a proxy, the caller's userAgent is written here even when it is null or
                    // empty, which replaces the fixed string; the step below applies only
                    // non-empty values.
                    webRequest.UserAgent = userAgent;
                    var proxx = new WebProxy(proxy.IpOrServerName, proxy.Port);
                    webRequest.Proxy = proxx;
                    if (proxy.Username != string.Empty && proxy.Password != string.Empty && proxy.UseAuthentication)
                    {
                        webRequest.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
                        webRequest.Proxy.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
                    }
                }
                else
                    webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                // detectEncodingFromByteOrderMarks is true, so a byte order mark at the start of
                // the body overrides theEncoding; otherwise the named encoding decodes every byte.
                var encode = Encoding.GetEncoding(theEncoding);
                var readStream = new StreamReader(webResponse.GetResponseStream(), encode, true);

                return readStream.ReadToEnd();
            }
            catch (Exception ex)
            {
                if (webResponse != null)
                    webResponse.Close();

                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }
        
        public static string Get2(string url, Proxy proxy, CookieContainer cookies, string referer, string userAgent,
            int timeout, string theEncoding, bool followRedirects)
        {
            if (theEncoding == null) theEncoding = "utf-8";

            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Accept = "*/*";
                webRequest.Method = "GET";
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.KeepAlive = true;
                webRequest.AllowAutoRedirect = followRedirects;
                webRequest.AllowWriteStreamBuffering = true;
                webRequest.ContentType = "application/x-www-form-urlencoded";

                // With no referer, the request's own origin is used:
                // GetLeftPart(UriPartial.Authority) keeps scheme, host and any explicit port and
                // drops the path and query.
                if (string.IsNullOrEmpty(referer)) referer = webRequest.Address.GetLeftPart(UriPartial.Authority);

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                if (proxy != null)
                {
                    webRequest.UserAgent = userAgent;
                    var proxx = new WebProxy(proxy.IpOrServerName, proxy.Port);
                    webRequest.Proxy = proxx;
                    if (proxy.Username != string.Empty && proxy.Password != string.Empty && proxy.UseAuthentication)
                    {
                        webRequest.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
                        webRequest.Proxy.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
                    }
                }
                else
                    webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;

                webRequest.UseDefaultCredentials = false;
                // Without a caller proxy, the request's default proxy is given the current
                // process's default credentials.
                if (proxy == null) webRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                var encode = Encoding.GetEncoding(theEncoding);
                var readStream = new StreamReader(webResponse.GetResponseStream(), encode, true);

                return readStream.ReadToEnd();


            }
            catch (Exception ex)
            {
                if (webResponse != null)
                    webResponse.Close();

                return "ERROR:" + ex.Message;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }

        /// <summary>
        /// Downloads url and returns the raw body bytes in a MemoryStream positioned at 0; unlike
        /// the other methods, it rethrows failures to the caller.
        /// </summary>
        public static Stream GetStream(string url, Proxy proxy, CookieContainer cookies, string referer,
            string userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Accept = "*/*";
                webRequest.Method = "GET";
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.KeepAlive = true;
                webRequest.AllowAutoRedirect = followRedirects;
                // As in Get2, an empty referer becomes the request's scheme, host and port.
                if (string.IsNullOrEmpty(referer)) referer = webRequest.Address.GetLeftPart(UriPartial.Authority);

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                // Here credentials go on the request itself, falling back to the default network
                // credentials, and the proxy is set from host and port afterwards.
                if (proxy != null)
                {
                    webRequest.UserAgent = userAgent;
                    if (proxy.Username != string.Empty && proxy.Password != string.Empty && proxy.UseAuthentication)
                    {
                        webRequest.Credentials = new NetworkCredential(proxy.Username, proxy.Password);
                    }
                    else
                        webRequest.Credentials = CredentialCache.DefaultNetworkCredentials;

                    webRequest.Proxy = new WebProxy(proxy.IpOrServerName, proxy.Port);
                }

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                var charset = webResponse.CharacterSet.ToString();
                var contentType = webResponse.ContentType.ToString();

                // ISO-8859-1 maps each byte 0 to 255 to the character with the same code and back
                // again, so reading the body as text and calling GetBytes returns the original
                // bytes. For example, byte 0xFF becomes 'ÿ' and then 0xFF again. This holds as
                // long as the body does not start with a byte order mark, which the reader would
                // use to switch encodings.
                var encode = Encoding.GetEncoding("ISO-8859-1");
                using (var readStream = new StreamReader(webResponse.GetResponseStream(), encode, true))
                {
                    var strImg = readStream.ReadToEnd();
                    var imageBytes = encode.GetBytes(strImg);
                    // The MemoryStream holds its own copy of the bytes, so it stays readable after
                    // finally closes the response.
                    return new MemoryStream(imageBytes);
                }
            }
            catch (Exception ex)
            {
                if (webResponse != null)
                    webResponse.Close();
                throw ex;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }

        /// <summary>
        /// Posts with redirects followed.
        /// </summary>
        public static string Post(string url, Proxy proxy, CookieContainer cookies, string postData, string referer,
            string userAgent, int timeout)
        {
            return Post(url, proxy, cookies, postData, referer, userAgent, timeout, true);
        }

        /// <summary>
        /// Sends postData as a form-encoded body and returns the reply as text, or null on any
        /// failure, including error statuses; KeepAlive is off, so the connection is not reused.
        /// </summary>
        public static string Post(string url, Proxy proxy, CookieContainer cookies, string postData, string referer,
            string userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                // A null postData sends no body and no Content-Length.
                var strPost = "";
                byte[] postBytes = null;
                if (postData != null)
                {
                    strPost = postData;
                    // ASCII encoding turns every non-ASCII character into '?', so postData has to
                    // be URL-encoded already.
                    postBytes = Encoding.ASCII.GetBytes(strPost);
                }

                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Accept = "*/*";
                webRequest.Method = "POST";
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.AllowAutoRedirect = followRedirects;
                webRequest.KeepAlive = false;
                webRequest.ContentType = "application/x-www-form-urlencoded";

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                if (proxy != null)
                {
                    // This proxy is built from the Proxy's string form rather than from host and
                    // port. Credentials are attached whenever a user name is present, whatever
                    // UseAuthentication says.
                    var proxx = new WebProxy(proxy.ToString());
                    if (!string.IsNullOrEmpty(proxy.Username))
                        proxx.Credentials = new NetworkCredential(proxy.Username, proxy.Password);

                    webRequest.Proxy = proxx;
                }

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;
                // ContentLength has to be set before GetRequestStream is opened; the body is then
                // written and its stream disposed before GetResponse sends the request.
                if (postBytes != null) webRequest.ContentLength = postBytes.Length;
                if (postBytes != null)
                    using (var requestStream = webRequest.GetRequestStream()) requestStream.Write(postBytes, 0, postBytes.Length);

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                // With no encoding argument, the reader decodes as UTF-8 unless a byte order mark
                // says otherwise.
                var readStream = new StreamReader(webResponse.GetResponseStream());

                return readStream.ReadToEnd();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }

        /// <summary>
        /// Fetches the image with redirects followed.
        /// </summary>
        public static System.Drawing.Image GetPicture(string url, Proxy proxy, CookieContainer cookies, string referer,
            string userAgent, int timeout)
        {
            return GetPicture(url, proxy, cookies, referer, userAgent, timeout, true);
        }

        /// <summary>
        /// Downloads url and decodes it as an Image, returning null when the request fails or the
        /// bytes are not in a supported image format.
        /// </summary>
        public static System.Drawing.Image GetPicture(string url, Proxy proxy, CookieContainer cookies, string referer,
            string userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Accept = "*/*";
                webRequest.Method = "GET";
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.KeepAlive = true;
                webRequest.AllowAutoRedirect = followRedirects;

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                if (proxy != null)
                {
                    var proxx = new WebProxy(proxy.ToString());
                    if (!string.IsNullOrEmpty(proxy.Username))
                        proxx.Credentials = new NetworkCredential(proxy.Username, proxy.Password);

                    webRequest.Proxy = proxx;
                }

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                // The image reads its stream as long as it lives, so it gets a copy that outlives the response.
                var imageStream = new MemoryStream();
                webResponse.GetResponseStream().CopyTo(imageStream);
                // Rewinds so FromStream reads the image from its first byte.
                imageStream.Position = 0;
                return System.Drawing.Image.FromStream(imageStream);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }

        /// <summary>
        /// Downloads the file with redirects followed.
        /// </summary>
        public static Stream GetFile(string url, Proxy proxy, CookieContainer cookies, string referer,
            string userAgent, int timeout)
        {
            return GetFile(url, proxy, cookies, referer, userAgent, timeout, true);
        }

        /// <summary>
        /// Buffers the whole body in memory and returns it, or null on any failure; the proxy is
        /// set up the same way as in Post.
        /// </summary>
        public static Stream GetFile(string url, Proxy proxy, CookieContainer cookies, string referer,
            string userAgent, int timeout, bool followRedirects)
        {
            HttpWebRequest webRequest = null;
            HttpWebResponse webResponse = null;

            try
            {
                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webRequest.Accept = "*/*";
                webRequest.Method = "GET";
                webRequest.Timeout = timeout;
                webRequest.ReadWriteTimeout = timeout;
                webRequest.KeepAlive = true;
                webRequest.AllowAutoRedirect = followRedirects;

                if (cookies != null)
                    webRequest.CookieContainer = cookies;
                if (!string.IsNullOrEmpty(referer))
                    webRequest.Referer = referer;

                if (proxy != null)
                {
                    var proxx = new WebProxy(proxy.ToString());
                    if (!string.IsNullOrEmpty(proxy.Username))
                        proxx.Credentials = new NetworkCredential(proxy.Username, proxy.Password);

                    webRequest.Proxy = proxx;
                }

                if (!string.IsNullOrEmpty(userAgent)) webRequest.UserAgent = userAgent;

                webResponse = (HttpWebResponse) webRequest.GetResponse();

                var myStream = webResponse.GetResponseStream();
                // Copying first lets finally close the response while the returned stream stays
                // usable; the whole file is held in memory.
                var ms = new MemoryStream();
                myStream.CopyTo(ms);
                // Without rewinding, the caller would start reading at the end and get nothing.
                ms.Position = 0;

                return ms;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (webResponse != null)
                    webResponse.Close();
            }
        }

        /// <summary>
        /// Copies readStream into writeStream in 256-byte chunks until Read returns 0, then closes
        /// both streams, so the caller cannot use either one afterwards. Unlike the other methods
        /// it is an instance method, so it needs an HttpClient object.
        /// </summary>
        public void ReadWriteStream(Stream readStream, Stream writeStream)
        {
            var bufferSize = 256;
            var readBuffer = new byte[bufferSize];

            var bytesRead = readStream.Read(readBuffer, 0, bufferSize);
            while (bytesRead > 0)
            {
                writeStream.Write(readBuffer, 0, bytesRead);
                bytesRead = readStream.Read(readBuffer, 0, bufferSize);
            }

            readStream.Close();
            writeStream.Close();
        }
    }
}
