/*
 * Three node-matching helpers for modal explorers each store the configuration policy pointer they
 * are constructed with. The policy that pointer refers to has to outlive these objects.
 */
using System;

using ExplorerFramework;

using NodesMatchPredicate = System.Predicate<ExplorerFramework.TraversalNode>;
using PolicyFilter = SceneExplorerView.ModalSceneExplorerConfigurationPolicy;

namespace SceneExplorerView.ModalExplorer
{
    unsafe internal class ConfigurationFilteredNodePredicate
    {
        public ConfigurationFilteredNodePredicate(PolicyFilter *policy)
        {
            m_policy = policy;
        }

        private PolicyFilter * m_policy;
    }

    unsafe internal class ConfigurationPolicyFilterItem : FilterItem
    {
        /// <summary>
        /// Registers under the name "PolicyFilter" and passes the two flags to the FilterItem base.
        /// </summary>
        public ConfigurationPolicyFilterItem(PolicyFilter *policy)
            : base( "PolicyFilter", true, false )
        {
            m_policy = policy;
        }

        private PolicyFilter * m_policy;
    }

    unsafe internal partial class PreSelectNodePredicate
    {
        public PreSelectNodePredicate(PolicyFilter *policy)
        {
            m_policy = policy;
        }

        private PolicyFilter * m_policy;
    }
}
