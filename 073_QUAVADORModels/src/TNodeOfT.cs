using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    /// <summary>
    /// Tree node whose children are of the deriving type, as LogicNode : TNode&lt;LogicNode&gt;.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class TNode<T> where T : TNode<T>
    {
        public TNode()
        {
            Nodes = new List<T>();
        }

        /// <summary>
        /// 子节点集合
        /// </summary>
        [JsonProperty]
        public List<T> Nodes { get; private set; }
    }
}
