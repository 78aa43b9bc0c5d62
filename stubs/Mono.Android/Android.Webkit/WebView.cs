// Stand-in for Android's android.webkit WebView, WebViewClient, WebChromeClient, WebSettings and
// the request/error types (Mono.Android): a web view that keeps the URL it shows, fetches an http
// page or shows the HTML data it is given (its title and text kept, a redirect followed through
// ShouldOverrideUrlLoading), and tells its client, from the main looper after the load call, that the
// page started, failed and finished loading; nothing is rendered.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : AbsoluteLayout
    {
        readonly List<string> history = new List<string>();
        WebViewClient client = new WebViewClient();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The URL shown (for the host).</summary>
        public string Url => history.Count == 0 ? null : history[history.Count - 1];

        public string OriginalUrl => Url;

        public string Title { get; private set; }

        public int Progress { get; private set; }

        public WebSettings Settings { get; } = new WebSettings();

        public WebViewClient WebViewClient => client;

        public WebChromeClient WebChromeClient { get; private set; }

        public void SetWebViewClient(WebViewClient value) => client = value ?? new WebViewClient();

        public void SetWebChromeClient(WebChromeClient value) => WebChromeClient = value;

        public void LoadUrl(string url) => Navigate(url, false);

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => Navigate(url, false, additionalHttpHeaders);

        public void PostUrl(string url, byte[] postData) => LoadUrl(url);

        public void LoadData(string data, string mimeType, string encoding) => Navigate("data:" + mimeType + "," + data, false, page: data);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
            => Navigate(baseUrl ?? "about:blank", false, page: data ?? "");

        /// <summary>
        /// Host: the user follows a link (or the page redirects) to <paramref name="url"/>: the client
        /// may take it (ShouldOverrideUrlLoading), else the page loads.
        /// </summary>
        public void Navigate(string url, bool fromPage, IDictionary<string, string> headers = null, HttpContent form = null, string page = null)
        {
            // As Android: a javascript: URL runs in the page shown (nothing is run here), no page loads.
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                return;
            if (fromPage && client.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)))
                return;
            history.Add(url);
            Progress = 0;
            Text = null;
            // As Android: the page loads after the call returns (an http page is fetched); its
            // client hears of it later, on the main thread.
            var main = new Handler(Looper.MainLooper);
            if (page != null || (!url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))) {
                main.Post(() => {
                    if (page != null)
                        Show(page);
                    Loaded(url, null, null);
                });
                return;
            }
            var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, url) { Content = form };
            foreach (var header in headers ?? new Dictionary<string, string>())
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            http.SendAsync(request).ContinueWith(t => main.Post(() => {
                if (Url != url)
                    return;
                if (t.Status != System.Threading.Tasks.TaskStatus.RanToCompletion) {
                    Loaded(url, null, new WebResourceError(ClientError.Connect, t.Exception?.GetBaseException().Message ?? "canceled"));
                    return;
                }
                var response = t.Result;
                if (response.Headers.Location is System.Uri location) {
                    history.RemoveAt(history.Count - 1);
                    Navigate(new System.Uri(new System.Uri(url), location).OriginalString, true);
                    return;
                }
                Show(response.Content.ReadAsStringAsync().Result);
                Loaded(url, response.IsSuccessStatusCode ? null : new WebResourceResponse("text/html", "utf-8", null) { StatusCode = (int) response.StatusCode, ReasonPhrase = response.ReasonPhrase }, null);
            }));
        }

        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        string html;

        /// <summary>The page shown: its HTML, title and text.</summary>
        void Show(string page)
        {
            html = page;
            Title = System.Net.WebUtility.HtmlDecode(Regex.Match(page, "<title>(.*?)</title>", RegexOptions.Singleline).Groups[1].Value);
            Text = Regex.Replace(System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(page, "<(script|style|title)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline), "<[^>]+>", " ")), "\\s+", " ").Trim();
        }

        /// <summary>
        /// Host: the user fills the page's form with these fields and sends it (posted to the form's
        /// action, else to the page's URL); the answer loads as the next page.
        /// </summary>
        public void Submit(IDictionary<string, string> fields)
        {
            var action = Regex.Match(html ?? "", "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value;
            Navigate(action.Length == 0 ? Url : new System.Uri(new System.Uri(Url), System.Net.WebUtility.HtmlDecode(action)).ToString(), false, null, new FormUrlEncodedContent(fields));
        }

        /// <summary>The page's text, once loaded (for the host).</summary>
        public string Text { get; private set; }

        void Loaded(string url, WebResourceResponse httpError, WebResourceError error)
        {
            client.OnPageStarted(this, url, null);
            if (error != null)
                client.OnReceivedError(this, new WebResourceRequest(url), error);
            if (httpError != null)
                client.OnReceivedHttpError(this, new WebResourceRequest(url), httpError);
            if (!string.IsNullOrEmpty(Title))
                WebChromeClient?.OnReceivedTitle(this, Title);
            Progress = 100;
            WebChromeClient?.OnProgressChanged(this, 100);
            client.OnPageFinished(this, url);
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            history.RemoveAt(history.Count - 1);
            var url = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            Navigate(url, false);
        }

        public void Reload()
        {
            if (Url is string url) {
                history.RemoveAt(history.Count - 1);
                Navigate(url, false);
            }
        }

        public void StopLoading()
        {
        }

        public void ClearHistory()
        {
            if (history.Count > 1)
                history.RemoveRange(0, history.Count - 1);
        }

        public void ClearFormData()
        {
        }

        public void ClearCache(bool includeDiskFiles)
        {
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback) => resultCallback?.OnReceiveValue(new Java.Lang.String("null"));

        public void AddJavascriptInterface(Java.Lang.Object @object, string name)
        {
        }

        public void RemoveJavascriptInterface(string name)
        {
        }

        public void OnPause()
        {
        }

        public void OnResume()
        {
        }

        public void Destroy()
        {
        }

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
        }
    }

    [Register("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
    public class AbsoluteLayout : Android.Views.ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected AbsoluteLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
        }

        public virtual void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
        {
        }

        public virtual void OnReceivedHttpError(WebView view, IWebResourceRequest request, WebResourceResponse errorResponse)
        {
        }

        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request) => null;
    }

    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }

        public virtual void OnReceivedTitle(WebView view, string title)
        {
        }
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool DatabaseEnabled { get; set; }
        public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android 13) AppleWebKit/537.36 (KHTML, like Gecko) Chrome Mobile Safari/537.36";
        public CacheModes CacheMode { get; set; }
        public MixedContentHandling MixedContentMode { get; set; }
        public void SetSupportZoom(bool support)
        {
        }
    }

    public enum CacheModes
    {
        Default = -1,
        Normal = 0,
        CacheElseNetwork = 1,
        NoCache = 2,
        CacheOnly = 3,
    }

    public enum MixedContentHandling
    {
        AlwaysAllow = 0,
        NeverAllow = 1,
        CompatibilityMode = 2,
    }

    [Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        bool IsForMainFrame { get; }
        bool IsRedirect { get; }
        bool HasGesture { get; }
        string Method { get; }
        IDictionary<string, string> RequestHeaders { get; }
    }

    internal sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(string url)
        {
            Url = Android.Net.Uri.Parse(url);
        }

        public Android.Net.Uri Url { get; }
        public bool IsForMainFrame => true;
        public bool IsRedirect => false;
        public bool HasGesture => true;
        public string Method => "GET";
        public IDictionary<string, string> RequestHeaders { get; } = new Dictionary<string, string>();
    }

    [Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
    public class WebResourceError : Java.Lang.Object
    {
        public WebResourceError(ClientError errorCode, string description)
        {
            ErrorCode = errorCode;
            Description = description;
        }

        public ClientError ErrorCode { get; }

        public string Description { get; }

        public Java.Lang.ICharSequence DescriptionFormatted => Description == null ? null : new Java.Lang.String(Description);
    }

    [Register("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
    public class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, System.IO.Stream data)
        {
            MimeType = mimeType;
            Encoding = encoding;
            Data = data;
        }

        public string MimeType { get; }
        public string Encoding { get; }
        public System.IO.Stream Data { get; }
        public int StatusCode { get; set; } = 200;
        public string ReasonPhrase { get; set; }
    }

    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        UnsupportedAuthScheme = -3,
        Authentication = -4,
        ProxyAuthentication = -5,
        Connect = -6,
        Io = -7,
        Timeout = -8,
        RedirectLoop = -9,
        UnsupportedScheme = -10,
        FailedSslHandshake = -11,
        BadUrl = -12,
        File = -13,
        FileNotFound = -14,
        TooManyRequests = -15,
        UnsafeResource = -16,
    }

    [Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    [Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
    public sealed class CookieManager : Java.Lang.Object
    {
        static readonly CookieManager instance = new CookieManager();
        readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        public static CookieManager Instance => instance;

        public void SetAcceptCookie(bool accept)
        {
        }

        public void SetAcceptThirdPartyCookies(WebView webview, bool accept)
        {
        }

        public void SetCookie(string url, string value)
        {
            lock (cookies)
                cookies[url] = cookies.TryGetValue(url, out var old) && old.Length > 0 ? old + "; " + value : value;
        }

        public bool HasCookies {
            get {
                lock (cookies)
                    return cookies.Count > 0;
            }
        }

        public string GetCookie(string url)
        {
            lock (cookies)
                return cookies.TryGetValue(url, out var v) ? v : null;
        }

        public void RemoveAllCookies(IValueCallback callback)
        {
            lock (cookies)
                cookies.Clear();
            callback?.OnReceiveValue(new Java.Lang.Boolean(true));
        }

        public void Flush()
        {
        }
    }
}
