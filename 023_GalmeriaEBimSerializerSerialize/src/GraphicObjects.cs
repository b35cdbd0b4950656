/*
 * An append-only list of graphics in which Add returns the index the new item gets; since nothing
 * is removed or reordered, that index keeps pointing at the same graphic.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.Shapes;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class GraphicObjects
    {
        private readonly List<IEBimGraphic> _objects = new List<IEBimGraphic>();

        public int Add(IEBimGraphic graphicObject)
        {
            Guard.ThrowIf.Argument.IsNull(graphicObject, nameof(graphicObject));

            _objects.Add(graphicObject);

            return _objects.Count - 1;
        }
        
        public IEBimGraphic this[int index] => _objects[index];

        public int Count => _objects.Count;
    }
}
