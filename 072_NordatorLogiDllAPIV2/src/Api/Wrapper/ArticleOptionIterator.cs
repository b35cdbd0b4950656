/*
 * Walks a native sequence of article options, handing each current item out as a new ArticleOption
 * wrapper. MoveNext and Reset return the native boolean after it passes through
 * ParentProxy.CheckLastError. GetArticleOption reads whatever the cursor currently points at. Each
 * method first asserts feature availability by its own name.
 */
using System;
using System.Reflection;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class ArticleOptionIterator : WrappedApiInterface<ILogiDllArticleOptionIterator>
    {
        /// <summary>
        /// The release flag is true here, so disposing the iterator is tied to releasing the native
        /// iterator (outside test configuration).
        /// </summary>
        public ArticleOptionIterator(ILogiDllArticleOptionIterator instance, IProxy proxy)
            : base(instance, true, proxy)
        { }

        // ReSharper disable once InconsistentNaming
        public ArticleOption GetArticleOption()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);

            ILogiDllArticleOption articleOption = null;
            // The out argument receives the raw COM interface; the native call's return value goes
            // through CheckLastError but is stored and not used afterwards.
            var result = ParentProxy.CheckLastError(Object.GetArticleOption(out articleOption));
            // Each call builds a fresh ArticleOption with release enabled, so every returned
            // option is disposable on its own, separate from the iterator.
            return new ArticleOption(articleOption, ParentProxy);
        }

        // ReSharper disable once InconsistentNaming
        public bool MoveNext()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.MoveNext());
        }

        public bool Reset()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Reset());
        }
    }
}
