/*
 * Pools app service instances in static holders, one per pair of service type and result type, so
 * all factory instances share the same holders. Get returns the instance already working under a
 * key; otherwise it takes a reusable one from the queue or resolves a new one, and registers it
 * under the key. When an AppServiceBase instance's busy count reaches zero, OnJobFinished removes
 * it from the working map, cleans it up and queues it again if it is reusable.
 */
using System.Collections.Generic;

namespace DradaDor.Base.AppService
{
    public abstract class AppServiceFactoryBase
    {
        private void TrackAppService<TAppService, T>(string key, TAppService appServiceCallBase)
            where TAppService : IAppServiceBase<T>
        {
            if (appServiceCallBase is AppServiceBase<T> k)
            {
                // Instances that do not derive from AppServiceBase receive no callback or key
                // here.
                k.WhenJobIsFinished = () => OnJobFinished<TAppService, T>(appServiceCallBase);
                k.Key = key;
            }

            // Dictionary Add throws on a duplicate key; Get calls this only after the lookup under
            // the same holder lock has failed.
            Holder<TAppService, T>.WorkingAppServices.Add(key, appServiceCallBase);
        }

        protected virtual void OnJobFinished<TAppServiceCall, T>(TAppServiceCall job)
            where TAppServiceCall : IAppServiceBase<T>
        {
            // This runs from DecrementBusyCounter with the instance lock held, so the holder lock
            // is taken inside it.
            lock (Holder<TAppServiceCall, T>.Lock)
            {
                // The key is read before Cleanup because Cleanup sets it to null.
                if (job.Key != null)
                {
                    Holder<TAppServiceCall, T>.WorkingAppServices.Remove(job.Key);
                }

                job.Cleanup();
                if (job.IsReusable)
                {
                    Holder<TAppServiceCall, T>.Reusable.Enqueue(job);
                }
            }
        }

        protected TAppServiceCall Get<TAppServiceCall, T>(string key)
            where TAppServiceCall : IAppServiceBase<T>
        {
            lock (Holder<TAppServiceCall, T>.Lock)
            {
                // Two callers that pass the same key while the service is working get the same
                // instance, and so they share its running job.
                if (Holder<TAppServiceCall, T>.WorkingAppServices.TryGetValue(key, out var t) && t != null)
                {
                    return t;
                }

                if (Holder<TAppServiceCall, T>.Reusable.TryDequeue(out t) && t != null)
                {
                    TrackAppService<TAppServiceCall, T>(key, t);
                    return t;
                }

                var appService = Bootstrap.Container.Current.Resolve<TAppServiceCall>();
                TrackAppService<TAppServiceCall, T>(key, appService);
                return appService;
            }
        }

        private static class Holder<TAppService, T>
            where TAppService : IAppServiceBase<T>
        {
            public static readonly object Lock = new object();

            public static readonly SortedDictionary<string, TAppService>
                WorkingAppServices = new SortedDictionary<string, TAppService>();

            public static readonly Queue<TAppService> Reusable = new Queue<TAppService>();
        }
    }
}
