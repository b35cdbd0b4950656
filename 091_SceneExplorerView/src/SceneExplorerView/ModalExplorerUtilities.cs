/*
 * Builds a node-match predicate for modal explorers from a configuration policy pointer.
 */
using System;
using System.Windows.Forms;

using ExplorerFramework;
using ExplorerManagement;

namespace SceneExplorerView
{
    using IntPtr = System.IntPtr;
    using SceneExplorerState = MaxCustomControls.SceneExplorerControls.SceneExplorerCustomizationState;
    using NodesMatchPredicate = Predicate<TraversalNode>;

    unsafe public abstract class ModalExplorerUtilities
    {
        unsafe internal static NodesMatchPredicate CreatePreSelectPredicate(ModalSceneExplorerConfigurationPolicy *policy)
        {
            // The delegate is bound to a new PreSelectNodePredicate, which keeps the policy
            // pointer for every later call.
            return new NodesMatchPredicate(new ModalExplorer.PreSelectNodePredicate(policy).Evaluate);
        }
    }
}
