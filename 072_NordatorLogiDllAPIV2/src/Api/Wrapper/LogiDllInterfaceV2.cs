/*
 * Top-level wrapper around the main API COM object. Its getters hand out wrappers for the CAD
 * suite, the element price list, exports, general functions and the project center, and every one
 * of them is built with this object's parent proxy. Each getter takes the same steps: a feature
 * check by method name, a COM call with an out value, CheckLastError, and then either a new
 * wrapper or null. EnableLastError and GetLastErrorDescription pass straight through to the
 * matching COM functions.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  /**
  * Main interface of LogiDll API.
  */  

  public class LogiDllInterfaceV2 : WrappedApiInterface< ILogiDllInterfaceV2 >
  {
      
      /*
      Konstruktor
      */
      public LogiDllInterfaceV2(
          ILogiDllInterfaceV2 interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      public void EnableLastError(
        bool enable        
        ) 
      {
                
        // The name sent to AssertFeature comes from reflection, so it always matches the method
        // name.
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The flag is forwarded as given; this wrapper keeps no copy of it.
        Object.EnableLastError(enable);                
        
        // The bool returned by CheckLastError is not used, and the method returns nothing either
        // way.
        this.ParentProxy.CheckLastError();              	        		
      }
      
      public CADSuite GetCADSuite(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // Starting at null means the null test below also covers a COM call that leaves the out
        // value unset.
        ICADSuite aCADSuite = null;
            Object.GetCADSuite(out aCADSuite);            
        
        
          // A wrapper is built only when CheckLastError returns true and an object came back;
          // otherwise the result is null, with no exception thrown by this method.
          return 
            (this.ParentProxy.CheckLastError() && (aCADSuite != null)) ?
              new CADSuite( aCADSuite, this.ParentProxy ) : 
              null;          	        		
      }
      
      public LogiDllElementPriceList GetElementPriceList(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllElementPriceList aElementPriceList = null;
            // Same pattern as GetCADSuite: null unless CheckLastError is true and the out value is
            // set.
            Object.GetElementPriceList(out aElementPriceList);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aElementPriceList != null)) ?
              new LogiDllElementPriceList( aElementPriceList, this.ParentProxy ) : 
              null;          	        		
      }
      
      public LogiDllExports GetExports(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllExports aLogiDllExports = null;
            // Exports follow the same rule: an error or a missing object both give null.
            Object.GetExports(out aLogiDllExports);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aLogiDllExports != null)) ?
              new LogiDllExports( aLogiDllExports, this.ParentProxy ) : 
              null;          	        		
      }
      
      public  LogiDllGeneral GetGeneral(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllGeneral aGeneral = null;
            // The general wrapper is built only after the same two checks.
            Object.GetGeneral(out aGeneral);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aGeneral != null)) ?
              new LogiDllGeneral( aGeneral, this.ParentProxy ) : 
              null;    		
      }
      
      public string GetLastErrorDescription(
        )  
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        string lastError;
            // Unlike the other members, this call is not followed by CheckLastError; the string
            // comes back exactly as COM wrote it.
            Object.GetLastErrorDescription(out lastError);            
        
        
        return lastError;      	        		
      }
      
      public LogiDllProjectCenter GetProjectCenter(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProjectCenter aProjectCenter = null;
            // The project center wrapper from here is where project wrappers are obtained; it is
            // null under the same two conditions as the getters above.
            Object.GetProjectCenter(out aProjectCenter);            
        
        return 
          (this.ParentProxy.CheckLastError() && (aProjectCenter != null)) ?
            new LogiDllProjectCenter( aProjectCenter, this.ParentProxy ) : 
            null;    		
      }
      					
  }
}
