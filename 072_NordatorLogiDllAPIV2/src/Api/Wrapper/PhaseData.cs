/*
 * Wraps one phase COM object, such as those LogiDllProject.AddPhase and GetPhaseData return. It
 * exposes the phase's description, GUID and name as raw IntPtr values, each passed through
 * CheckLastError; converting them to strings is left to the caller.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  public class PhaseData : WrappedApiInterface< IPhaseData >
  {
      
      /*
      Konstruktor
      */
      public PhaseData(
          IPhaseData interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      
      public IntPtr Description(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The pointer is returned as COM gives it; this wrapper does not free it.
        return this.ParentProxy.CheckLastError< IntPtr >( Object.Description() );     	        		
      }
      
      public IntPtr Guid(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // AssertFeature receives the string "Guid", the name of this method.
        return this.ParentProxy.CheckLastError< IntPtr >( Object.Guid() );     	        		
      }
      
      public IntPtr Name(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Same raw-pointer pass-through as Description.
        return this.ParentProxy.CheckLastError< IntPtr >( Object.Name() );     	        		
      }
      					
  }
}
