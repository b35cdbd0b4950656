using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    /// <summary>
    /// Tree node whose children are of the deriving type, as LogicNode : TNode&lt;LogicNode&gt;.
    /// Parent is not saved, so the tree has no cycles, and is null after loading.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class TNode<T> where T : TNode<T>
    {
        public TNode()
        {
            Nodes = new List<T>();
        }

        /// <summary>
        /// 父节点
        /// </summary>
        [JsonIgnore]
        public T Parent { get; internal set; }

        /// <summary>
        /// 子节点集合
        /// </summary>
        [JsonProperty]
        public List<T> Nodes { get; private set; }

        public void AddChild(T node)
        {
            node.Parent = (T)this;
            Nodes.Add(node);
        }
    }
}
