// Stands in for SceneExplorer.NodePropertyRegistry of the 3D-content host: the one registry of the
// scene node properties that Scene Explorers show.
using ExplorerFramework;

namespace SceneExplorer
{
    public class NodePropertyRegistry : PropertyRegistry
    {
        private static readonly NodePropertyRegistry sInstance = new NodePropertyRegistry();

        public static NodePropertyRegistry GetInstance()
        {
            return sInstance;
        }
    }
}
