/*
 * Element that can be enumerated as CYVEVIASize values, with every enumerator obtained from
 * GetCableTraySizesIterator.
 */
namespace Autodesk.Revit.DB.Electrical {
	#nullable enable
	public partial class CableTraySizes : Element, System.Collections.Generic.IEnumerable<CYVEVIASize>
	{
		internal CableTraySizes(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy)
		{
		}

		/// <summary>
		/// The non-generic GetEnumerator goes through this virtual method to the generic
		/// GetEnumerator. Overriding either of them therefore changes what plain IEnumerable
		/// callers get.
		/// </summary>
		internal virtual System.Collections.IEnumerator GetBasicIEnumerator()
		{
			return GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetBasicIEnumerator();
		}

		public virtual System.Collections.Generic.IEnumerator<CYVEVIASize> GetEnumerator()
		{
			return GetCableTraySizesIterator();
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy getProxyAsCableTraySizesProxy()
		{
			return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.CableTraySizesProxy;
		}
	}
	#nullable restore
}
