using System;
using System.Collections.Generic;

namespace Autodesk.Revit
{
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;
  internal partial class TypeFilterFactory : IDisposable
  {
    /// <summary>
    /// Each handler returns the ids of one registered element type from the given document.
    /// </summary>
    private unsafe delegate ElementIdSet GetElementIdsHandler(ADocument* pADoc);
    private static unsafe Dictionary<Type, GetElementIdsHandler> m_appInfoElemIdsDict;

    /// <summary>
    /// Initializes this static class.
    /// </summary>
    static unsafe TypeFilterFactory()
    {
      // Add throws on a duplicate key, so each type can be registered only once. Only these six
      // exact types take the named-lookup path.
      m_appInfoElemIdsDict = new Dictionary<Type, GetElementIdsHandler>();
      m_appInfoElemIdsDict.Add(typeof(Autodesk.Revit.Elements.DesignOption), new GetElementIdsHandler(getDesignOptionIDs));
      m_appInfoElemIdsDict.Add(typeof(global::Autodesk.Revit.DB.Architecture.Room), new GetElementIdsHandler(getRoomIDs));
      m_appInfoElemIdsDict.Add(typeof(Autodesk.Revit.Elements.RoomTag), new GetElementIdsHandler(getRoomTagIDs));
      m_appInfoElemIdsDict.Add(typeof(global::Autodesk.Revit.DB.Grid), new GetElementIdsHandler(getGridIDs));
      m_appInfoElemIdsDict.Add(typeof(global::Autodesk.Revit.DB.Family), new GetElementIdsHandler(getFamilyIDs));
      m_appInfoElemIdsDict.Add(typeof(Autodesk.Revit.Elements.Phase), new GetElementIdsHandler(getPhaseIDs));
    }

    private void cthe()
    {
    }

    /// <summary>
    /// Returns an element iterator based on the specified type or subtype of Element.
    /// </summary>
    /// <param name="pADoc">The ADocument to collect.</param>
    /// <param name="type">The specified type for collecting.</param>
    /// <param name="includeDerivedTypes">If it is true, the element iterator will include derived type of the specified type.</param>
    /// <returns>The collected element iterator.</returns>
    public static unsafe ElementIterator getFilterIterator(ADocument* pADoc, Type type, bool includeDerivedTypes)
    {
      // This check runs before the type tests below, which would otherwise call members on a null
      // type.
      if ( (null == pADoc) || (null ==(Object)type) )
      {
        throw new System.ArgumentNullException();
      }
      else if (isSymbol(type))
      {
        // The symbol test comes first, so any Symbol type takes the symbol walk even if it is also
        // registered in the dictionary.
        return new SymbolElementIterator(pADoc, type, includeDerivedTypes);
      }
      else if (m_appInfoElemIdsDict.ContainsKey(type))
      {
        // The lookup is by exact type, so a subclass of a registered type falls through to the
        // general filter.
        return new AppInfoElementIterator(pADoc, type, includeDerivedTypes);
      }
      else
      {
        return new ElementFilterIterator(pADoc, type, includeDerivedTypes);
      }
    }

    /// <summary>
    /// Indicates whether the specified type can uses the ElementFilter and GetAppInfoElementIds.
    /// </summary>
    /// <param name="type">The specified type.</param>
    /// <returns>The return value is true if the specified type or base type can use ElementFilter and GetAppInfoElementIds.
    /// Otherwise it returns false.</returns>
    public static bool supportAppInfo(Type type)
    {
      // Only exact keys match, so a type derived from a registered type returns false here.
      return m_appInfoElemIdsDict.ContainsKey(type);
    }

    /// <summary>
    /// Get elementIds that its type is specified type or inherited from the specified type.
    /// </summary>
    /// <param name="pADoc">The ADocument contains elements.</param>
    /// <param name="type">The specified type.</param>
    /// <returns>The collected elementIds.</returns>
    public static unsafe ElementIdSet getAppInfoElementIds(ADocument* pADoc, Type type)
    {
      GetElementIdsHandler handler = null;
      m_appInfoElemIdsDict.TryGetValue(type, out handler);

      // TryGetValue leaves the handler null when the type is not registered.
      if (null == handler)
      {
        throw new NotSupportedException("This type is not supported yet.");
      }

      return handler(pADoc);
    }

    /// <summary>
    /// Indicates whether the specified type is an element type.
    /// </summary>
    /// <param name="type">The specified type.</param>
    /// <returns>It returns true if the specified type is an element type. Otherwise it returns false.</returns>
    public static bool isSymbol(Type type)
    {
      // IsSubclassOf returns false for Symbol itself, so Equals is needed as well.
      if (type.Equals(typeof(Symbol)) || type.IsSubclassOf(typeof(Symbol)))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
   
    /// <summary>
	/// Dispose the current object.
	/// </summary>
    /// <param name="disposing">True if the object is being disposed, false if its being finalized.</param>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
          cthe();
      }
    }

    public void Dispose()
    {
      Dispose(true);   
      GC.SuppressFinalize(this); // Finalization not needed since the class is now closed.
    }
  }
}
