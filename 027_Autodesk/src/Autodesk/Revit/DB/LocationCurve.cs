using System;
using System.Collections.Generic;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    using LocationCurveProxy = global::Autodesk.Revit.Proxy.DB.LocationCurveProxy;
  /// <summary>
  /// This class represents Location object corresponding to a curve.
  /// </summary>
  public partial class LocationCurve : Location
  {

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal LocationCurveProxy getProxyAsLocationCurveProxy()
    {
      // Returns null when the proxy is not a LocationCurveProxy.
      return getProxy() as LocationCurveProxy;
    }

    /// <summary>
    /// Returns the elements joined to end0 or end1 of the curve.
    /// </summary>
    /// <param name="end">end index - 0 or 1</param>
    /// <returns>ElementArray</returns>
    public ElementArray get_ElementsAtJoin(int end)
    {
      // A new array is returned, so changing it does not change the joins; use set_ElementsAtJoin
      // to apply changes.
      ElementArray arr = new ElementArray();

      // The indexer does the lookup for the given end; any check on the end value happens there.
      List<Element> joins = this[end];
      for (int ii = 0; ii < joins.Count; ii++)
        arr.Append(joins[ii]);

      GC.KeepAlive(this);
      return arr;
    }

    /// <summary>
    /// Sets the elements joined to end0 or end1 of the curve. 
    /// </summary>
    /// <param name="end">index of the end - 0 or 1</param>
    /// <param name="elements">elements to be joined</param>
    public void set_ElementsAtJoin(int end, ElementArray elements)
    {
      // The input is copied into a list in iterator order, and that order is kept when the joins
      // are assigned.
      ElementArrayIterator iter = elements.ForwardIterator();
      List<Element> joins = new List<Element>();

      while (iter.MoveNext())
      {
        joins.Add((Element)iter.Current);
      }

      // Replaces the joins at that end with the list built above; an empty array gives an empty
      // list.
      this[end] = joins;
    }
  }
}
