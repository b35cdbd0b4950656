/*
 * Marker attribute that JsonPropertiesResolver checks to leave a property out of serialization.
 */
using System;
using Newtonsoft.Json;

namespace IxviRio.Common
{
    public class JsonIgnoreSerializationAttribute : Attribute
    {
    }
}
