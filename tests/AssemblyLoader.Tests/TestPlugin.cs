using System;

namespace AssemblyLoader
{
    /// <summary>
    /// The hooks of the valid test plug-in: they set the part's LoaderTest flags and count calls.
    /// </summary>
    public static class TestPlugin
    {
        public static int MainCalls;
        public static int LoadCalls;
        public static bool FailMain;

        public static void Reset()
        {
            MainCalls = LoadCalls = 0;
            FailMain = false;
        }

        public static void AssemblyMain(Loader loader)
        {
            ++MainCalls;
            if (FailMain)
            {
                throw new InvalidOperationException("plug-in entry point failed");
            }
            LoaderTest.ValidAssemblyMainCalled = true;
        }

        public static void AssemblyLoad()
        {
            ++LoadCalls;
        }

        public static void AssemblyInitializationCleanup()
        {
            LoaderTest.ValidAssemblyInitializationCleanupCalled = true;
        }

        public static void AssemblyShutdown()
        {
            LoaderTest.ValidAssemblyShutdownCalled = true;
        }
    }
}
