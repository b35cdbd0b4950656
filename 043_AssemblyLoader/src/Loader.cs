using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using CSharpUtilities;
using ManagedServices;

namespace AssemblyLoader
{
   /// <summary>
   /// Engine for loading assemblies and types.
   /// </summary>
   public class Loader
   {
      /// <summary>
      /// Pattern used when loading standard executable assemblies.
      /// </summary>
      public static readonly string AssemblyPattern = "*.dll";
      /// <summary>
      /// Pattern used when loading Max Script based executable assemblies.
      /// </summary>
      public static readonly string MaxscriptAssemblyPattern = "*.dlx";
      private static readonly string AssemblyMain = "AssemblyMain";
      private static readonly string InitializationCleanup = "AssemblyInitializationCleanup";
      private static readonly string Shutdown = "AssemblyShutdown";

      private Dictionary<string, Assembly> AssemblyList = new Dictionary<string, Assembly>();
      private Set<Assembly> InitializedList = new Set<Assembly>();//records which assemblies have finished calling assembly init methods
      
      /// <summary>
      /// Constructs the AssemblyLoader.
      /// </summary>
      public Loader()
      {
         ShowMessageOnError = true;
         ThrowExceptionOnError = false;
      }

      /// <summary>
      /// Gets or sets if assemblies should show a message box if an error occurs in loading.
      /// </summary>
      public bool ShowMessageOnError { get; set; }
      /// <summary>
      /// Gets or sets if assemblies should throw an exception if an error occurs in loading.
      /// </summary>
      public bool ThrowExceptionOnError { get; set; }

      /// <summary>
      /// Loads the selected assemblies.
      /// </summary>
      /// <param name="directoryPath">The full path to load assemblies from.</param>
      /// <param name="search_pattern">The load pattern.</param>
      /// <param name="currentDirectory">Current directory to use when loading assemblies.</param>
      /// <param name="load_file_first">File name to preferentially load first.</param>
      /// <param name="call_init_method">Call initialization methods in the assemblies.</param>
      public void LoadAssemblies(string directoryPath, string search_pattern, string currentDirectory, string load_file_first, bool call_init_method)
      {
         // Captured before any change so the finally block can restore the process-wide working
         // directory even if loading or a plug-in hook throws.
         string current_directory = Directory.GetCurrentDirectory();

         try
         {
            const PathSDK.DirectoryID k_dx_scripts_exotics = PathSDK.DirectoryID.DX_SCRIPTS_EXOTICS;
            string dln_plugin_directory = PathSDK.GetDirectoryPath(k_dx_scripts_exotics);
            // The caller's directory wins; the plug-in directory from PathSDK is only a fallback,
            // and if neither applies the working directory is left unchanged.
            if (Directory.Exists(currentDirectory))
            {
               Directory.SetCurrentDirectory(currentDirectory);
            }
            else if (string.IsNullOrEmpty(dln_plugin_directory) == false)
            {
               Directory.SetCurrentDirectory(dln_plugin_directory);
            }

            LoadAssembliesFromPath(directoryPath, search_pattern, load_file_first);

            if (call_init_method)
            {
               CallInitMethods();
            }
            else
            {
               // Without the full init sequence each assembly still gets its "AssemblyLoad" hook,
               // but no entry point, type events or cleanup, and nothing is added to
               // InitializedList.
               RunOverAssemblies(InitializeAssembly);
            }
         }
         finally
         {
            Directory.SetCurrentDirectory(current_directory);
         }
      }

      /// <summary>
      /// Calls all methods to initialize assemblies, and export types.
      /// </summary>
      public void CallInitMethods()
      {
         // The three passes run in this order across all assemblies: every entry point, then every
         // type announcement, then every cleanup. Assemblies already in InitializedList are
         // skipped, so calling this again only initializes newly loaded assemblies.
         RunOverAssemblies(RunEntryPoint, InitializedList);
         RunOverAssemblies(ProcessExportedTypes, InitializedList);
         // Only this last pass adds an assembly to InitializedList, so an assembly that failed
         // earlier has already been removed from AssemblyList and never counts as initialized.
         RunOverAssemblies(RunInitializationCleanup, InitializedList);
      }
      /// <summary>
      /// Calls all methods to shut down the assemblies and unload memory.
      /// </summary>
      public void ShutDownAssemblies()
      {
         // Handlers are dropped first so subscribers are released even if a shutdown hook throws.
         ReleaseTypeLoadedHandlers();

         RunOverAssemblies(RunShutdown);
 
         // Clearing both collections lets the same paths load again later; LoadAssembliesFromPath
         // skips only keys still in AssemblyList.
         AssemblyList.Clear();
         InitializedList.Clear();
         GC.Collect();
      }

      #region Type Events
      /// <summary>
      /// Event that can be subscribed to to get all the exported types of the assemblies.
      /// </summary>
      public event EventHandler<TypeLoadedEventArgs> TypeLoaded;
      
      internal void ReleaseTypeLoadedHandlers()
      {
         TypeLoaded = null;
      }
      #endregion Type Events

      #region Load Assembly
      private void LoadAssembliesFromPath(string directoryPath, string search_pattern, string load_file_first)
      {
         if (!Directory.Exists(directoryPath))
         {
            return;
         }

         string[] assemblyFilenames = Directory.GetFiles(directoryPath, search_pattern);
         List<string> orderedFilenames = new List<string>(assemblyFilenames.Length);
         string firstFilename = null;
         foreach (string filename in assemblyFilenames)
         {
            // Substring match on the full path, not the file name, so a folder name containing the
            // text also matches. Only the first match is moved to the front; later matches stay in
            // enumeration order.
            if (firstFilename == null  &&  load_file_first != null  &&  filename.Contains(load_file_first))
            {
               firstFilename = filename;//grab the first one ...
            }
            else
            {
               orderedFilenames.Add(filename);
            }
         }
         if (firstFilename != null)
         {
            orderedFilenames.Insert(0, firstFilename);
         }
         foreach (string assemblyFilename in orderedFilenames)
         {
            // Keys are full file paths, so the same assembly reached by a different path is not
            // detected as a duplicate.
            if (!AssemblyList.ContainsKey(assemblyFilename))
            {
               LoadAssembly(assemblyFilename);
            }
         }
      }

      private void LoadAssembly(string file)
      {
         try
         {
            Assembly assem = Assembly.LoadFrom(file);
            if (null != assem)
            {
               // Only successful loads are recorded, so a failed file is retried on the next
               // LoadAssemblies call.
               AssemblyList.Add(file, assem);
            }
         }
         catch (Exception ex)
         {
            ReportException(ex, file);
         }
      }
      #endregion Load Assembly

      #region Error Reporting
      private void ReportException(Exception ex, string assemblyFilename)
      {
         if (ThrowExceptionOnError)
         {
            // Throwing here skips the message box and stops the caller's loop, so later files or
            // assemblies in that pass are not processed.
            throw ex;
         }
         if (ShowMessageOnError)
         {
            string message = string.Format(AssemblyLoaderResources.ErrorMessage, Path.GetFileName(assemblyFilename), assemblyFilename, ex.ToString());
            MessageBox.Show(message, AssemblyLoaderResources.ErrorTitle);
         }
      }
      #endregion Error Reporting

      #region Assembly Traversal-Processing
      /// <summary>
      /// An assembly whose action throws is reported and removed from AssemblyList, so later passes
      /// and shutdown never see it. Removal waits until the loop ends because changing a Dictionary
      /// while enumerating it throws.
      /// </summary>
      private void RunOverAssemblies(Action<Assembly> action, ICollection<Assembly> excludeList = null)
      {
         List<string> failedAssemblies = new List<string>();
         foreach (var kvp in AssemblyList)
         {
            string assemblyFilename = kvp.Key;
            Assembly assembly = kvp.Value;
            if (excludeList == null || !excludeList.Contains(assembly))
            {
               try
               {
                  action(assembly);
               }
               catch (Exception ex)
               {
                  failedAssemblies.Add(assemblyFilename);// Remove() could destroy the dictionary's internal structure, so keep a list and clean up later.
                  // If ReportException rethrows, the removal loop below never runs and the failing
                  // assembly stays in AssemblyList.
                  ReportException(ex, assembly.Location);
               }
            }
         }
         foreach (var assemblyFilename in failedAssemblies)
         {
            AssemblyList.Remove(assemblyFilename);
         }
      }
      #endregion Assembly Traversal-Processing

      #region Executable Methods
      private void ExecuteExportedMethod(Assembly assembly, string methodName)
      {
         Type[] exportedTypes = assembly.GetExportedTypes();

         foreach (var type in exportedTypes)
         {
            const BindingFlags k_flags = BindingFlags.Public | BindingFlags.Static;
            // Only the first exported type that has a public static method with this name runs it.
            // The overload that takes the Loader is preferred, and the parameterless one is the
            // fallback for the same type. An assembly with no such method is not an error.
            MethodInfo method = type.GetMethod(methodName, k_flags, null, new[] { typeof(Loader) }, null);
            if (null != method)
            {
               method.Invoke(null, new object[] { this });
               break;
            }
            // Backup plan just in case someone forgets the main argument in testing.
            method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (null != method)
            {
               method.Invoke(null, null);
               break;
            }
         }
      }

      private void RunEntryPoint(Assembly assembly)
      {
         ExecuteExportedMethod(assembly, AssemblyMain);
      }

      private void InitializeAssembly(Assembly assembly)
      {
         ExecuteExportedMethod(assembly, "AssemblyLoad");
      }

      private void ProcessExportedTypes(Assembly assembly)
      {
         Type[] exportedTypes = assembly.GetExportedTypes();

         foreach (var type in exportedTypes)
         {
            // Raised once per exported type, with the Loader as sender; a handler exception counts
            // as a failure of the whole assembly.
            DelegateCaller.Call(TypeLoaded, new object[] { this, new TypeLoadedEventArgs(type) });
         }
      }
      private void RunInitializationCleanup(Assembly assembly)
      {
         ExecuteExportedMethod(assembly, InitializationCleanup);
         // Marked initialized only after its cleanup hook returns without throwing.
         InitializedList.Add(assembly);
      }
      #endregion Executable Methods
 
      #region Executable Methods (Shutdown)
      private void RunShutdown(Assembly assembly)
      {
         ExecuteExportedMethod(assembly, Shutdown);
      }
      #endregion Executable Methods Shutdown
   }
}
