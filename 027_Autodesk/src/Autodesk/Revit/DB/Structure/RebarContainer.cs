/*
 * Exposes a container rebar element as a foreach-able sequence of RebarContainerItem. Both
 * enumeration paths end in GetRebarContainerIterator.
 */
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Represents composite \ container rebar.
    /// </summary>
    public partial class RebarContainer : Element, System.Collections.Generic.IEnumerable<RebarContainerItem>
    {

        /// <summary>
        /// Because of the as-cast, a proxy of another type reaches Element as null.
        /// </summary>
        internal RebarContainer(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy)
        { }

        internal virtual System.Collections.IEnumerator GetBasicIEnumerator()
        {
            return this.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Routes the non-generic path through the virtual generic GetEnumerator, so an
            // override there changes both paths.
            return GetBasicIEnumerator();
        }

        public virtual System.Collections.Generic.IEnumerator<RebarContainerItem> GetEnumerator()
        {
            return this.GetRebarContainerIterator();
        }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy getProxyAsRebarContainerProxy()
        { return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy; }
    }
}
