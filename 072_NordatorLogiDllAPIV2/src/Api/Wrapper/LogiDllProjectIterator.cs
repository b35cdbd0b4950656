/*
 * Wraps the COM iterator that the project center returns for a directory or for recent projects.
 * MoveNext advances and returns the COM flag. IsDirectory, DirectoryName and GetProjectData read
 * the current entry, each passing its value through CheckLastError or returning null when that
 * check or the out value fails.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  public class LogiDllProjectIterator : WrappedApiInterface< ILogiDllProjectIterator >
  {
      
      /*
      Konstruktor
      */
      public LogiDllProjectIterator(
          ILogiDllProjectIterator interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      public IntPtr DirectoryName(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // A raw pointer is returned; turning it into a string is left to the caller.
        return this.ParentProxy.CheckLastError< IntPtr >( Object.DirectoryName() );        	        		
      }
      
      public ProjectData GetProjectData(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IProjectData projData;
            Object.GetProjectData(out projData);            
        
        // Null when CheckLastError returns false or when COM supplies no project data for this
        // entry.
        if ( (! this.ParentProxy.CheckLastError()) || (projData == null) )
        {
            return null;
        }

        return new ProjectData(projData, this.ParentProxy);
      }
      
      public bool IsDirectory(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Lets the caller tell directory entries apart before asking for project data.
        return this.ParentProxy.CheckLastError< bool >( Object.IsDirectory() );      	        		
      }
      
      public bool MoveNext(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The COM flag is returned after the error check; a caller loop stops on false.
        return this.ParentProxy.CheckLastError< bool >( Object.MoveNext() );       	        		
      }           
  }
}
