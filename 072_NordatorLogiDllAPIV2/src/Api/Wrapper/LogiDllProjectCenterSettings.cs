/*
 * Wraps the project center settings COM object as three get/set pairs of bool flags: for IOE, for
 * printout and for the printout interface. Getters pass the COM value through
 * CheckLastError<bool>. Setters call COM and then CheckLastError, ignoring its result. The base
 * constructor gets false as its second argument, the flag the LogiDllProject constructor names
 * disposeFinalReleaseComObject, whereas most wrappers here pass true.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  public class LogiDllProjectCenterSettings : WrappedApiInterface< ILogiDllProjectCenterSettings >
  {
      
      /*
      Konstruktor
      */
      public LogiDllProjectCenterSettings(
          ILogiDllProjectCenterSettings interf, 
          IProxy parentProxy
          ): base( interf, false, parentProxy )
      {
          
      }
      
      
      public bool GetSpawnOwnProcessForIOE(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The getter's COM call runs before the error check sees its value.
        return this.ParentProxy.CheckLastError< bool >( Object.GetSpawnOwnProcessForIOE() );      	        		
      }
      
      public void SetSpawnOwnProcessForIOE(
        bool enable 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The new value is written before CheckLastError runs, and that check's bool is not used.
        Object.SetSpawnOwnProcessForIOE(enable);
        
        this.ParentProxy.CheckLastError();            	        		
      }
      
      
      public bool GetSpawnOwnProcessForPrintout(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Reads the printout flag, which SetSpawnOwnProcessForPrintout below writes.
        return this.ParentProxy.CheckLastError< bool >( Object.GetSpawnOwnProcessForPrintout() );      	        		
      }
      
      public void SetSpawnOwnProcessForPrintout(
        bool enable 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The same write-then-check order as the IOE setter.
        Object.SetSpawnOwnProcessForPrintout(enable);
        
        this.ParentProxy.CheckLastError();           	        		
      }
      
      public bool GetSpawnOwnProcessForPrintoutInterface(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Reads the flag that SetSpawnOwnProcessForPrintoutInterface writes.
        return this.ParentProxy.CheckLastError< bool >( Object.GetSpawnOwnProcessForPrintoutInterface() ); 	        		
      }
      
      public void SetSpawnOwnProcessForPrintoutInterface(
        bool isEnabled 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // isEnabled is forwarded unchanged; CheckLastError's result is discarded.
        Object.SetSpawnOwnProcessForPrintoutInterface(isEnabled);
        
        this.ParentProxy.CheckLastError();        	        		
      }
      			
  }
}
