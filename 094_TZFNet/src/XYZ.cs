/*
 * A serializable three-component point or vector of doubles; the parameterless constructor sets
 * every component to zero.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TZF.Net
{
    [DataContract]
    public class XYZ
    {
        [DataMember]
        public double X;
        [DataMember]
        public double Y;
        [DataMember]
        public double Z;

        public XYZ()
        {
            this.X = 0.0;
            this.Y = 0.0;
            this.Z = 0.0;
        }

        public XYZ(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }
    }
}
