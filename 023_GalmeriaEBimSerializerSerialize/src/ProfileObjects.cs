/*
 * An append-only list of profiles in which Add returns the index of the added profile; nothing
 * removes or reorders items, so returned indices stay valid.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.Profiles;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class ProfileObjects
    {
        private readonly List<IEBimProfile> _profiles = new List<IEBimProfile>();
        
        public int Add(IEBimProfile graphicObject)
        {
            Guard.ThrowIf.Argument.IsNull(graphicObject, nameof(graphicObject));

            _profiles.Add(graphicObject);

            return _profiles.Count - 1;
        }

        public IEBimProfile this[int index] => _profiles[index];

        public int Count => _profiles.Count;
    }
}
