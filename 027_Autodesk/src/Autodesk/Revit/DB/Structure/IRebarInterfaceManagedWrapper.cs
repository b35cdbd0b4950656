/*
 * Exposes a managed IRebarInterface implementation through the proxy-side IRebarInterfaceBase.
 * Each method takes proxy-typed arguments, converts them to API types with ProxyConverter or
 * EntitiesConverter, and calls the wrapped instance. It then converts the result back to proxy
 * types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.Structure
{
    using XYZProxy = global::Autodesk.Revit.Proxy.DB.XYZProxy;
    internal class IRebarInterfaceManagedWrapper : Autodesk.Revit.Proxy.DB.Structure.IRebarInterfaceBase
    {
        /// <summary>
        /// The implementation that receives every call. The constructor stores it without a null
        /// check.
        /// </summary>
        protected IRebarInterface m_managedInstance;

        internal IRebarInterfaceManagedWrapper(IRebarInterface managedInstance)
        {
            m_managedInstance = managedInstance;
        }

        public virtual IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> SplitRebar(Autodesk.Revit.Proxy.DB.DocumentProxy document, Autodesk.Revit.Proxy.DB.ElementIdProxy rebarToSplit, ISet<int> barIndices, [MarshalAs(UnmanagedType.U1)] bool constrainSplitSets, [MarshalAs(UnmanagedType.U1)] bool splitAllSetsInSpliceChain)
        {
            IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> result;

            Autodesk.Revit.DB.Document cnvDocument = null;
            // Each converter fills a local that starts as null, so the converted document, element
            // id and index set are ready before the managed call.
            ProxyConverter.ConvertFrom(document, ref cnvDocument);

            Autodesk.Revit.DB.ElementId cnvRebarToSplit = null;
            ProxyConverter.ConvertFrom(rebarToSplit, ref cnvRebarToSplit);

            ISet<int> cnvBarIndices = null;
            EntitiesConverter.ConvertISetFromInt(barIndices, ref cnvBarIndices);

            // Both bool flags reach the managed call unchanged; on the proxy side the U1
            // attributes marshal them as one-byte values.
            IList<Autodesk.Revit.DB.ElementId> apiResult = this.m_managedInstance.SplitRebar(cnvDocument, cnvRebarToSplit, cnvBarIndices, constrainSplitSets, splitAllSetsInSpliceChain);

            result = null;
            // Turns the returned ElementId list into an ElementIdProxy list for the caller.
            EntitiesConverter.ConvertTo(apiResult, ref result);
            GC.KeepAlive(this);
            return result;
        }

        public virtual XYZProxy GetDefaultInteriorDirForSegment(Autodesk.Revit.Proxy.DB.Structure.RebarProxy rebarTarget, int barIndex, int segmentIndex)
        {
            Autodesk.Revit.Proxy.DB.XYZProxy result;
            Autodesk.Revit.DB.Structure.Rebar cnvRebarTarget = null;
            ProxyConverter.ConvertFrom(rebarTarget, ref cnvRebarTarget);

            // barIndex and segmentIndex are passed unchanged; only the rebar is converted.
            Autodesk.Revit.DB.XYZ apiResult = this.m_managedInstance.GetDefaultInteriorDirForSegment(cnvRebarTarget, barIndex, segmentIndex);

            Autodesk.Revit.Proxy.DB.XYZProxy structResult;

            // The null-conditional makes a null XYZ from the managed call come back as a null
            // proxy instead of throwing.
            structResult = (apiResult) ?.getProxy();

            result = structResult;
            GC.KeepAlive(this);
            return result;
        }

        internal IRebarInterface getManagedIRebarInterface()
        {
            return m_managedInstance;
        }
    }
}
