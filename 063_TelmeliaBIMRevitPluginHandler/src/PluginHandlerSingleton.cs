/*
 * Holds one PluginHandler for the process so commands can reach it. SetUp must come before any
 * Instance access and may run only once until TearDown clears it. Each call made out of order
 * throws InvalidOperationException, and HasInstance lets callers check first.
 */
using System;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public static class PluginHandlerSingleton
    {
        private static PluginHandler _instance;

        public static void SetUp(PluginHandler revitPluginInBuilder)
        {
            if (HasInstance)
            {
                throw new InvalidOperationException($"{nameof(PluginHandler)} is already set up.");
            }

            // A null handler throws before anything is stored, leaving the singleton empty.
            _instance = revitPluginInBuilder ?? throw new ArgumentNullException(nameof(revitPluginInBuilder));
        }

        public static void TearDown()
        {
            if (!HasInstance)
            {
                throw new InvalidOperationException($"{nameof(PluginHandler)} is already teared down.");
            }

            _instance = null;
        }

        public static PluginHandler Instance
        {
            get
            {
                if (HasInstance)
                {
                    return _instance;
                }

                throw new InvalidOperationException($"{nameof(PluginHandler)} is not properly set up.");
            }
        }

        public static bool HasInstance => _instance != null;
    }
}
