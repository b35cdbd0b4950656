/*
 * Base for adapters that keep source data of type T and build a GraphDB from it through GetDB.
 */
using QUAVADOR.Models.Graphs;

namespace QUAVADOR.Models.Graphs
{
    /// <summary>
    /// b/s系统图模型构建通用类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class BaseDBAdapter<T> : IGraphDBAdapter
    {
        public abstract GraphDB GetDB();

        public BaseDBAdapter(T sourceData)
        {
            SourceData = sourceData;
        }

        public T SourceData { get; protected set; }
    }
}
