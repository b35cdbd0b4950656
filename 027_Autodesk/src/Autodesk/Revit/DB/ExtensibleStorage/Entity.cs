using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
  public partial class Entity : IDisposable
  {
      #region IDisposable Members

      /// <summary>
      /// Finalizer path. It passes false so that native memory is not destroyed directly from the
      /// finalizer thread.
      /// </summary>
      ~Entity()
      {
         Dispose(false);
      }

      protected virtual void Dispose(bool disposing)
      {
         ReleaseUnmanagedResources(disposing);
      }

      /// <summary>
      /// Disposing explicitly releases the native entity at once, and suppressing finalization
      /// stops the finalizer from releasing it a second time.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         // A null pointer means the object was already released or never owned one, so repeated
         // Dispose calls do nothing.
         ESEntity* p0 = m_pOwnedObject;
         if (p0 != null)
         {
            if (disposing)
            {
               // The destructor must run before Delete frees the memory. Reversing these two calls
               // would destroy an object whose storage is already gone.
               ESEntity* p1 = p0;
               eES_Entity_Destructor(p1);
               eES_Entity_Delete(p1);
            }
            else
            {
               // On the finalizer path the pointer is queued in the application's pending-release
               // pool instead of being destroyed here. If no application is available, the pointer
               // is only cleared and no native call is made.
               RevitApplication* pApplication = APIDomainSwitching.getApplication();
               if (pApplication != null)
                  ev_pool_fill_Apply(APIDomainSwitching.getPendingReleasePool(pApplication), p0);
            }
            // Clearing the field happens on both paths, so later calls to Get, Set or
            // getNativeObject see null rather than a released pointer.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Get a Field that is stored in this Entity.  Must specify the type for the field.
      /// </summary>
      /// <typeparam name="FieldType">Specify the type associated with a schema field.</typeparam>
      /// <param name="fieldName">The name of a field that already exists.</param>
      /// <returns>The type in the field.</returns>
      public FieldType Get<FieldType>(String fieldName)
      {
         // Uses DUT_UNDEFINED, so no display-unit conversion is requested. Fields whose values
         // carry units may need the overload that takes an explicit unit.
         return this.Get<FieldType>(fieldName, DisplayUnitType.DUT_UNDEFINED);
      }

      /// <summary>
      /// Get a Field that is stored in this Entity.  Must specify the type for the field.
      /// </summary>
      /// <typeparam name="FieldType">Specify the type associated with a schema field.</typeparam>
      /// <param name="field">A field object that already exists.</param>
      /// <returns>The type in the field.</returns>
      public FieldType Get<FieldType>(Field field)
      {
         // Same as the name-based overload, but the field is identified by a Field object and no
         // unit is given.
         return this.Get<FieldType>(field, DisplayUnitType.DUT_UNDEFINED);
      }

      /// <summary>
      /// Set the value of an Entity's field by index with the specified value.  Must specify the type for the field.
      /// </summary>
      /// <typeparam name="FieldType">Specify the type associated with the schema field.</typeparam>
      /// <param name="fieldName">The name of a field that already exists.</param>
      /// <param name="value">A value to insert.</param>
      public void Set<FieldType>(string fieldName, FieldType value)
      {
         // Stores the value with DUT_UNDEFINED. FieldType must be one of the types registered in
         // APIESFieldTraitsBase.
         this.Set<FieldType>(fieldName, value, DisplayUnitType.DUT_UNDEFINED);
      }

      /// <summary>
      ///  Set the value of an Entity's field by index with the specified value.  Must specify the type for the field.
      /// </summary>
      /// <typeparam name="FieldType">Specify the type associated with the schema field.</typeparam>
      /// <param name="field">A field object that already exists.</param>
      /// <param name="value">A value to insert.</param>
      public void Set<FieldType>(Field field, FieldType value)
      {
         // Field-object counterpart of the name-based Set, also using DUT_UNDEFINED.
         this.Set<FieldType>(field, value, DisplayUnitType.DUT_UNDEFINED);
      }

      /// <summary>
      /// Returns null after the entity has been disposed, so callers must check for null.
      /// </summary>
      private protected unsafe ESEntity* getNativeObject()
      {
         return m_pOwnedObject;
      }

      // For internal use only
      internal unsafe ESEntity* getNativeObjectAsESEntity()
      {
         return m_pOwnedObject;
      }

      [DllImport("ValteVio.dll")]
      private static extern unsafe void eES_Entity_Destructor(ESEntity* pUnmanaged);

      [DllImport("ValteVio.dll")]
      private static extern unsafe void eES_Entity_Delete(void* pUnmanaged);

      [DllImport("ValteVio.dll")]
      private static extern unsafe void ev_pool_fill_Apply(void* pRevitApplication, ESEntity* pEntity);

      #endregion

      /// <summary>
      /// Native entity owned by this wrapper. It is released exactly once by
      /// ReleaseUnmanagedResources and then set to null.
      /// </summary>
      private unsafe ESEntity* m_pOwnedObject;
   }
}
