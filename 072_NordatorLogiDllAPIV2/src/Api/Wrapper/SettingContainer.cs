using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    /// <summary>
    /// Wraps the setting container; the keys for it are defined in WellKnownSettingKeys.
    /// </summary>
    public class SettingContainer : WrappedApiInterface<ISettingContainer>
    {
        /// <summary>
        /// Passes true so that the COM object is released on dispose.
        /// </summary>
        public SettingContainer(ISettingContainer interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        { }

        /// <summary>
        /// Gets the value of a setting defined by its key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void GetSetting(string key, out string value)
        {
            // No error check follows this call, so the value is returned exactly as the COM object
            // gives it.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.GetSetting(key, out value);
        }
    }
}
