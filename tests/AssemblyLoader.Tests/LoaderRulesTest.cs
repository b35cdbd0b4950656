using System.IO;
using CSharpUtilities;
using NUnit.Framework;

namespace AssemblyLoader
{
    [TestFixture]
    public class LoaderRulesTest
    {
        private string mValidDirectory;

        [SetUp]
        public void SetUp()
        {
            TestPlugin.Reset();
            LoaderTest.ValidAssemblyInitializationCleanupCalled = false;
            LoaderTest.ValidAssemblyShutdownCalled = false;
            foreach (string path in new TestFileCollection("dll\\AssemblyLoader\\TestData\\ValidAssembly"))
            {
                mValidDirectory = path;
            }
        }

        [TearDown]
        public void TearDown()
        {
            TestPlugin.Reset();
        }

        [Test]
        public void AFailingEntryPointDropsThePlugInWhenErrorsAreNeitherThrownNorShown()
        {
            var loader = new Loader { ShowMessageOnError = false, ThrowExceptionOnError = false };
            TestPlugin.FailMain = true;

            loader.LoadAssemblies(mValidDirectory, Loader.AssemblyPattern, null, null, true);
            loader.ShutDownAssemblies();

            Assert.AreEqual(1, TestPlugin.MainCalls);
            Assert.IsFalse(LoaderTest.ValidAssemblyInitializationCleanupCalled);
            Assert.IsFalse(LoaderTest.ValidAssemblyShutdownCalled);
        }

        [Test]
        public void WithoutInitOnlyAssemblyLoadRunsAndLaterInitRunsEachPlugInOnce()
        {
            var loader = new Loader { ShowMessageOnError = false, ThrowExceptionOnError = true };
            string before = Directory.GetCurrentDirectory();

            loader.LoadAssemblies(mValidDirectory, Loader.AssemblyPattern, Path.GetTempPath(), null, false);
            Assert.AreEqual(before, Directory.GetCurrentDirectory());
            Assert.AreEqual(1, TestPlugin.LoadCalls);
            Assert.AreEqual(0, TestPlugin.MainCalls);

            loader.CallInitMethods();
            loader.CallInitMethods();
            Assert.AreEqual(1, TestPlugin.MainCalls);
            Assert.IsTrue(LoaderTest.ValidAssemblyInitializationCleanupCalled);
        }
    }
}
