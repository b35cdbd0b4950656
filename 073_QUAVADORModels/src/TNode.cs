/*
 * A general tree node with a name, a tag and child nodes. Parent is set by AddChild and
 * AddChildren and is left out of JSON, so after reading it stays null unless set again. Depth, the
 * leaf list, the leaf count and Level are computed on demand by walking Nodes or the Parent chain.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QUAVADOR.Models
{
    /// <summary>
    /// OptOut writes every public property not marked JsonIgnore, so Id and Tag are saved too.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class TNode
    {
        public int Id { get; set; }

        public TNode()
        {
            Nodes = new List<TNode>();
        }

        /// <summary>
        /// 节点标题
        /// </summary>
        [JsonProperty]
        public string Name { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        [JsonIgnore]
        public TNode Parent { get; internal set; }

        /// <summary>
        /// 子节点集合
        /// </summary>
        [JsonProperty]
        public List<TNode> Nodes { get; private set; }

        /// <summary>
        /// 节点所存储附加数据
        /// </summary>
        public object Tag { get; set; }

        public void AddChild(TNode node)
        {
            // A node added to a second parent appears in both lists, but Parent names only the
            // latest.
            node.Parent = this;
            Nodes.Add(node);
        }

        public void AddChildren(List<TNode> nodes)
        {
            nodes.ForEach(n => n.Parent = this);
            Nodes.AddRange(nodes);
        }

        /// <summary>
        /// Depth counts levels from the starting node as 1: a root with one child that itself has a
        /// child gives 3.
        /// </summary>
        private int GetDepth(TNode node, int currentDepth)
        {
            var finalDepth = currentDepth;
            if (!node.IsLeaf)
            {
                foreach (var childNode in node.Nodes)
                {
                    finalDepth = Math.Max(GetDepth(childNode, currentDepth + 1), finalDepth);
                }
            }
            return finalDepth;
        }

        public List<TNode> GetLeaves()
        {
            return GetLeaves(new List<TNode> { this });
        }

        /// <summary>
        /// Depth-first in child order: a root with children A (a leaf) and B (holding leaf C) gives
        /// [A, C], and a lone leaf returns itself.
        /// </summary>
        public static List<TNode> GetLeaves(List<TNode> nodes)
        {
            var res = new List<TNode>();

            for (var i = 0; i < nodes.Count; i++)
            {
                var node = nodes[i];
                if (node.IsLeaf)
                {
                    res.Add(node);
                }
                else
                {
                    res.AddRange(GetLeaves(node.Nodes));
                }
            }

            return res;
        }

        /// <summary>
        /// 获取当前节点树深度
        /// </summary>
        public int Depth
        {
            get { return GetDepth(this, 1); }
        }

        /// <summary>
        /// 是否是叶子节点
        /// </summary>
        public bool IsLeaf
        {
            get { return Nodes.Count == 0; }
        }

        /// <summary>
        /// 获取叶子节点总数
        /// </summary>
        public int LeafCount
        {
            get
            {
                var res = 0;

                var nodes = new List<TNode> { this };

                // The loop rereads nodes.Count on each pass, so children appended during the loop
                // are visited too, giving a breadth-first walk without recursion.
                for (var i = 0; i < nodes.Count; ++i)
                {
                    var node = nodes[i];
                    if (node.IsLeaf)
                    {
                        ++res;
                    }
                    else
                    {
                        nodes.AddRange(node.Nodes);
                    }
                }

                return res;
            }
        }

        /// <summary>
        /// 获取当前节点层次
        /// </summary>
        public int Level
        {
            get
            {
                var level = 1;
                // Counts ancestors through Parent; a root, or a node read from JSON whose Parent
                // was not set again, reports 1.
                for (var parent = Parent; parent != null; parent = parent.Parent)
                {
                    ++level;
                }
                return level;
            }
        }
    }
}
