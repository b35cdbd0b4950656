/*
 * Maps native pointers to managed wrapper objects and caches each wrapper under the native tag
 * pointer it came with, so repeated requests with the same tag return the same managed instance.
 * getInstanceInternal is the entry point: it looks the tag up in a static Hashtable and, only on a
 * miss, picks a creation path from whichever runtime-class pointer is non-null.
 * createInstance_ARuntimeClass chooses a wrapper type through an ordered chain of Module1.eviy
 * tests and stores the result under the tag. The cache is static, so every ObjectFactory instance
 * shares it.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a factory for ValteVio C# object wrappers and provides methods and properties common to them.
  /// </summary>
  public partial class ObjectFactory : IDisposable
  {
    /// <exclude>Used for internal purpose, don't call this directly.</exclude>
    internal static Assembly m_sDebugAssembly;

    /// <summary>
    /// Static field initializers run before this body, so m_pAPIObjects is first set to null at its
    /// declaration and then replaced here by an empty Hashtable before any member can use it.
    /// </summary>
    static ObjectFactory()
    {
      m_pAPIObjects = new Hashtable();
    }

    /// <summary>
    /// Initializes a new ObjectFactory instance.
    /// </summary>
    public ObjectFactory()
    {
    }

    /// <summary>
    /// Keys are tag pointers boxed as IntPtr and values are the wrappers; IntPtr keys compare by
    /// address value, so two lookups with the same native tag reach the same entry.
    /// </summary>
    private static Hashtable m_pAPIObjects = null;
    /// <summary>
    /// This implementation creates nothing and returns null.
    /// </summary>
    virtual internal unsafe object CreateDebugInstance(CRuntimeClass* pRuntimeClass, void* pData)
    {
      return null;
    }

    /// <summary>
    /// Branches are tried top to bottom and the first one for which Module1.eviy returns true
    /// decides the wrapper, so order matters wherever more than one test could pass; pData is
    /// reinterpreted as the native type that the chosen constructor takes. If no branch matches,
    /// dBObject stays null and nothing is cached.
    /// </summary>
    internal unsafe object createInstance_ARuntimeClass(ARuntimeClass* pRuntimeClass, void* pData, APIHelper* tag)
    {
      object dBObject = null;

      if (Module1.eviy(pRuntimeClass, Module1.evhr()))
      {
        Element element = null;
        // No Element is constructed here; the result is whatever Module1.crfk leaves in the ref
        // argument, which starts as null.
        Module1.crfk((global::Element*)pData, ref element);
        dBObject = element;
      }
      else if (Module1.eviy(pRuntimeClass, Module1.evhq()))
        dBObject = Module1.dmsq((GNode*)pData, false);
      else if (Module1.eviy(pRuntimeClass, Module1.evhp()))
        dBObject = new InternalDefinition((ParamDef*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evho()))
      {
        // When evho matches but evhn does not, no later branch is tried and the method returns
        // null.
        if (Module1.eviy(pRuntimeClass, Module1.evhn()))
          dBObject = new BindingMap((ParamBindingTracking*)pData);
      }
      else if (Module1.eviy(pRuntimeClass, Module1.evhm()))
        dBObject = new global::Autodesk.Revit.DB.Visual.Asset((RenderingAsset*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhl()))
        dBObject = new Autodesk.Revit.Utility.AssetProperties((AProperties*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhk()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyBoolean((APropertyBoolean*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhj()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDistance((APropertyDistance*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhi()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDouble((APropertyDouble1*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhh()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDoubleArray2d((APropertyDouble2*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhg()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDoubleArray3d((APropertyDouble3*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhf()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDoubleArray4d((APropertyDouble4*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhe()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyDoubleMatrix44((APropertyDouble44*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhd()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyEnum((APropertyEnum*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhc()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyFloat((APropertyFloat*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evhb()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyInteger((APropertyInteger*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evha()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyReference((APropertyReference*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgz()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyString((APropertyString*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgy()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyTime((APropertyTime*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgx()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyList((APropertyList*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgw()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyFloatArray((APropertyFloat3*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgv()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyInt64((APropertyLonglong*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgu()))
        dBObject = new Autodesk.Revit.Utility.AssetPropertyUInt64((APropertyULonglong*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgt()))
        dBObject = new global::Autodesk.Revit.DB.Visual.AssetProperty((AProperty*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgs()))
        dBObject = new DefinitionFile((ExternalParamDatabase*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgr()))
        dBObject = new DefinitionGroup((ExternalParamGroup*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgq()))
        dBObject = new ExternalDefinition((ExternalParam*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgp()))
        dBObject = new PlanTopology((global::PlanTopology*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgo()))
        dBObject = new PlanCircuit((global::PlanCircuit*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgn()))
        dBObject = new PrintParameters((global::PrintParameters*)pData);
      else if (Module1.eviy(pRuntimeClass, Module1.evgm()))
        dBObject = new Autodesk.Revit.ApplicationServices.Application((RevitApplication*)pData);

      IntPtr tag2 = (IntPtr)tag;
      // Hashtable.Add throws if the tag is already a key; getInstanceInternal reaches this only
      // after findUsedObject missed for the same tag.
      storeObject(tag2, dBObject);
      return dBObject;
    }

    internal unsafe object getInstanceInternal(ARuntimeClass* pARuntimeClass, CRuntimeClass* pCRuntimeClass, void* pData, APIHelper* tag)
    {
      IntPtr tag2 = (IntPtr)tag;
      // A cached wrapper wins over both runtime-class pointers, so once a tag is stored its
      // wrapper is returned even if later calls pass different class pointers.
      object result = findUsedObject(tag2);
      if (result == null)
      {
        // The A runtime class takes priority; with both class pointers null the result is null.
        if (pARuntimeClass != null)
          result = createInstance_ARuntimeClass(pARuntimeClass, pData, tag);
        else if (pCRuntimeClass != null)
          result = createInstance_CRuntimeClass(pCRuntimeClass, pData, tag);
      }
      return result;
    }

    unsafe private void storeObject(IntPtr tag, object instance)
    {
      // Null instances and null tags are skipped, so a failed creation is tried again on the next
      // request instead of being cached as null.
      if (m_pAPIObjects != null && tag.ToPointer() != null && instance != null)
      {
        m_pAPIObjects.Add(tag, instance);
      }
    }
    unsafe private void removeObject(IntPtr tag)
    {
      // A null tag or a tag not in the table leaves the table unchanged.
      if (m_pAPIObjects != null && tag.ToPointer() != null && m_pAPIObjects.ContainsKey(tag))
      {
        m_pAPIObjects.Remove(tag);
      }
    }
    unsafe private object findUsedObject(IntPtr tag)
    {
      // With a null tag this returns null, which makes getInstanceInternal build a fresh, uncached
      // wrapper on every call.
      if (m_pAPIObjects != null && tag.ToPointer() != null && m_pAPIObjects.ContainsKey(tag))
      {
        return m_pAPIObjects[tag] as object;
      }
      return null;
    }
  #region Destroy
    /// <exclude/>
    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Releases all resources used by the object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  #endregion Destroy

  }
}
