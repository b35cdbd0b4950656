/*
 * Startup and shutdown hooks: startup preloads the custom controls assembly with the shared
 * manager and then initializes the module, while shutdown releases the manager before shutting the
 * module down.
 */
namespace SceneExplorerView
{
    public abstract class AssemblyEntry
    {
        unsafe public static void AssemblyMain()
        {
            Module1.PreloadCustomControlsAssembly(Module1.GetTheManager());
            Module1.InitializeSceneExplorerModule();
        }

        public static void AssemblyShutdown()
        {
            Module1.ReleaseTheManager();
            Module1.ShutdownSceneExplorerModule();
        }

    }
}
