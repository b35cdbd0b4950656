/*
 * Registers a bridge creator for ITransactionFinalizer: create() builds an instance whose private
 * constructor adds it to MapOfBridgeCreators, and a static field keeps it referenced.
 */
using Autodesk.Revit.Exceptions;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
   internal class ITransactionFinalizerBridgeCreator : InterfaceBridgeCreator
   {
      private static ITransactionFinalizerBridgeCreator s_bridgeCreator;

      public static void create()
      {
         s_bridgeCreator = new ITransactionFinalizerBridgeCreator();
      }

      private ITransactionFinalizerBridgeCreator()
      {
         MapOfBridgeCreators.add(typeof (ITransactionFinalizer), this);
      }
   }
}
