/*
 * Hands out WCF client proxies for a node, with one pair of entry points for each transport kind:
 * streamed, buffered, long-running buffered, basic HTTP, routed and fast. Every kind except HTTP
 * also has a secured variant. Each entry point builds an action that fixes the scheme, binding and
 * security, then either asks the proxy manager for a fresh proxy or goes through a cache keyed by
 * node, binding name and contract type name. The cache is a dictionary guarded by one
 * reader-writer lock. A cached proxy is replaced once its channel is no longer open and is evicted
 * when it raises its fault event.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using Autodesk.Revit.RS.Common.ClientServer.Proxy.Actions;

namespace Autodesk.Revit.RS.Common.ClientServer.Proxy
{
    public class ProxyProvider : IDisposable
    {
        /// <summary>
        /// Marked volatile so that the first, unlocked null check in Instance reads the value
        /// written inside the lock.
        /// </summary>
        private static volatile ProxyProvider proxyProvider;
        private static object lockObj = new object();
        private IProxyManager proxyManager;
        private bool disposed = false;

        /// <summary>
        /// Guards channelCache. The getters take the upgradeable read lock and move up to the write
        /// lock only when they must change the dictionary; every method releases what it holds in a
        /// finally block.
        /// </summary>
        private ReaderWriterLockSlim rwl = new ReaderWriterLockSlim();

        /// <summary>
        /// Maps keys from GetChannelKey to shared proxies. Entries are added only in
        /// GetChannelFromCache and are removed by the open-state check there, by
        /// HandleFaultedClientProxy, or by ClearProxyCache.
        /// </summary>
        private Dictionary<string, IClientProxy> channelCache = new Dictionary<string, IClientProxy>();

        /// <summary>
        /// Private, so the only instance is the one built by Instance.
        /// </summary>
        private ProxyProvider(List<String> serviceContracts)
        {
            proxyManager = new ProxyManager(serviceContracts);
        }

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the provider exists, and the
        /// inner check stops two threads that both saw null from each building a provider. The
        /// contract list is fixed here, so every caller shares the proxy manager built from these
        /// two assembly-qualified names.
        /// </summary>
        public static ProxyProvider Instance
        {
            get
            {
                if (proxyProvider == null)
                {
                    lock (lockObj)
                    {
                        if (proxyProvider == null)
                        {
                            List<String> serviceContracts = new List<String> { "Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model.IModelService, RS.Common.ClientServer.ServiceContract.Model", "Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local.ILocalService, RS.Common.ClientServer.ServiceContract.Local" };
                            proxyProvider = new ProxyProvider(serviceContracts);
                        }
                    }
                }

                return proxyProvider;
            }
        }

        /// <summary>
        /// The overloads without useCache pass true, so proxies come from the shared cache by
        /// default and several callers may receive the same proxy object.
        /// </summary>
        public IClientProxy<T> GetStreamedProxy<T>(String targetNode)
        {
            return GetStreamedProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetStreamedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, StreamAction.GetAction(targetNode));
            }
            else
            {
                // The uncached path gives the proxy manager no channel key and does not store the
                // result, so ClearProxyCache never disposes this proxy.
                return proxyManager.GetProxy<T>(StreamAction.GetAction(targetNode));
            }
        }

        public IClientProxy<T> GetSecuredStreamedProxy<T>(String targetNode)
        {
            return GetSecuredStreamedProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetSecuredStreamedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, SecuredStreamAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(SecuredStreamAction.GetAction(targetNode));
            }
        }


        public IClientProxy<T> GetBufferedProxy<T>(String targetNode)
        {
            return GetBufferedProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetBufferedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, BasicTcpAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(BasicTcpAction.GetAction(targetNode));
            }
        }

        public IClientProxy<T> GetSecuredBufferedProxy<T>(String targetNode)
        {
            return GetSecuredBufferedProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetSecuredBufferedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, BasicSecuredTcpAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(BasicSecuredTcpAction.GetAction(targetNode));
            }
        }

        // This is copy and paste of GetBufferedProxy. If any change is needed changed both
        public IClientProxy<T> GetLongRunningBufferedProxy<T>(String targetNode)
        {
            return GetLongRunningBufferedProxy<T>(targetNode, true);
        }

        // This is copy and paste of GetBufferedProxy. If any change is need, changed both. 
        public IClientProxy<T> GetLongRunningBufferedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, BasicLongRunningTcpAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(BasicLongRunningTcpAction.GetAction(targetNode));
            }
        }


        // This is copy and paste of GetSecuredBufferedProxy. If any change is needed changed both
        public IClientProxy<T> GetSecuredLongRunningBufferedProxy<T>(String targetNode)
        {
            return GetSecuredLongRunningBufferedProxy<T>(targetNode, true);
        }

        // This is copy and paste of GetSecuredBufferedProxy. If any change is need, changed both. 
        public IClientProxy<T> GetSecuredLongRunningBufferedProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, BasicSecuredLongRunningTcpAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(BasicSecuredLongRunningTcpAction.GetAction(targetNode));
            }
        }

        public IClientProxy<T> GetBasicHttpProxy<T>(String targetNode)
        {
            return GetBasicHttpProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetBasicHttpProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, BasicHttpAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(BasicHttpAction.GetAction(targetNode));
            }
        }

        /// <summary>
        /// S goes to the proxy manager together with the contract T. The cache key joins router and
        /// target with no separator: router "r1" and target "t1" give keyNode "r1t1".
        /// </summary>
        public IClientProxy<T> GetRoutedProxy<S,T>(String routerNode, String targetNode)
        {
            return GetRoutedProxy<S,T>(routerNode, targetNode, true);
        }

        public IClientProxy<T> GetRoutedProxy<S,T>(String routerNode, String targetNode, bool useCache)
        {
            if (useCache)
            {
                // The cast selects the routed overload of GetChannelFromCache, which takes a
                // RouteAction.
                return GetChannelFromCache<S,T>(routerNode + targetNode, (RouteAction)RouteAction.GetAction(routerNode, targetNode));
            }
            else
            {
                return proxyManager.GetProxy<S,T>(RouteAction.GetAction(routerNode, targetNode));
            }
        }

        public IClientProxy<T> GetSecuredRoutedProxy<S,T>(String routerNode, String targetNode)
        {
            return GetSecuredRoutedProxy<S,T>(routerNode, targetNode, true);
        }

        public IClientProxy<T> GetSecuredRoutedProxy<S,T>(String routerNode, String targetNode, bool useCache)
        {
            if (useCache)
            {
                // SecuredRouteAction derives from RouteAction, so the same cast selects the routed
                // cache path.
                return GetChannelFromCache<S,T>(routerNode + targetNode, (RouteAction)SecuredRouteAction.GetAction(routerNode, targetNode));
            }
            else
            {
                return proxyManager.GetProxy<S,T>(SecuredRouteAction.GetAction(routerNode, targetNode));
            }
        }

        public IClientProxy<T> GetFastProxy<T>(String targetNode)
        {
            return GetFastProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetFastProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, FastAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(FastAction.GetAction(targetNode));
            }
        }

        public IClientProxy<T> GetSecuredFastProxy<T>(String targetNode)
        {
            return GetSecuredFastProxy<T>(targetNode, true);
        }

        public IClientProxy<T> GetSecuredFastProxy<T>(String targetNode, bool useCache)
        {
            if (useCache)
            {
                return GetChannelFromCache<T>(targetNode, SecuredFastAction.GetAction(targetNode));
            }
            else
            {
                return proxyManager.GetProxy<T>(SecuredFastAction.GetAction(targetNode));
            }
        }

        /// <summary>
        /// Disposes every cached proxy and empties the cache under the write lock; later cached
        /// calls build new proxies. Proxies already handed out from the cache are among those
        /// disposed, so holders must fetch them again.
        /// </summary>
        public void ClearProxyCache()
        {
            try
            {
                //Writer lock as we will manipulate channel collection.
                rwl.EnterWriteLock();

                foreach (var item in channelCache)
                {
                    if (item.Value != null)
                    {
                        item.Value.Dispose();
                    }
                }

                channelCache.Clear();
            }
            finally
            {
                // Checked because EnterWriteLock can throw before the lock is taken, and exiting a
                // lock that is not held throws.
                if (rwl.IsWriteLockHeld)
                {
                    rwl.ExitWriteLock();
                }
            }
        }

        #region private
        /// <summary>
        /// Returns the cached proxy for the key. A cached entry whose channel is null or not open
        /// is first disposed and removed, and a new proxy is built and stored when no entry
        /// remains. Each new proxy's fault event is wired to HandleFaultedClientProxy, so a faulted
        /// proxy leaves the cache without any further call.
        /// </summary>
        private IClientProxy<T> GetChannelFromCache<T>(String keyNode, IClientAction clientAction)
        {
            string channelKey = GetChannelKey<T>(keyNode, clientAction);
            IClientProxy cachedProxy;

            try
            {
                //Upgradeable read lock avoids possibility of write lock starvation
                rwl.EnterUpgradeableReadLock();

                if (channelCache.ContainsKey(channelKey))
                {
                    IChannel channelProxy = this.channelCache[channelKey].Channel;

                    // Only the Opened state keeps an entry. Opening, Faulted, Closed and every
                    // other state lead to disposal and removal.
                    if (channelProxy == null ||
                      ((channelProxy != null) && (!IsChannelOpen(channelProxy))))
                    {
                        // Moves up from the upgradeable read lock. Only one thread can hold that
                        // lock at a time, and writers wait on it, so no other thread can change
                        // the entry between the check and the removal.
                        rwl.EnterWriteLock();
                        channelCache[channelKey].Dispose();
                        channelCache.Remove(channelKey);
                    }
                }

                // Checked again because the entry may have just been removed above; an entry that
                // is still present and open is reused unchanged.
                if (!channelCache.ContainsKey(channelKey))
                {
                    // The write lock may already be held from the eviction branch.
                    // ReaderWriterLockSlim built with no arguments forbids recursion, so entering
                    // the lock twice would throw.
                    if (!rwl.IsWriteLockHeld)
                    {
                        rwl.EnterWriteLock();
                    }

                    // HandleFaultedClientProxy removes entries by the proxy's ChannelKey, so the
                    // proxy manager receives the same key that is used for this entry.
                    IClientProxy<T> clientProxy = proxyManager.GetProxy<T>(clientAction, channelKey);
                    clientProxy.FaultedClientProxy += new EventHandler(HandleFaultedClientProxy);
                    channelCache.Add(channelKey, clientProxy);
                }

                cachedProxy = channelCache[channelKey];
            }
            finally
            {
                // The write lock is released before the upgradeable read lock, in reverse of the
                // order they were taken.
                if (rwl.IsWriteLockHeld)
                {
                    rwl.ExitWriteLock();
                }
                if (rwl.IsUpgradeableReadLockHeld)
                {
                    rwl.ExitUpgradeableReadLock();
                }
            }

            return (IClientProxy<T>)cachedProxy;
        }

        /// <summary>
        /// Routed form of the method above with the same locking and eviction steps. It builds the
        /// proxy through GetProxy&lt;S,T&gt; and stores it as an untyped IClientProxy. S is not
        /// part of the key, so two calls that differ only in S share one entry.
        /// </summary>
        private IClientProxy<T> GetChannelFromCache<S,T>(String keyNode, RouteAction clientAction)
        {
            String channelKey = GetChannelKey<T>(keyNode, clientAction);
            IClientProxy cachedProxy;

            try
            {
                //Upgradeable read lock avoids possibility of write lock starvation
                rwl.EnterUpgradeableReadLock();

                bool contains = channelCache.ContainsKey(channelKey);
                
                if (contains)
                {
                    IChannel channelProxy = this.channelCache[channelKey].Channel;

                    if (channelProxy == null ||
                      ((channelProxy != null) && (!IsChannelOpen(channelProxy))))
                    {
                        rwl.EnterWriteLock();
                        channelCache[channelKey].Dispose();
                        channelCache.Remove(channelKey);
                    }
                }

                if (!channelCache.ContainsKey(channelKey))
                {
                    if (!rwl.IsWriteLockHeld)
                    {
                        rwl.EnterWriteLock();
                    }

                    IClientProxy clientProxy = proxyManager.GetProxy<S,T>(clientAction, channelKey);
                    clientProxy.FaultedClientProxy += new EventHandler(HandleFaultedClientProxy);
                    channelCache.Add(channelKey, clientProxy);
                }

                cachedProxy = channelCache[channelKey];
            }
            finally
            {
                if (rwl.IsWriteLockHeld)
                {
                    rwl.ExitWriteLock();
                }
                if (rwl.IsUpgradeableReadLockHeld)
                {
                    rwl.ExitUpgradeableReadLock();
                }
            }

            return (IClientProxy<T>)cachedProxy;
        }

        /// <summary>
        /// Runs when a cached proxy raises FaultedClientProxy. The proxy is disposed before the
        /// lock is taken, then removed by its ChannelKey. Removing a key that is already gone just
        /// returns false, so a proxy that was already evicted or cleared causes no error.
        /// </summary>
        private void HandleFaultedClientProxy(object sender, EventArgs e)
        {
            try
            {
                IClientProxy clientProxy = (IClientProxy) sender;
                clientProxy.Dispose();

                //Need write lock. We are changing channelCache
                rwl.EnterWriteLock();

                channelCache.Remove(clientProxy.ChannelKey);
            }
            finally
            {
                if (rwl.IsWriteLockHeld)
                {
                    rwl.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// The key to a specific channel.
        /// </summary>
        /// <param name="keyNode">keyNode might be routed node or the targetNode</param>
        /// <param name="clientAction"></param>
        /// <returns></returns>
        private string GetChannelKey<T>(String keyNode, IClientAction clientAction)
        {
            // Target "hostA", binding "httpbasic" and contract IModelService give
            // "hostA:httpbasic:IModelService". Type.Name carries no namespace or generic
            // arguments.
            return keyNode + ":" + clientAction.ClientBinding.BindingName + ":" + typeof(T).Name;
        }

        /// <summary>
        /// Only the Opened state counts as open, and null returns false.
        /// </summary>
        private bool IsChannelOpen(IChannel channel)
        {
            bool open = false;
            if (channel != null && channel.State == CommunicationState.Opened)
            {
                open = true;
            }

            return open;
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the lock and the proxy manager once. Cached proxies are not disposed here, and
        /// the cached getters and ClearProxyCache fail afterwards because rwl is null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (rwl != null)
                    {
                        rwl.Dispose();
                        rwl = null;
                    }

                    if (proxyManager != null)
                    {
                        proxyManager.Dispose();
                        proxyManager = null;
                    }
                }

                disposed = true;
            }
        }
        #endregion
    }
}
