// Stands in for the parts of CefSharp (the Chromium Embedded Framework for .NET) that the program
// uses: script results and the script extension methods of the browser. The browser itself is
// CefSharp.WinForms.ChromiumWebBrowser in ChromiumWebBrowser.cs.
using System;
using System.Threading.Tasks;
using CefSharp.WinForms;
using Newtonsoft.Json.Linq;

namespace CefSharp
{
    /// <summary>The outcome of a script run by EvaluateScriptAsync.</summary>
    public class JavascriptResponse
    {
        /// <summary>False when the script threw or could not be run.</summary>
        public bool Success { get; set; }

        /// <summary>Why the script failed; null on success.</summary>
        public string Message { get; set; }

        /// <summary>The script's value (string, number, bool, or a JToken for objects); null for undefined.</summary>
        public object Result { get; set; }
    }

    /// <summary>Tells whether the browser has started or finished loading a page.</summary>
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading)
        {
            IsLoading = isLoading;
        }

        public bool IsLoading { get; }
    }

    /// <summary>Runs scripts in the page the browser shows.</summary>
    public static class WebBrowserExtensions
    {
        /// <summary>
        /// Runs the script in the page and gives its value. The task does not fail: a script that
        /// throws gives Success = false and the error in Message.
        /// </summary>
        public static Task<JavascriptResponse> EvaluateScriptAsync(this ChromiumWebBrowser browser, string script)
        {
            return browser.Send("Runtime.evaluate", new { expression = script, returnByValue = true, awaitPromise = true })
                .ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        return new JavascriptResponse { Message = t.Exception.GetBaseException().Message };
                    JToken error = t.Result["exceptionDetails"];
                    if (error != null)
                        return new JavascriptResponse { Message = (string)(error.SelectToken("exception.description") ?? error["text"]) };
                    JToken value = t.Result.SelectToken("result.value");
                    return new JavascriptResponse { Success = true, Result = value?.ToObject<object>() };
                }, TaskScheduler.Default);
        }

        /// <summary>Runs the script in the page without waiting for it.</summary>
        public static void ExecuteScriptAsync(this ChromiumWebBrowser browser, string script)
        {
            browser.Send("Runtime.evaluate", new { expression = script });
        }
    }
}
