// Stands in for CefSharp.WinForms.ChromiumWebBrowser, which is Windows-only. It hands on to
// Debian's chromium, started headless on first use (one process per control) and driven through
// its DevTools protocol over a WebSocket. Nothing is drawn: the page lives in the chromium process.
// It only ever talks to the stand-in web (stubs/web), so it takes that web's self-signed certificate.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CefSharp.WinForms
{
    /// <summary>
    /// A browser control backed by a headless chromium. Load navigates; LoadingStateChanged is
    /// raised (on a worker thread, as CefSharp does) when a page has loaded or failed to load.
    /// </summary>
    public class ChromiumWebBrowser : Control
    {
        private readonly object gate = new object();
        private readonly Dictionary<int, TaskCompletionSource<JObject>> pending = new Dictionary<int, TaskCompletionSource<JObject>>();
        private Task sending = Task.FromResult(0);
        private int lastId;
        private Process chromium;
        private string profile;
        private ClientWebSocket socket;
        private bool disposed;

        /// <summary>Raised with IsLoading = false when the page has loaded or failed to load.</summary>
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        /// <summary>The address last asked for.</summary>
        public string Address { get; private set; }

        /// <summary>True from Load until the page has loaded or failed to load.</summary>
        public bool IsLoading { get; private set; }

        /// <summary>Starts loading the address; it returns at once.</summary>
        public void Load(string url)
        {
            Address = url;
            IsLoading = true;
            Send("Page.navigate", new { url }).ContinueWith(t =>
            {
                // A failed navigation, or one inside the same document, fires no load event.
                if (t.IsFaulted || t.Result["errorText"] != null || t.Result["loaderId"] == null)
                    LoadEnded();
            }, TaskScheduler.Default);
        }

        private void LoadEnded()
        {
            IsLoading = false;
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false));
        }

        /// <summary>
        /// Sends a DevTools command and gives its result; the task fails with the protocol's error.
        /// Commands go out in the order they are sent, chromium being started before the first.
        /// </summary>
        internal Task<JObject> Send(string method, object parameters)
        {
            var reply = new TaskCompletionSource<JObject>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (pending)
            {
                int id = ++lastId;
                pending[id] = reply;
                byte[] message = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { id, method, @params = parameters }));
                sending = sending.ContinueWith(_ =>
                {
                    try
                    {
                        lock (gate)
                        {
                            Start();
                            socket.SendAsync(new ArraySegment<byte>(message), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
                        }
                    }
                    catch (Exception ex)
                    {
                        Answer(id, null, ex.GetBaseException());
                    }
                }, TaskScheduler.Default);
            }
            return reply.Task;
        }

        private void Answer(int id, JObject result, Exception error)
        {
            TaskCompletionSource<JObject> reply;
            lock (pending)
            {
                if (!pending.TryGetValue(id, out reply))
                    return;
                pending.Remove(id);
            }
            if (error != null)
                reply.TrySetException(error);
            else
                reply.TrySetResult(result ?? new JObject());
        }

        /// <summary>Starts chromium and connects to its page, unless that is done already.</summary>
        private void Start()
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(ChromiumWebBrowser));
            if (socket != null && socket.State == WebSocketState.Open)
                return;
            Stop();
            profile = Path.Combine(Path.GetTempPath(), "chromium-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(profile);
            string arguments = "--headless --no-sandbox --disable-gpu --disable-background-networking --disable-component-update --disable-sync --no-first-run --ignore-certificate-errors --remote-debugging-port=0 --user-data-dir=\"" + profile + "\"";
            string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
            if (!string.IsNullOrEmpty(proxy))
            {
                Uri proxyUri = new Uri(proxy.Contains("://") ? proxy : "http://" + proxy);
                arguments += " --proxy-server=" + proxyUri.Host + ":" + proxyUri.Port + " \"--proxy-bypass-list=<-loopback>\"";
            }
            var listening = new TaskCompletionSource<string>();
            chromium = new Process { StartInfo = new ProcessStartInfo("chromium", arguments + " about:blank") { UseShellExecute = false, RedirectStandardError = true } };
            chromium.ErrorDataReceived += (sender, e) =>
            {
                Match m = Regex.Match(e.Data ?? "", @"DevTools listening on (ws://\S+)");
                if (m.Success)
                    listening.TrySetResult(m.Groups[1].Value);
                else if (e.Data == null)
                    listening.TrySetException(new IOException("chromium ended before it listened"));
            };
            chromium.Start();
            chromium.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
            if (!listening.Task.Wait(30000))
                throw new TimeoutException("chromium did not start");

            // The page target appears shortly after chromium listens.
            string target = null;
            for (int tries = 0; target == null; tries++)
            {
                var request = WebRequest.Create("http://127.0.0.1:" + new Uri(listening.Task.Result).Port + "/json/list");
                request.Proxy = null;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    target = (string)JArray.Parse(reader.ReadToEnd()).FirstOrDefault(t => (string)t["type"] == "page")?["webSocketDebuggerUrl"];
                if (target == null)
                {
                    if (tries >= 50)
                        throw new IOException("chromium has no page");
                    Thread.Sleep(100);
                }
            }
            socket = new ClientWebSocket();
            socket.Options.Proxy = null;
            socket.ConnectAsync(new Uri(target), CancellationToken.None).Wait();
            new Thread(Receive) { IsBackground = true }.Start(socket);
            // Id 0 is answered by nobody: this only turns on the page's events.
            socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes("{\"id\":0,\"method\":\"Page.enable\"}")), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
        }

        /// <summary>Reads chromium's answers and events until the connection closes.</summary>
        private void Receive(object state)
        {
            var connection = (ClientWebSocket)state;
            var buffer = new byte[65536];
            var message = new MemoryStream();
            try
            {
                while (true)
                {
                    WebSocketReceiveResult received = connection.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                    if (received.MessageType == WebSocketMessageType.Close)
                        break;
                    message.Write(buffer, 0, received.Count);
                    if (!received.EndOfMessage)
                        continue;
                    JObject m = JObject.Parse(Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length));
                    message.SetLength(0);
                    if (m["id"] != null)
                        Answer((int)m["id"], m["result"] as JObject, m["error"] == null ? null : new InvalidOperationException((string)m["error"]["message"]));
                    else if ((string)m["method"] == "Page.loadEventFired")
                        LoadEnded();
                }
            }
            catch (Exception)
            {
            }
            List<int> unanswered;
            lock (pending)
                unanswered = pending.Keys.ToList();
            foreach (int id in unanswered)
                Answer(id, null, new IOException("the connection to chromium closed"));
            if (IsLoading)
                LoadEnded();
        }

        /// <summary>Ends chromium and removes its profile.</summary>
        private void Stop()
        {
            AppDomain.CurrentDomain.ProcessExit -= OnProcessExit;
            try
            {
                // Asked to close, chromium ends its helper processes too; killed, it leaves them a while.
                if (socket != null && socket.State == WebSocketState.Open)
                    socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes("{\"id\":0,\"method\":\"Browser.close\"}")), WebSocketMessageType.Text, true, CancellationToken.None).Wait(1000);
                if (chromium != null && !chromium.WaitForExit(5000))
                    chromium.Kill();
                socket?.Abort();
            }
            catch (Exception)
            {
            }
            socket = null;
            chromium = null;
            try
            {
                if (profile != null)
                    Directory.Delete(profile, true);
            }
            catch (Exception)
            {
            }
            profile = null;
        }

        private void OnProcessExit(object sender, EventArgs e)
        {
            Stop();
        }

        protected override void Dispose(bool disposing)
        {
            lock (gate)
            {
                disposed = true;
                Stop();
            }
            base.Dispose(disposing);
        }
    }
}
