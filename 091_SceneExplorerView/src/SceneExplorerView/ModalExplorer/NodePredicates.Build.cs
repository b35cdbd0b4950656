using ExplorerFramework;

namespace SceneExplorerView.ModalExplorer
{
    unsafe internal partial class PreSelectNodePredicate
    {
        /// <summary>True for a node whose scene object the policy selects beforehand.</summary>
        public bool Evaluate(TraversalNode node)
        {
            Animatable* animatable = Module1.GetAnimatableAlt(node.Handle);
            return null != animatable && Module1.IsNodePreSelected(m_policy, animatable);
        }
    }
}
