/*
 * Serializable abstract base that gives each derived data record a string identifier and a name.
 */
using System;

namespace QUAVADOR.Models
{
    [Serializable]
    public abstract class AbData
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
