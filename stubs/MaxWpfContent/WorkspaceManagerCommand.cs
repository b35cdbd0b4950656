// Stands in for the 3D-content host's command that opens its workspace manager. The manager window
// belongs to the host and is not part of this stand-in, so running the command shows nothing.

namespace MaxWpfContent
{
    public class WorkspaceManagerCommand
    {
        private static readonly WorkspaceManagerCommand instance = new WorkspaceManagerCommand();

        public static WorkspaceManagerCommand GetInstanceOfAction()
        {
            return instance;
        }

        public void Execute(object parameter)
        {
        }
    }
}
