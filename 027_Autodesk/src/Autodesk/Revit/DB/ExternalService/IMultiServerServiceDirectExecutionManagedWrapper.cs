/*
 * Adds typed access to the managed direct-execution service on top of the multi-server wrapper.
 * The getter returns null if the stored instance does not implement that interface.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService

{
   internal partial class IMultiServerServiceDirectExecutionManagedWrapper : IMultiServerServiceManagedWrapper, IMultiServerServiceDirectExecutionBase
   {   
      internal IMultiServerServiceDirectExecution getManagedIMultiServerServiceDirectExecution()
         {
            return this.m_managedInstance as IMultiServerServiceDirectExecution;
         }
   };
}
