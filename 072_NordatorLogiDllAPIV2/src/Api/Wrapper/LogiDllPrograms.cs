/*
 * Wraps a project's programs COM object. Programs are enumerated by count and index:
 * GetProgramType turns an index into an int, and Execute, ExecuteInSpecialMode and the name
 * lookups all take an int named programType. Every call runs a feature check named after the
 * method, then the COM call, then CheckLastError. Values and by-ref or out arguments pass through
 * unchanged.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  /**
  * Programs
  */
  public class LogiDllPrograms : WrappedApiInterface< ILogiDllPrograms >
  {
      
      /*
      Konstruktor
      */
      public LogiDllPrograms(				
          ILogiDllPrograms interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      

      public bool Execute(
        int programType
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Execute has already run by the time CheckLastError sees its flag, because the COM call
        // is evaluated as the argument.
        return this.ParentProxy.CheckLastError< bool >( Object.Execute(programType) );           	        		
      }
      
      public int GetProgramCount(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);

        // Use this count as the bound for the index passed to GetProgramType; this wrapper does no
        // range check itself.
        return this.ParentProxy.CheckLastError< int >( Object.GetProgramCount() );    	        		
      }
      
      public void GetProgramName(
        int programType, 
        	        ref IntPtr programName 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // programName is passed by ref. The caller supplies its starting IntPtr and gets back
        // whatever pointer COM writes; this wrapper neither reads nor frees it.
        Object.GetProgramName(programType, ref programName);            
        
        this.ParentProxy.CheckLastError();              	        		
      }
      
      public void GetProgramNameAndCategory(
        int programType, 
        	        ref IntPtr programName, 
        	        ref ProgramCategory category 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // Both by-ref values are written back by COM before CheckLastError runs, so they change
        // even when an error is then reported.
        Object.GetProgramNameAndCategory(programType, ref programName, ref category);            
        
        this.ParentProxy.CheckLastError();             	        		
      }
      
      public int GetProgramType(
        int index 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);

        // The index goes to COM unchecked; the int that comes back is the kind of value the
        // programType parameters take.
        return this.ParentProxy.CheckLastError< int >( Object.GetProgramType(index) );   	        		
      }
      
      public void GetArticleOptionIterator(
      	out ILogiDllArticleOptionIterator articleOptionIterator
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The iterator is returned as the raw COM interface, not as a wrapper, so calls on it get
        // no feature or last-error checks from this layer. It is assigned before CheckLastError
        // runs.
        Object.GetArticleOptionIterator(out articleOptionIterator);
        
        this.ParentProxy.CheckLastError();   	        		
      }
      
      public bool ExecuteInSpecialMode(
        int programType, 
        	        string objectGuid, 
        	        ProgramMode programMode 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                            
        // objectGuid and programMode go to COM exactly as given, and the returned flag passes
        // through CheckLastError<bool>.
        return this.ParentProxy.CheckLastError< bool >( Object.ExecuteInSpecialMode(programType, objectGuid, programMode) );      	        		
      }            
  }
}
