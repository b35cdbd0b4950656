/*
 * Exposes a ConduitSizeSettingsProxy as an Element that can be enumerated as
 * string-to-ConduitSizes pairs. Generic enumeration returns GetConduitSizeSettingsIterator.
 * Non-generic enumeration goes through GetBasicIEnumerator back to GetEnumerator, so both walks
 * use the same iterator.
 */
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Electrical
{
    public partial class ConduitSizeSettings : Element, IEnumerable<KeyValuePair<string, ConduitSizes>>
    {
        internal ConduitSizeSettings(object proxy)
            : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy)
        {
        }

        /// <summary>
        /// Both this method and GetEnumerator are virtual, so an override of either changes what a
        /// non-generic foreach yields.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }

        public virtual IEnumerator<KeyValuePair<string, Autodesk.Revit.DB.Electrical.ConduitSizes>> GetEnumerator()
        {
            return GetConduitSizeSettingsIterator();
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy getProxyAsConduitSizeSettingsProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy;
        }
    }
}
