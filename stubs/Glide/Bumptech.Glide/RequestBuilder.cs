// Stand-in for Glide's com.bumptech.glide.RequestBuilder: one image load. Into(view) shows the
// placeholder, fetches the URL (http/https) off the main thread, and on the main looper hands the
// result to the listeners, then (unless a listener took it) puts the image, or the error drawable,
// into the view. An image loaded before comes from the memory cache at once.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Load;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
    [Register("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
    public class RequestBuilder : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly Glide glide;
        readonly Context context;
        readonly string model;
        readonly List<IRequestListener> listeners = new List<IRequestListener>();
        readonly RequestOptions options = new RequestOptions();

        internal RequestBuilder(Glide glide, Context context, string model)
        {
            this.glide = glide;
            this.context = context;
            this.model = model;
        }

        public RequestBuilder Apply(RequestOptions requestOptions)
        {
            options.From(requestOptions);
            return this;
        }

        public RequestBuilder AddListener(IRequestListener requestListener)
        {
            if (requestListener != null)
                listeners.Add(requestListener);
            return this;
        }

        public RequestBuilder Listener(IRequestListener requestListener)
        {
            listeners.Clear();
            return AddListener(requestListener);
        }

        public RequestBuilder Override(int width, int height)
        {
            options.Override(width, height);
            return this;
        }

        public RequestBuilder Placeholder(int resourceId)
        {
            options.Placeholder(resourceId);
            return this;
        }

        public RequestBuilder Error(int resourceId)
        {
            options.Error(resourceId);
            return this;
        }

        public ITarget Into(ImageView view)
        {
            if (view == null)
                throw new Java.Lang.IllegalArgumentException("You must pass in a non null View");
            var target = new ImageViewTarget(view);
            if (options.PlaceholderId != 0)
                view.SetImageResource(options.PlaceholderId);
            if (string.IsNullOrEmpty(model)) {
                Failed(target, new GlideException("Received null model"));
                return target;
            }
            bool cached;
            lock (glide.MemoryCache)
                cached = glide.MemoryCache.Contains(model);
            if (cached) {
                Ready(target, DataSource.MemoryCache);
                return target;
            }
            var handler = new Handler(Looper.MainLooper);
            Task.Run(async () => {
                try {
                    if (!Uri.TryCreate(model, UriKind.Absolute, out var uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
                        throw new GlideException("Failed to load resource: no loader for model " + model);
                    using (var response = await http.GetAsync(uri).ConfigureAwait(false)) {
                        if (!response.IsSuccessStatusCode)
                            throw new GlideException("Failed to load resource: HTTP " + (int) response.StatusCode + " for " + model);
                        await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }
                    lock (glide.MemoryCache)
                        glide.MemoryCache.Add(model);
                    handler.Post(() => Ready(target, DataSource.Remote));
                } catch (Exception e) {
                    var error = e as GlideException ?? new GlideException("Failed to load resource: " + e.Message);
                    handler.Post(() => Failed(target, error));
                }
            });
            return target;
        }

        void Ready(ImageViewTarget target, DataSource source)
        {
            var image = new Java.Lang.String(model);
            var taken = false;
            foreach (var l in listeners)
                taken |= l.OnResourceReady(image, new Java.Lang.String(model), target, source, true);
            if (!taken)
                target.View.SetImageURI(Android.Net.Uri.Parse(model));
        }

        void Failed(ImageViewTarget target, GlideException error)
        {
            var taken = false;
            foreach (var l in listeners)
                taken |= l.OnLoadFailed(error, model == null ? null : new Java.Lang.String(model), target, true);
            if (!taken && options.ErrorId != 0)
                target.View.SetImageResource(options.ErrorId);
        }

        sealed class ImageViewTarget : Java.Lang.Object, ITarget
        {
            internal ImageViewTarget(ImageView view)
            {
                View = view;
            }

            internal ImageView View { get; }
        }
    }
}
