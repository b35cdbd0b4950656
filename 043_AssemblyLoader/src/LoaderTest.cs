using System;
using CSharpUtilities;
using NUnit.Framework;

namespace AssemblyLoader
{
   /// <summary>
   /// Summary description for AssemblyLoaderTest.
   /// </summary>
   [TestFixture]
   public class LoaderTest
   {
      private static readonly string ValidDirectory = "dll\\AssemblyLoader\\TestData\\ValidAssembly";
      private static readonly string InvalidDirectory = "dll\\AssemblyLoader\\TestData\\InvalidAssembly";

      /// <summary>
      /// Test type exported for test.
      /// </summary>
      public class TestType
      {
      }

      private Loader Loader
      {
         get;
         set;
      }

      /// <summary>
      /// Indicates if the test's Main method has been called.
      /// </summary>
      public static bool ValidAssemblyMainCalled
      {
         get;
         set;
      }
      /// <summary>
      /// Indicates if the test's type event has been processed.
      /// </summary>
      public static bool ValidAssemblyTypeProcessed
      {
         get;
         set;
      }
      /// <summary>
      /// Indicates if the test's InitializationCleanup method has been called.
      /// </summary>
      public static bool ValidAssemblyInitializationCleanupCalled
      {
         get;
         set;
      }
      /// <summary>
      /// Indicates if the test's shutdown method has been called.
      /// </summary>
      public static bool ValidAssemblyShutdownCalled
      {
         get;
         set;
      }

      /// <summary>
      /// Test setup.
      /// </summary>
      [SetUp]
      public void SetUp()
      {
         Loader = new Loader();
         Loader.ShowMessageOnError = false;
         // Errors throw instead of showing a modal message box, which would block an unattended
         // test run and hide the failure.
         Loader.ThrowExceptionOnError = true;
         // The flags are static and set by the test plug-in's hooks, so they must be reset before
         // every test.
         ValidAssemblyMainCalled = false;
         ValidAssemblyTypeProcessed = false;
         ValidAssemblyInitializationCleanupCalled = false;
         ValidAssemblyShutdownCalled = false;

         // Subscribed before loading so the type-announcement pass reaches this handler; TearDown
         // unsubscribes because the Loader outlives nothing but the flags are static.
         Loader.TypeLoaded += HandleTypeLoaded;
      }
      /// <summary>
      /// Test tear down.
      /// </summary>
      [TearDown]
      public void TearDown()
      {
         Loader.TypeLoaded -= HandleTypeLoaded;
      }

      /// <summary>
      /// Test the loading of a valid assembly.
      /// </summary>
      [Test]
      public void TestLoadAssembly()
      {
         foreach (var path in new TestFileCollection(ValidDirectory))
         {
            // A null current directory fails Directory.Exists, so the PathSDK plug-in directory is
            // used as the working directory.
            Loader.LoadAssemblies(path, Loader.AssemblyPattern, null, null, true);
         }
         
         Assert.IsTrue(ValidAssemblyMainCalled);
         Assert.IsTrue(ValidAssemblyTypeProcessed);
         Assert.IsTrue(ValidAssemblyInitializationCleanupCalled);

         Loader.ShutDownAssemblies();
         Assert.IsTrue(ValidAssemblyShutdownCalled);
      }
      /// <summary>
      /// Test the loading of an invalid assembly.
      /// </summary>
      [Test]
      public void TestLoadInvalidAssembly()
      {
         bool exceptionThrown = false;
         try
         {
            foreach (var path in new TestFileCollection(InvalidDirectory))
            {
               // With ThrowExceptionOnError set, the first load or hook failure escapes
               // LoadAssemblies and sets the flag below.
               Loader.LoadAssemblies(path, Loader.AssemblyPattern, null, null, true);
            }
         }
         catch (Exception)
         {
            exceptionThrown = true;
         }
         Assert.IsTrue(exceptionThrown);
      }

      /// <summary>
      /// Test releasing the Type-Loaded handlers.
      /// </summary>
      [Test]
      public void TestReleaseTypeLoadedHandlers()
      {
         // Cleared before loading, so the type-announcement pass finds no subscriber and the flag
         // must stay false.
         Loader.ReleaseTypeLoadedHandlers();
         foreach (var path in new TestFileCollection(ValidDirectory))
         {
            Loader.LoadAssemblies(path, Loader.AssemblyPattern, null, null, true);
         }
         Assert.IsFalse(ValidAssemblyTypeProcessed);
      }

      /// <summary>
      /// Indicates if the given type is a test type.
      /// </summary>
      /// <param name="type"> Type to check.</param>
      /// <returns> Returns 'true' if the type is a test type. Returns 'false' is not.</returns>
      public bool IsTestType(Type type)
      {
         // Type is set to the base type so IsAssignableFrom() will return true if type is a derived type of base type.
         bool isTestType = typeof(TestType).IsAssignableFrom(type);
         return isTestType;
      }

      /// <summary>
      /// Loaded type event handler.
      /// </summary>
      /// <param name="sender"> Event sender.</param>
      /// <param name="e"> Event argument.</param>
      public void HandleTypeLoaded(object sender, TypeLoadedEventArgs e)
      {
         // Matches TestType and any type derived from it, so a plug-in's derived export counts as
         // processed.
         if (IsTestType(e.LoadedType))
         {
            ValidAssemblyTypeProcessed = true;
         }
      }
   }
}
