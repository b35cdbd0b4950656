/*
 * Wraps one project COM object and turns its results into further wrappers: phases, elevations,
 * cross sections, printouts, programs, project data, input-of-elements objects, and an importer
 * and an exporter, all sharing the parent proxy. Success is judged in one of three ways. Some
 * methods use CheckLastError together with a non-null out value, some use only the bool the COM
 * call returns together with a non-null out value, and GetB2LImporter tests only for a non-null
 * out value. Elevations can be reached by index (GetElevationDataListCount gives the count), by
 * GUID, or by GUID plus version GUID.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  /**
  * Project
  */  

  public class LogiDllProject : WrappedApiInterface< ILogiDllProject >
  {
      
      /*
      Konstruktor
      */
      public LogiDllProject(
          ILogiDllProject interf, 
          IProxy parentProxy,
          bool disposeFinalReleaseComObject
          ): base( interf, disposeFinalReleaseComObject, parentProxy )
      {
          
      }
      
      
      public bool AddPhase(
        string Name, 
        	        string Description, 
        	        out PhaseData phaseData 
        ) 
      {
                
        // Each method sends its own name to AssertFeature, so overloads share one name.
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // phaseData must be assigned on every path, so it starts at null and stays null on each
        // early return.
        phaseData = null;
        IPhaseData aPhaseData = null;
        bool ret = Object.AddPhase(Name, Description, out aPhaseData);
        // CheckLastError runs after the COM call, and the code treats a true result as success, so
        // hasError is true when no error was reported.
        bool hasError = this.ParentProxy.CheckLastError();              
        // Example: if CheckLastError returns true and aPhaseData is set, the expression is false
        // and the wrapper is built. If CheckLastError returns false, the expression is true and
        // the method returns false with phaseData still null.
        bool hasErrorOrNull = !hasError || (aPhaseData == null);
        if ( hasErrorOrNull ) 
            { 
                 return false;
            }
        
        phaseData = new PhaseData(aPhaseData, this.ParentProxy) ;
        // The COM flag is returned only after the wrapper has been built, so phaseData can be
        // non-null while the method still returns false.
        return ret;      	        		
      }
      
      public bool AssignToPhase(
        string ElevationGuid, 
        	        string PhaseGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Both GUIDs are forwarded unchanged; the result is the COM flag after CheckLastError has
        // seen it.
        return this.ParentProxy.CheckLastError< bool >( Object.AssignToPhase(ElevationGuid, PhaseGuid) );
      }
      
      public ElevationData CopyToProject(
        LogiDllCopyToProjectParameters parameters  
        ) 
      {
                
        // Both CopyToProject overloads send the same string to AssertFeature, because
        // GetCurrentMethod().Name does not include parameter types.
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // parameters.Object unwraps a wrapper such as the one CreateParametersForCopy returns.
            // A null parameters argument throws NullReferenceException here, after the feature
            // check has passed.
            bool ret = Object.CopyToProject( parameters.Object, out aElevationData );            
        
        
          // CheckLastError is not called here; null means either the COM flag was false or no
          // elevation came back.
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public ElevationData CopyToProject(
        string ElevationGuid, 
        	        LogiDllProject toProject 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // toProject.Object passes the target project's COM object. The returned elevation
            // wrapper still uses this project's parent proxy.
            bool ret = Object.CopyToProject(ElevationGuid, toProject.Object, out aElevationData);            
        
        
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;       	        		
      }
      
      
      public LogiDllCopyToProjectParameters CreateParametersForCopy(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllCopyToProjectParameters aParams = null;
            // Produces the parameter object that the first CopyToProject overload takes.
            Object.CreateParametersForCopy( out aParams );            
        
        
          // Null unless CheckLastError returns true and COM supplied an object.
          return 
            (this.ParentProxy.CheckLastError() && (aParams != null)) ?
              new LogiDllCopyToProjectParameters( aParams, this.ParentProxy ) : 
              null;      	        		
      }
      
      public bool DeleteElevation(
        string elevationGuid, 
        	        string elevationVersionGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Both the elevation GUID and the version GUID are forwarded; the COM flag goes back to
        // the caller after the error check.
        return this.ParentProxy.CheckLastError< bool >( Object.DeleteElevation(elevationGuid, elevationVersionGuid) );   	        		
      }
      
      public CrossSection GetCrossSectionForElevation(
        string ElevationGUID  
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                 

        ICrossSection aSection = null;
            // Success depends on the COM flag and the out value; no CheckLastError call is made.
            bool ret = Object.GetCrossSectionForElevation(ElevationGUID, out aSection );            
        
        
          return 
            (ret && (aSection != null)) ?
              new CrossSection( aSection, this.ParentProxy ) : 
              null;         	        		
      }
      
      public ElevationData GetCurrentElevationData(
        string elevationGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // Gives the current state of an elevation chosen by GUID; GetHistoricalElevationData
            // below also takes a version GUID.
            bool ret = Object.GetCurrentElevationData(elevationGuid, out aElevationData);            
        
        
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public ElevationData GetElevationData(
        int index 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // The index goes to COM without a range check; GetElevationDataListCount provides the
            // bound.
            bool ret = Object.GetElevationData(index, out aElevationData );            
        
        
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public ElevationData GetElevationData(
      	 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // This overload takes no key at all and reports the same AssertFeature name as the
            // indexed one.
            bool ret = Object.GetElevationData( out aElevationData );            

        
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public int GetElevationDataListCount(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);

        // Count for the indexed GetElevationData; the value passes through CheckLastError<int>.
        return this.ParentProxy.CheckLastError< int >( Object.GetElevationDataListCount() );   	        		
      }
      
      public ElevationData GetHistoricalElevationData(
        string elevationGuid, 
        	        string elevationVersionGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IElevationData aElevationData = null;
            // Same rule as GetCurrentElevationData: a false COM flag or a missing object gives
            // null.
            bool ret = Object.GetHistoricalElevationData(elevationGuid, elevationVersionGuid, out aElevationData);            
        
        
          return 
            (ret && (aElevationData != null)) ?
              new ElevationData( aElevationData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public PhaseData GetPhaseData(
        int index 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IPhaseData aPhaseData = null;
            // Indexed phase access, with GetPhaseDataListCount as the bound; the result is judged
            // by the COM flag, not by CheckLastError.
            bool ret = Object.GetPhaseData(index, out aPhaseData );            
        
        
          return 
            (ret && (aPhaseData != null)) ?
              new PhaseData( aPhaseData, this.ParentProxy ) : 
              null;      	        		
      }
      
      public int GetPhaseDataListCount(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);

        // Count for GetPhaseData, passed through CheckLastError<int>.
        return this.ParentProxy.CheckLastError< int >( Object.GetPhaseDataListCount() );   	        		
      }
      
      public LogiDllProjectPrintouts GetPrintOuts(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllProjectPrintouts aPrintouts;
            // Any value the COM call returns is unused; CheckLastError and the out value decide
            // the result.
            Object.GetPrintOuts(out aPrintouts);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aPrintouts != null)) ?
              new LogiDllProjectPrintouts( aPrintouts, this.ParentProxy ) : 
              null;      	        		
      }
      
      public LogiDllPrograms GetPrograms(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllPrograms aLogiDllPrograms = null;
            // Same decision rule as GetPrintOuts.
            Object.GetPrograms(out aLogiDllPrograms);            
        
        
          return 
            (this.ParentProxy.CheckLastError() && (aLogiDllPrograms != null)) ?
              new LogiDllPrograms( aLogiDllPrograms, this.ParentProxy ) : 
              null;          	        		
      }
      
      public ProjectData GetProjectData(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        IProjectData aProjectData = null;
            // Here the COM flag, not CheckLastError, decides whether a ProjectData wrapper is
            // built.
            bool ret = Object.GetProjectData(out aProjectData);            
        
        
          return 
            (ret && (aProjectData != null)) ?
              new ProjectData( aProjectData, this.ParentProxy ) : 
              null;     	        		
      }
      
      public LogiDllInputOfElements NewElevation(
        int ElevationType  
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
           
        ILogiDllInputOfElements aInputOfElements;
            // ElevationType is forwarded as a plain int; a false flag or a null out value gives
            // null.
            bool ret = Object.NewElevation(ElevationType, out aInputOfElements);            
        
        
          return 
            (ret && (aInputOfElements != null)) ?
              new LogiDllInputOfElements( aInputOfElements, this.ParentProxy ) : 
              null;             	        		
      }
      
      public void RegisterChangeCallback(
        LogiDllChangedCallback callback 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The wrapper keeps no reference of its own to the callback; it only passes it to COM.
        Object.RegisterChangeCallback(callback);            
        
        this.ParentProxy.CheckLastError();              	        		
      }
      
      public bool RenamePhase(
        string PhaseGuid, 
        	        string Name, 
        	        string Description 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // GUID, name and description are forwarded unchanged.
        return this.ParentProxy.CheckLastError< bool >( Object.RenamePhase(PhaseGuid, Name, Description) );       	        		
      }
      
      public bool RestoreElevation(
        string elevationGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Same pass-through pattern as the other flag-returning calls.
        return this.ParentProxy.CheckLastError< bool >( Object.RestoreElevation(elevationGuid) ); 	        		
      }
      
      public void SetAddress(
        string Salutation, 
        	        string Name1, 
        	        string Name2, 
        	        string Street, 
        	        string Zip, 
        	        string City, 
        	        string Country, 
        	        string Phone1, 
        	        string Phone2, 
        	        string Fax, 
        	        string FAO, 
        	        string EMail, 
        	        string CustomerNo, 
        	        string Condition, 
        	        string CustomerRef 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // All fifteen strings are positional and share one type, so reordering arguments still
        // compiles but writes values into the wrong fields.
        Object.SetAddress(Salutation, Name1, Name2, Street, Zip, City, Country, Phone1, Phone2, Fax, FAO, EMail, CustomerNo, Condition, CustomerRef);

        this.ParentProxy.CheckLastError();    	        		
      }
      
      public LogiDllInputOfElements SetElevation(string elevationGuid, 
        string elevationVersionGuid 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
        
                
        ILogiDllInputOfElements aInputOfElements = null;
           // Selects an elevation by GUID and version GUID; the result is judged by the COM flag
           // and the out value, with no CheckLastError call.
           bool ret = Object.SetElevation(elevationGuid, elevationVersionGuid, out aInputOfElements); 
        
          return 
            (ret && (aInputOfElements != null)) ?
              new LogiDllInputOfElements( aInputOfElements, this.ParentProxy ) : 
              null;
      }
      
      public bool SetElevationLocked(
        string ElevationGuid, 
        	        bool Locked 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The Locked flag is forwarded unchanged.
        return this.ParentProxy.CheckLastError< bool >( Object.SetElevationLocked(ElevationGuid, Locked) );       	        		
      }
      
      public bool SetElevationStatus(
        string ElevationGuid, 
        	        ElevationStatus Status, 
        	        string Comment 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // Status and comment go to COM unchanged; the COM flag is returned after the error check.
        return this.ParentProxy.CheckLastError< bool >( Object.SetElevationStatus(ElevationGuid, Status, Comment) ); 	        		
      }
      
      public void SetOfferNumber(
        string OfferNo 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // The bool returned by CheckLastError below is discarded; the method returns nothing
        // either way.
        Object.SetOfferNumber(OfferNo);
        
        this.ParentProxy.CheckLastError();            	        		
      }
      
      public void SetOrderNumber(
        string OrderNo 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        // Same pattern as SetOfferNumber.
        Object.SetOrderNumber(OrderNo);
        
        this.ParentProxy.CheckLastError();           	        		
      }
      						
      public bool SetProjectName(
        string ProjectName 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The name is forwarded unchanged, and the flag comes back through CheckLastError<bool>.
        return this.ParentProxy.CheckLastError< bool >( Object.SetProjectName(ProjectName) );   	        		
      }

      public L2BExporter GetL2BExporter()
      {
          AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
          IL2BExporter l2b = null;
          // Only the COM flag and a non-null out value are checked here.
          bool ret = Object.GetL2BExporter(out l2b);
          
          return 
            (ret && (l2b != null)) ?
              new L2BExporter( l2b, this.ParentProxy ) : 
              null;
      }

      public void SetAddressFreeTexts(string freeText1, string freeText2, string freeText3)
      {
          AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
          // Unlike SetAddress, no CheckLastError call follows this call.
          Object.SetAddressFreeTexts(freeText1, freeText2, freeText3);          
      }

      public B2LImporter GetB2LImporter()
      {
          AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
          
          IB2LImporter aB2L = null;
            // The value the COM call returns, if any, is unused, and CheckLastError is not called.
            Object.GetB2LImporter(out aB2L);
                              
          // The only test is whether an importer came back.
          return aB2L == null ? null : new B2LImporter( aB2L, this.ParentProxy );
      }
      
  }
}
