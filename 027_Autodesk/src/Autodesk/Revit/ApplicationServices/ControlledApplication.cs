using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Creation;

namespace Autodesk.Revit.ApplicationServices
{
    using ProductType = global::Autodesk.Revit.Enums.ProductType;
    using DefinitionFile = global::Autodesk.Revit.DB.DefinitionFile;
    using CitySet = global::Autodesk.Revit.DB.CitySet;
  /// <summary>
  /// Represents a controlled application plug-in. A controlled application is able to 
  /// open/close/create documents without user intervention.
  /// </summary>
  public partial class ControlledApplication
  {
    /// <summary>
    /// Every member of this class forwards to this wrapped application, so it must be set before
    /// any member is used. A null here would make each call throw.
    /// </summary>
    global::Autodesk.Revit.Creation.Application m_application = null;

    /// <summary>
    /// true if the add-in is loaded after the application has been started. 
    /// </summary>
    bool m_isLateLoadOfAddin = false;

    /// <summary>
    /// Just for internal
    /// </summary>
    /// <param name="app">The wrapped application.</param>
    internal ControlledApplication(global::Autodesk.Revit.Creation.Application app)
    {
      // The reference is stored as given and not copied, so changes made through the wrapped
      // application show up here at once.
      m_application = app;
    }

    /// <summary>
    /// Only code in this assembly can set the flag. Add-ins can read it through IsLateAddinLoading
    /// but cannot change it.
    /// </summary>
    internal void setIsLateAddinLoading(bool value)
    {
      m_isLateLoadOfAddin = value;
    }

    /// <summary>
    /// Internal only, so add-ins cannot subscribe. Like the public events below, the handler is
    /// stored on the wrapped application, not on this wrapper.
    /// </summary>
    internal event EventHandler<global::Autodesk.Revit.DB.Events.CloudSharedLocalIncompatibleEventArgs> CloudSharedLocalIncompatibleHandler
    {
      add
      {
        // The handler goes straight into the wrapped application's event. Dropping this wrapper
        // therefore does not unsubscribe it.
        m_application.CloudSharedLocalIncompatibleHandler += value;
      }
      remove
      {
        m_application.CloudSharedLocalIncompatibleHandler -= value;
      }
    }

    /// <summary>
    /// true if the add-in is loaded after the application has been started. 
    /// </summary>
    public bool IsLateAddinLoading
    {
      // This stays false unless setIsLateAddinLoading was called. A constructed wrapper starts as
      // an early load.
      get { return m_isLateLoadOfAddin; }
    }

    /// <summary>
    /// Gets the currently active FailureDefinitionRegistry.
    /// </summary>
    /// <returns>The currently active FailureDefinitionRegistry.</returns>
    public static global::Autodesk.Revit.DB.FailureDefinitionRegistry GetFailureDefinitionRegistry()
    {
      // This is static and does not use m_application, so it works before any instance exists.
      return global::Autodesk.Revit.Creation.Application.GetFailureDefinitionRegistry();
    }

    /// <summary>
    /// Registers a processor which is able to handle failures during validation of a Document.
    /// </summary>
    /// <param name="processor">The processor which will be used to handle failures.</param>
    public static void RegisterFailuresProcessor(global::Autodesk.Revit.DB.IFailuresProcessor processor)
    {
      // This is static and is registered on the wrapped Application type as a whole, not on the
      // instance held by this wrapper.
      global::Autodesk.Revit.Creation.Application.RegisterFailuresProcessor(processor);
    }

    /// <summary>
    /// Returns the absolute file name of the current Revit journal file.
    /// </summary>
    public string RecordingJournalFilename
    {
      get
      {
        return m_application.RecordingJournalFilename;
      }
    }

    /// <summary>
    /// Utility function to add a comment line in the Revit journal file.
    /// </summary>
    /// <param name="comment"> The string that is copied into the journal as a comment.</param>
    /// <param name="timeStamp"> If true, a date/time is put in front of the comment.</param>
    public void WriteJournalComment(string comment, bool timeStamp)
    {
      // This passes the call on unchanged. Empty or null comment handling is left to the wrapped
      // application.
      m_application.WriteJournalComment(comment, timeStamp);
    }

    /// <summary>
    /// Gets the current library paths.
    /// </summary>
    /// <returns>
    /// A dictionary of library paths and their names.
    /// </returns>
    public IDictionary<string, string> GetLibraryPaths()
    {
      // The dictionary comes straight from the wrapped application. Whether changes to it reach
      // the application is decided there, so call SetLibraryPaths to apply changes.
      return m_application.GetLibraryPaths();
    }

    /// <summary>
    /// Sets library paths.
    /// </summary>
    /// <param name="paths">A dictionary of library paths and their names.</param>    
    public void SetLibraryPaths(IDictionary<string, string> paths)
    {
      // The dictionary is passed on as given. Checks for null or duplicate names are left to the
      // wrapped application.
      m_application.SetLibraryPaths(paths);
    }

    /// <summary>
    /// Triggered after a database relationship changes.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs> DocumentChanged
    {
      add
      {
        // The add and remove pairs below all follow one rule. Subscribing through this wrapper is
        // the same as subscribing on the wrapped application. To remove a handler, pass the same
        // delegate instance that was added.
        m_application.DocumentChanged += value;
      }
      remove
      {
        m_application.DocumentChanged -= value;
      }
    }

    /// <summary>
    /// Provides an opportunity for a calling application to take additional actions 
    /// to resolve the condition(s) causing failures.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FailuresProcessingEventArgs> FailuresProcessing
    {
      add
      {
        // Handlers added here take part in the wrapped application's failure processing.
        m_application.FailuresProcessing += value;
      }
      remove
      {
        m_application.FailuresProcessing -= value;
      }
    }

    /// <summary>
    /// Triggered before document saving is executed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs> DocumentSaving
    {
      add
      {
        // This wrapper keeps no handler list of its own. The wrapped application's event holds the
        // handler.
        m_application.DocumentSaving += value;
      }
      remove
      {
        m_application.DocumentSaving -= value;
      }
    }

    /// <summary>
    /// Triggered after a document has saved.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs> DocumentSaved
    {
      add
      {
        m_application.DocumentSaved += value;
      }
      remove
      {
        m_application.DocumentSaved -= value;
      }
    }

    /// <summary>
    /// Triggered before the save as operation is executed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs> DocumentSavingAs
    {
      add
      {
        // Save As has its own pair of events, separate from DocumentSaving and DocumentSaved.
        m_application.DocumentSavingAs += value;
      }
      remove
      {
        m_application.DocumentSavingAs -= value;
      }
    }

    /// <summary>
    /// Triggered after a save as operation has succeeded.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs> DocumentSavedAs
    {
      add
      {
        m_application.DocumentSavedAs += value;
      }
      remove
      {
        m_application.DocumentSavedAs -= value;
      }
    }

    /// <summary>
    /// Triggered before document printing is executed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentPrintingEventArgs> DocumentPrinting
    {
      add
      {
        m_application.DocumentPrinting += value;
      }
      remove
      {
        m_application.DocumentPrinting -= value;
      }
    }

    /// <summary>
    /// Triggered after document printing has completed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentPrintedEventArgs> DocumentPrinted
    {
      add
      {
        m_application.DocumentPrinted += value;
      }
      remove
      {
        m_application.DocumentPrinted -= value;
      }
    }

    /// <summary>
    /// Triggered before view printing is executed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ViewPrintingEventArgs> ViewPrinting
    {
      add
      {
        m_application.ViewPrinting += value;
      }
      remove
      {
        m_application.ViewPrinting -= value;
      }
    }

    /// <summary>
    /// Triggered after view printing has completed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ViewPrintedEventArgs> ViewPrinted
    {
      add
      {
        m_application.ViewPrinted += value;
      }
      remove
      {
        m_application.ViewPrinted -= value;
      }
    }

    /// <summary>
    /// Triggered before closing a document.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs> DocumentClosing
    {
      add
      {
        m_application.DocumentClosing += value;
      }
      remove
      {
        m_application.DocumentClosing -= value;
      }
    }

    /// <summary>
    /// Triggered after closing a document.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs> DocumentClosed
    {
      add
      {
        m_application.DocumentClosed += value;
      }
      remove
      {
        m_application.DocumentClosed -= value;
      }
    }

    /// <summary>
    /// Triggered before a document is created.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentCreatingEventArgs> DocumentCreating
    {
      add
      {
        m_application.DocumentCreating += value;
      }
      remove
      {
        m_application.DocumentCreating -= value;
      }
    }

    /// <summary>
    /// Triggered after a document has been created.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs> DocumentCreated
    {
      add
      {
        m_application.DocumentCreated += value;
      }
      remove
      {
        m_application.DocumentCreated -= value;
      }
    }

    /// <summary>
    /// Triggered before starting to import a DWF or DXF file.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FileImportingEventArgs> FileImporting
    {
      add
      {
        m_application.FileImporting += value;
      }
      remove
      {
        m_application.FileImporting -= value;
      }
    }

    /// <summary>
    /// Triggered after a document return from a successful import operation.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FileImportedEventArgs> FileImported
    {
      add
      {
        m_application.FileImported += value;
      }
      remove
      {
        m_application.FileImported -= value;
      }
    }

    /// <summary>
    /// Triggered before exporting a Revit file into another format.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FileExportingEventArgs> FileExporting
    {
      add
      {
        m_application.FileExporting += value;
      }
      remove
      {
        m_application.FileExporting -= value;
      }
    }

    /// <summary>
    /// Triggered after a document return from a successful export operation.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FileExportedEventArgs> FileExported
    {
      add
      {
        m_application.FileExported += value;
      }
      remove
      {
        m_application.FileExported -= value;
      }
    }

    /// <summary>
    /// Triggered before starting a file opening operation.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentOpeningEventArgs> DocumentOpening
    {
      add
      {
        // Opening and opened are two separate events. Subscribe to both if you need the stages
        // before and after.
        m_application.DocumentOpening += value;
      }
      remove
      {
        m_application.DocumentOpening -= value;
      }
    }

    /// <summary>
    /// Triggered after a document return from an opening operation.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs> DocumentOpened
    {
      add
      {
        m_application.DocumentOpened += value;
      }
      remove
      {
        m_application.DocumentOpened -= value;
      }
    }

    /// <summary>
    /// Triggered before a synchronization operation with a central file.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs> DocumentSynchronizingWithCentral
    {
      add
      {
        m_application.DocumentSynchronizingWithCentral += value;
      }
      remove
      {
        m_application.DocumentSynchronizingWithCentral -= value;
      }
    }

    /// <summary>
    /// Triggered after synchronizing the local database with a central file.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral
    {
      add
      {
        m_application.DocumentSynchronizedWithCentral += value;
      }
      remove
      {
        m_application.DocumentSynchronizedWithCentral -= value;
      }
    }

    /// <summary>
    /// Triggered by progress bar change.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ProgressChangedEventArgs> ProgressChanged
    {
      add
      {
        // Progress handlers are stored on the wrapped application in the same way as the document
        // events.
        m_application.ProgressChanged += value;
      }
      remove
      {
        m_application.ProgressChanged -= value;
      }
    }

    /// <summary>
    /// Triggered after the Revit application initialization is completed.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs> ApplicationInitialized
    {
      add
      {
        // A late-loaded add-in can still subscribe here. Check IsLateAddinLoading when startup
        // work depends on this event.
        m_application.ApplicationInitialized += value;
      }
      remove
      {
        m_application.ApplicationInitialized -= value;
      }
    }

    /// <summary>
    /// Triggered before loading and inserting a family into the Revit database.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FamilyLoadingIntoDocumentEventArgs> FamilyLoadingIntoDocument
    {
      add
      {
        m_application.FamilyLoadingIntoDocument += value;
      }
      remove
      {
        m_application.FamilyLoadingIntoDocument -= value;
      }
    }

    /// <summary>
    /// Triggered after loading and inserting a family into the Revit database.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.FamilyLoadedIntoDocumentEventArgs> FamilyLoadedIntoDocument
    {
      add
      {
        m_application.FamilyLoadedIntoDocument += value;
      }
      remove
      {
        m_application.FamilyLoadedIntoDocument -= value;
      }
    }

    /// <summary>
    /// Triggered before duplicating and inserting a new element type into the Revit database.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ElementTypeDuplicatingEventArgs> ElementTypeDuplicating
    {
      add
      {
        m_application.ElementTypeDuplicating += value;
      }
      remove
      {
        m_application.ElementTypeDuplicating -= value;
      }
    }

    /// <summary>
    /// Triggered after duplicating and inserting a new element type into the Revit database.
    /// </summary>
    public event EventHandler<Autodesk.Revit.DB.Events.ElementTypeDuplicatedEventArgs> ElementTypeDuplicated
    {
      add
      {
        m_application.ElementTypeDuplicated += value;
      }
      remove
      {
        m_application.ElementTypeDuplicated -= value;
      }
    }

    /// <summary>
    /// Returns the per user-per machine add-ins location.
    /// </summary>
    public string CurrentUserAddinsLocation
    {
      get
      {
        // Read-only. The value is taken from the wrapped application on each access and is not
        // cached here.
        return m_application.CurrentUserAddinsLocation;
      }
    }

    /// <summary>
    /// Returns the all-users add-ins location.
    /// </summary>
    public string AllUsersAddinsLocation
    {
      get
      {
        return m_application.AllUsersAddinsLocation;
      }
    }

    /// <summary>
    /// The Autodesk.Revit.Creation.Application object for creating new geometric objects.
    /// </summary>
    /// <remarks>
    /// Reference <see cref="Autodesk.Revit.Creation.Application">here</see> for more detailed documentation.
    /// </remarks>
    public Autodesk.Revit.Creation.Application Create
    {
      get
      {
        // This returns the wrapped application's creation object directly and does not wrap it
        // again.
        return m_application.Create;
      }
    }

    /// <summary>
    /// This function will open the shared parameter file specified by SharedParametersFilename member, and return DefinitionFile that actually represent this file.
    /// </summary>
    public DefinitionFile OpenSharedParameterFile()
    {
      // OpenSharedParameterFile uses whatever SharedParametersFilename currently holds. Set that
      // property first.
      return m_application.OpenSharedParameterFile();
    }

    /// <summary>
    /// Gets the version name of this session of Revit.
    /// </summary>
    public string VersionName
    {
      get
      {
        return m_application.VersionName;
      }
    }

    /// <summary>
    /// Gets the version number of this session of Revit.
    /// </summary>
    public string VersionNumber
    {
      get
      {
        return m_application.VersionNumber;
      }
    }

    /// <summary>
    /// Gets the build number of this session of Revit.
    /// </summary>
    public string VersionBuild
    {
      get
      {
        return m_application.VersionBuild;
      }
    }

    /// <summary>
    /// Return read-only standard cities table containing cities in the world.
    /// </summary>
    public CitySet Cities
    {
      get
      {
        return m_application.Cities;
      }
    }

    /// <summary>
    /// Gets the type of Product.
    /// </summary>
    public ProductType Product
    {
      get
      {
        return m_application.Product;
      }
    }

    /// <summary>
    /// Get or set the address of shared parameter file, in which GUIDs are stored.
    /// </summary>
    public string SharedParametersFilename
    {
      get
      {
        return m_application.SharedParametersFilename;
      }
      set
      {
        // This changes the file that later OpenSharedParameterFile calls will open.
        m_application.SharedParametersFilename = value;
      }
    }

    /// <summary>
    /// The add-in id of the currently running add-in.
    /// </summary>
    public global::Autodesk.Revit.DB.AddInId ActiveAddInId
    {
      get
      {
        // The value is whatever the wrapped application reports at the moment of the call.
        return m_application.ActiveAddInId;
      }
    }
  }

}
