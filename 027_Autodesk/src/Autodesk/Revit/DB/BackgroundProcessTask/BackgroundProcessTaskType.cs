/*
 * Defines a GUID-identified enumeration value whose equality depends only on its Guid, not on
 * which instance holds it. Each constructor builds or casts a BackgroundProcessTaskTypeProxy and
 * passes it to the GuidEnum base, from which getProxy later returns it.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
    using BackgroundProcessTaskTypeProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskTypeProxy;
   /// <summary>
   /// A GuidEnum sub-class.
   /// </summary>
 public partial class BackgroundProcessTaskType : GuidEnum
    {
       
     #region Explicitly accessible object members (public, protected)
     #region public functions

       /// <summary>
       /// Wraps the given Guid in a new proxy and hands it to the base class.
       /// </summary>
       public BackgroundProcessTaskType( System.Guid guid ) : base(new BackgroundProcessTaskTypeProxy(guid))
       {
          
            }
       

      /// <summary>
      /// Handles null on both sides: two nulls are equal and one null is unequal. Otherwise the
      /// Guids decide. Casting to object keeps the null tests from calling this operator again. For
      /// example, two separate instances built from the same Guid compare equal.
      /// </summary>
      public static bool operator ==(  BackgroundProcessTaskType first, BackgroundProcessTaskType second )
         {
            if ((object) first == null)
               return ( (object) second == null );

            if ((object) second == null)
               return false;

				{
			   // Compares the values of the Guids, not the identity of the objects.
			   return (first.Guid == second.Guid);
				}
         }

      /// <summary>
      /// The exact negation of ==. Null compared with null gives false, and null compared with an
      /// instance gives true.
      /// </summary>
      public static bool operator !=(  BackgroundProcessTaskType first, BackgroundProcessTaskType second )
         {
            if ((object) first == null)
               return ( (object) second != null );

            if ((object) second == null)
               return true;

            return !(first.Guid == second.Guid);
         }


             #endregion

       #endregion

       #region Implicitly accessible object members (not explicitly defined as public, protected)
       #region internal types
       #endregion

       #region internal constructors

             /// <summary>
             /// A non-matching argument passes null to the base, because of the as cast.
             /// </summary>
             internal BackgroundProcessTaskType(System.Object proxy): base(proxy as BackgroundProcessTaskTypeProxy)
                {

                }
             /// <summary>
             /// Builds a value from a Guid string. The proxy's constructor handles the string.
             /// </summary>
             internal BackgroundProcessTaskType(System.String guidString): base(new BackgroundProcessTaskTypeProxy(guidString))
                {

                }

      #endregion


       #region private functions
            #endregion

       #region internal fields
       #endregion
       #region private and protected functions
       #endregion

       #region internal properties

      internal BackgroundProcessTaskTypeProxy getProxyAsBackgroundProcessTaskTypeProxy()
      {
         // Returns null when the base's proxy is not a BackgroundProcessTaskTypeProxy.
         return getProxy() as BackgroundProcessTaskTypeProxy;
      }
       #endregion
       #endregion
   }
}
