/*
 * Wraps the project center COM object, from which project wrappers are obtained. Projects come
 * from the current project (optionally created), from creation in a directory (also from an
 * existing project blob), by elevation GUID or project GUID, and through iterators over a
 * directory or over recent projects. Copying works in two steps: GetCopyProjectParameters supplies
 * the parameter wrapper that CopyProject then takes. Project wrappers are built with false for the
 * flag the LogiDllProject constructor names disposeFinalReleaseComObject; only one lookup here
 * passes true.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  /**
  * Project center
  */

  public class LogiDllProjectCenter : WrappedApiInterface< ILogiDllProjectCenter >
  {
      
      /*
      Konstruktor
      */
      public LogiDllProjectCenter(
          ILogiDllProjectCenter interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      
      public bool GetProject(
        bool createProject, 
        	        out LogiDllProject project 
        ) 
      {
                
        // AssertFeature receives the method name from reflection, as in every member.
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The out value must be assigned on every path, so it starts at null.
        project = null;
        ILogiDllProject aProject = null;
        bool ret = Object.GetProject(createProject, out aProject);
        // As in AddPhase, a true result from CheckLastError is treated as success even though the
        // variable is named hasError.
        bool hasError = this.ParentProxy.CheckLastError();              
        // Example: CheckLastError true with aProject set gives false, so the wrapper is built; a
        // null aProject returns false and leaves project null.
        bool hasErrorOrNull = !hasError || (aProject == null);
        if ( hasErrorOrNull ) 
            { 
                 return false;
            }
        
        // false is passed as the constructor's disposeFinalReleaseComObject flag.
        project = new LogiDllProject(aProject, this.ParentProxy, false) ;
        // The COM flag is returned after the wrapper exists, so the caller can receive a project
        // together with false.
        return ret;      	        		
      }
      
      public LogiDllProject CreateProject(
        string projectName, 
        	        string projectDirectory 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
            // Only the COM flag and the out value decide the result here; CheckLastError is not
            // consulted.
            bool ret = Object.CreateProject(projectName, projectDirectory, out aProject);            
        
        return 
           (ret && (aProject != null)) ?
             new LogiDllProject( aProject, this.ParentProxy, false ) : 
             null;        	        		
      }
      
      public LogiDllProject GetProjectFromElevation(
        string elevationGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
            // Looks the project up by elevation GUID; a false flag or a missing project gives
            // null.
            bool ret = Object.GetProjectFromElevation(elevationGuid, out aProject);            
        
        
          return 
            (ret && (aProject != null)) ?
              new LogiDllProject( aProject, this.ParentProxy, false ) : 
              null;   	        		
      }
      
      public LogiDllProject GetProjectFromProjectGuid(
        string projectGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
            // Same decision rule as the lookup by elevation GUID.
            bool ret = Object.GetProjectFromProjectGuid(projectGuid, out aProject);            
        
        
          return 
            (ret && (aProject != null)) ?
              new LogiDllProject( aProject, this.ParentProxy, false ) : 
              null;   	        		
      }
      
      public bool GetElevation(
        out LogiDllProject aProject,
         out ElevationData aElevationData
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // Both out values are cleared first, so every early return leaves them null.
        aProject = null;
        aElevationData = null;
        ILogiDllProject rProject = null;
        IElevationData rElevationData = null;
        
        bool ret =Object.GetElevation(out rProject, out rElevationData );
        
        bool hasError = this.ParentProxy.CheckLastError();              
        // Both COM objects must be present. For example, a project that comes back with a null
        // elevation makes the method return false and leaves both outs null, so no project wrapper
        // is built either.
        bool hasErrorOrNull = !hasError || (rProject == null || rElevationData == null);
        if ( hasErrorOrNull ) 
            { 
                 return false;
            }        
        
        // The project wrapper uses false for final release, and the elevation wrapper takes only
        // the proxy.
        aProject = new LogiDllProject(rProject, this.ParentProxy, false) ;
        aElevationData = new ElevationData(rElevationData, this.ParentProxy);
        return ret;
      }
      
      public LogiDllProject GetRevitProject(
        string elevationGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
            bool ret = Object.GetRevitProject(elevationGuid, out aProject);            
        
        
          // This is the only project wrapper in this class built with true for the final-release
          // flag.
          return 
            (ret && (aProject != null)) ?
              new LogiDllProject( aProject, this.ParentProxy, true ) : 
              null;   	        		
      }
      
      public LogiDllProjectIterator GetProjectsIterator(
      	string Directory
       ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProjectIterator it = null;
        // The directory string goes to COM unchanged.
        Object.GetProjectsIterator(Directory, out it);
        
        // Null is returned on a false CheckLastError result or a missing iterator; otherwise the
        // caller drives the returned wrapper with MoveNext.
        if ( ( ! this.ParentProxy.CheckLastError() ) || ( it == null ) )
        {
            return null;
        }

        return new LogiDllProjectIterator( it, this.ParentProxy );
      }
      
      public LogiDllProject CreateProjectWithExisitingProjectBlob(
        string projectName, 
        	        string projectDirectory, 
        	        string projectBlob 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
           // The blob string is forwarded unchanged; the result is judged like CreateProject's.
           bool ret = Object.CreateProjectWithExisitingProjectBlob(projectName, projectDirectory, projectBlob, out aProject);      
        
        
          return 
            (ret && (aProject != null)) ?
              new LogiDllProject( aProject, this.ParentProxy, false ) : 
              null;   	        		
      }
      
      public LogiDllProjectIterator GetRecentProjectsIterator(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProjectIterator it = null;
        // Same checks as GetProjectsIterator.
        Object.GetRecentProjectsIterator(out it);
        
        if ( ( ! this.ParentProxy.CheckLastError() ) || ( it == null ) )
        {
            return null;
        }

        return new LogiDllProjectIterator( it, this.ParentProxy );
      }
      
      public LogiDllCopyProjectParameters GetCopyProjectParameters(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllCopyProjectParameters aParams;
            // The wrapper returned from here is the parameters argument that CopyProject unwraps.
            Object.GetCopyProjectParameters(out aParams);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aParams != null)) ?
              new LogiDllCopyProjectParameters( aParams, this.ParentProxy ) : 
              null;     	        		
      }
      
      public ProjectData CopyProject(
        LogiDllProject project, 
        	        LogiDllCopyProjectParameters parameters 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
        IProjectData aPrjData;
        bool ret = 
            Object.CopyProject(project.Object, parameters.Object, out aPrjData);
        
        // This CheckLastError result is discarded; the return value depends only on ret and
        // aPrjData.
        this.ParentProxy.CheckLastError();          
          
        return 
            (ret && (aPrjData != null)) ?
                new ProjectData( aPrjData, this.ParentProxy ) : 
                null; 
      }
      
      public LogiDllProjectCenterSettings GetProjectCenterSettings(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProjectCenterSettings aSettings;
            // The settings wrapper is null unless CheckLastError returns true and an object came
            // back.
            Object.GetProjectCenterSettings(out aSettings);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aSettings != null)) ?
              new LogiDllProjectCenterSettings( aSettings, this.ParentProxy ) : 
              null;       	        		
      }
      
      public bool DeleteProject(
        string projectGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                 
        // No CheckLastError call follows; the COM flag is returned as it is.
        return Object.DeleteProject(projectGuid);         	        		
      }
      
      public bool CreateProjectDirectory(
        string directory 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                 
        // Same as DeleteProject: a plain pass-through of the COM flag.
        return Object.CreateProjectDirectory(directory);       	        		
      }
      
      public bool RenameProjectDirectory(
        string directory 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                 
        // Same as DeleteProject: a plain pass-through of the COM flag.
        return Object.RenameProjectDirectory(directory);     	        		
      }
      
      
      public LogiDllProject CreateProjectVerbose(
        string projectName, 
        	        string projectDirectory 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProject aProject = null;
            // Same decision rule as CreateProject: the COM flag and a non-null project.
            bool ret = Object.CreateProjectVerbose(projectName, projectDirectory, out aProject);            
        
        
          return 
            (ret && (aProject != null)) ?
              new LogiDllProject( aProject, this.ParentProxy, false ) : 
              null;     	        		
      }
      
  }
}
