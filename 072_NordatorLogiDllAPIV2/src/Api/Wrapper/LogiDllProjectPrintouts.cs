/*
 * Wraps the printouts COM object of a project. Callers register what to print (elevations,
 * sub-positions, instances and name-value parameters), enumerate the printout types by count and
 * index, look up a type's name and kind, and run one. Every call passes through a feature check
 * and CheckLastError. Out arguments are filled by COM before that check runs.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  public class LogiDllProjectPrintouts : WrappedApiInterface< ILogiDllProjectPrintouts >
  {
      
      /*
      Konstruktor
      */
      public LogiDllProjectPrintouts(
          ILogiDllProjectPrintouts interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      
      public bool AddElevation(
        string ElevationGuid, 
        	        string ElevationVersionGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Both GUIDs go to COM unchanged, and the COM flag is returned after the error check.
        return this.ParentProxy.CheckLastError< bool >( Object.AddElevation(ElevationGuid, ElevationVersionGuid) ); 	        		
      }
      
      public bool AddSubPosition(
        string ElevationGuid, 
        	        string SubPositionGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Sub-positions are named by GUID; GetSubPositionGUID below reads them back by index.
        return this.ParentProxy.CheckLastError< bool >( Object.AddSubPosition(ElevationGuid, SubPositionGuid) );   	        		
      }
      
      public int GetSubPositionCount(
        string ElevationGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The bound for aIndex in GetSubPositionGUID, for the same ElevationGuid.
        return this.ParentProxy.CheckLastError< int >( Object.GetSubPositionCount(ElevationGuid) );    	        		
      }

      public bool GetSubPositionGUID(
        string ElevationGuid, 
        	        int aIndex, 
        	        out string aGUID 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // aGUID is assigned by COM while the argument is evaluated, so it holds whatever COM wrote
        // even when CheckLastError then reports an error.
        return this.ParentProxy.CheckLastError< bool >( Object.GetSubPositionGUID(ElevationGuid, aIndex, out aGUID) ); 	        		
      }
      
      public bool AddInstance(
        string ElevationGuid, 
        	        string ElevationVersionGuid, 
        	        string instanceGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // All three GUIDs are forwarded unchanged.
        return this.ParentProxy.CheckLastError< bool >( Object.AddInstance(ElevationGuid, ElevationVersionGuid, instanceGuid) );     	        		
      }
      
      public void AddParameter(
        string Parameter, 
        	        string Value 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The parameter name and value are passed as given; the bool from CheckLastError is
        // ignored.
        Object.AddParameter(Parameter, Value);
        
        this.ParentProxy.CheckLastError();      	        		
      }
      
      public int GetPrintoutType(
        int index 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Takes an index bounded by GetPrintoutTypeCount, unlike the printType parameter of
        // GetPrintoutTypeName and RunPrintout.
        return this.ParentProxy.CheckLastError< int >( Object.GetPrintoutType(index) );       	        		
      }
      
      public int GetPrintoutTypeCount(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The count that bounds the index for GetPrintoutType.
        return this.ParentProxy.CheckLastError< int >( Object.GetPrintoutTypeCount() );  	        		
      }
      
      public bool GetPrintoutTypeName(
        int printType, 
        	        out string name, 
        	        out int kind 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // name and kind are filled by COM before the error check, as with GetSubPositionGUID.
        return this.ParentProxy.CheckLastError< bool >( Object.GetPrintoutTypeName(printType, out name, out kind) ); 	        		
      }
      
      public bool RunPrintout(
      
        int printType 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The COM flag is returned after the error check has seen it.
        return this.ParentProxy.CheckLastError< bool >( Object.RunPrintout(printType) );     	        		
      }
      
      public int GetInterfaceType(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The int comes from COM and passes through CheckLastError<int>.
        return this.ParentProxy.CheckLastError< int >( Object.GetInterfaceType() );       	        		
      }
      
      public bool GetSavedPathFromLastDocument(
        out string documentpath 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // documentpath is written by COM before the flag passes through CheckLastError.
        return this.ParentProxy.CheckLastError< bool >( Object.GetSavedPathFromLastDocument(out documentpath) ); 	        		
      }
      			
  }
}
