/*
 * A tree node stored in the "LogicNodes" table that groups SgElement items and RealNode groups
 * under a child relation type, starting as SeriesCon with empty lists.
 */
using System;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    [Serializable]
    [TableName("LogicNodes")]
    public class LogicNode : TNode<LogicNode>
    {
        public LogicNode()
        {
            RelationType = ChildrenRelationType.SeriesCon;
            RealNodes = new List<RealNode>();
            Elements = new List<SgElement>();
            Sign = false;
        }

        public int Id { get; set; }

        public ChildrenRelationType RelationType { get; set; }

        public List<SgElement> Elements { get; set; }

        public List<RealNode> RealNodes { get; set; }

        public bool Sign { get; set; }
    }
}
