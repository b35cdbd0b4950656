/*
 * Wraps one article option from the native API and exposes its string fields and its article type.
 * Every getter follows the same three steps. It asserts that the feature named after the calling
 * method is available, which throws NotSupportedException when the feature map reports it
 * Unavailable. It then reads the value through an out argument of the wrapped object. Finally it
 * returns that value after passing it through ParentProxy.CheckLastError. Only the out value
 * reaches the caller; the native method's own return value is ignored.
 */
using System;
using System.Reflection;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class ArticleOption : WrappedApiInterface<ILogiDllArticleOption>
    {
        /// <summary>
        /// Passes true as the release flag, so outside test configuration the wrapped COM instance
        /// is marked for release when this wrapper is disposed.
        /// </summary>
        public ArticleOption(ILogiDllArticleOption instance, IProxy proxy)
            : base(instance, true, proxy)
        { }

        // ReSharper disable once InconsistentNaming
        public string GetColor()
        {
            // The feature key is the runtime method name, so renaming this method changes which
            // feature-map entry is checked.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string color = string.Empty;
            // The out argument overwrites the empty-string initial value; the call's return value
            // is dropped.
            Object.GetColor(out color);
            return ParentProxy.CheckLastError(color);
        }

        // ReSharper disable once InconsistentNaming
        public string GetData()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string data = string.Empty;
            Object.GetData(out data);
            return ParentProxy.CheckLastError(data);
        }

        // ReSharper disable once InconsistentNaming
        public string GetDescription()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string description = string.Empty;
            Object.GetDescription(out description);
            return ParentProxy.CheckLastError(description);
        }
        
        // ReSharper disable once InconsistentNaming
        public string GetGuid()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string guid = string.Empty;
            Object.GetGuid(out guid);
            // The GUID is returned as the native side's string, not parsed into System.Guid.
            return ParentProxy.CheckLastError(guid);
        }

        // ReSharper disable once InconsistentNaming
        public string GetKey()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string key = string.Empty;
            Object.GetKey(out key);
            return ParentProxy.CheckLastError(key);
        }

        // ReSharper disable once InconsistentNaming
        public ArticleType GetArticleType()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // UnknownArticle is the starting value, but the out argument replaces it whatever the
            // call returns.
            ArticleType articleType = ArticleType.UnknownArticle;
            Object.GetArticleType(out articleType);
            return ParentProxy.CheckLastError(articleType);
        }
    }
}
