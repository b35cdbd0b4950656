/*
 * Wraps one exportable parameter value together with a length unit and a link flag, and turns it
 * into a type-name string and a text form. Values may be booleans, integers, strings, floats,
 * doubles or the nested vector and matrix types, whose ToString methods write six fixed decimals
 * with en-US formatting. getSPDType and ToString test the runtime type of the value in the same
 * order, and both throw for any other type. ConvertToUnit rescales float values through two factor
 * lists that are indexed by the Unit enum's numeric values.
 */
using System;
using System.Globalization;

namespace Autodesk.Revit.DB.SPD
{
    public class SPDParameterValue
    {
        #region Nested types
        /// <summary>
        /// Values 0 to 6 are used as indexes into TO_METER_FACTOR and FROM_METER_FACTOR, so their
        /// order must match those lists. UNIT_NONE is -1 and is never used as an index.
        /// </summary>
        public enum Unit
        {
            UNIT_METER = 0,
            UNIT_FOOT = 1,
            UNIT_INCH = 2,
            UNIT_MILE = 3,
            UNIT_CENTIMETER = 4,
            UNIT_MILLIMETER = 5,
            UNIT_KILOMETER = 6,
            UNIT_NONE = -1
        }

        /// <summary>
        /// Two-component float pair. For (0.5, 1), ToString gives "0.500000 1.000000".
        /// </summary>
        public class Vec2f
        {
            public float m_u;
            public float m_v;

            public Vec2f(float u, float v)
            {
                m_u = u;
                m_v = v;
            }

            public override string ToString()
            {
                return (string.Format(s_numberCulture, "{0:F6} {1:F6}", m_u, m_v));
            }
        }// Vec2f

        public class Vec3f
        {
            public const int BufferSize = 12;

            /// <summary>
            /// Holds x, y and z in that order. Data hands out this array itself, so writes through
            /// it change the vector.
            /// </summary>
            private float[] m_data;
            public float[] Data { get { return m_data; } }

            public Vec3f(float x, float y, float z)
            {
                m_data = new float[3];

                m_data[0] = x;
                m_data[1] = y;
                m_data[2] = z;
            }

            public Vec3f(XYZ apiPoint)
            {
                m_data = new float[3];

                // Narrows each double coordinate of the API point to float, so digits beyond float
                // precision are lost.
                m_data[0] = (float)apiPoint.X;
                m_data[1] = (float)apiPoint.Y;
                m_data[2] = (float)apiPoint.Z;
            }

            public override string ToString()
            {
                return (string.Format(s_numberCulture, "{0:F6} {1:F6} {2:F6}", m_data[0], m_data[1], m_data[2]));
            }
        }// Vec3f

        public class Vec4f
        {
            public const int BufferSize = 16;

            private float[] m_data;
            public float[] Data { get { return m_data; } }

            /// <summary>
            /// Stores the components in red, green, blue, alpha order, and ToString prints them in
            /// that order.
            /// </summary>
            public Vec4f(float red, float green, float blue, float alpha)
            {
                m_data = new float[4];

                m_data[0] = red;
                m_data[1] = green;
                m_data[2] = blue;
                m_data[3] = alpha;
            }

            public override string ToString()
            {
                return (string.Format(s_numberCulture, "{0:F6} {1:F6} {2:F6} {3:F6}",
                                    m_data[0], m_data[1], m_data[2], m_data[3]));
            }
        }// Vec4f

        public class Mat4x4f
        {
            public const int BufferSize = 64;

            private float[,] data;
            public float[,] Data { get { return data; } }

            /// <summary>
            /// Each row takes one vector: rows 0 to 2 are BasisX, BasisY and BasisZ, and row 3 is
            /// Origin, with the last column set to 0, 0, 0, 1, so the translation sits in the
            /// bottom row. For an identity rotation with origin (10, 0, 0), the result is the
            /// identity matrix except that row 3 reads 10 0 0 1.
            /// </summary>
            public Mat4x4f(Transform trf)
            {
                XYZ[] vecs = { trf.BasisX, trf.BasisY, trf.BasisZ, trf.Origin };
                data = new float[4, 4];
                for (int i = 0; i < 4; i++)
                {
                    data[i, 0] = (float)vecs[i].X;
                    data[i, 1] = (float)vecs[i].Y;
                    data[i, 2] = (float)vecs[i].Z;
                    data[i, 3] = (float)0;
                }

                data[3, 3] = (float)1;
            }

            /// <summary>
            /// Leaves all sixteen entries at zero.
            /// </summary>
            public Mat4x4f()
            {
                data = new float[4, 4];
            }

            /// <summary>
            /// Writes all sixteen entries row by row, separated by single spaces. The first row is
            /// formatted outside the loop, so there is no leading space.
            /// </summary>
            public override string ToString()
            {
                string ret = String.Format(s_numberCulture, "{0:F6} {1:F6} {2:F6} {3:F6}",
                                    data[0, 0], data[0, 1], data[0, 2], data[0, 3]);
                for (int i = 1; i < 4; i++)
                {
                    ret += String.Format(s_numberCulture, " {0:F6} {1:F6} {2:F6} {3:F6}",
                                    data[i, 0], data[i, 1], data[i, 2], data[i, 3]);
                }
                return ret;
            }
        }// Mat4x4f
        #endregion Nested types

        #region Constants
        // type define
        public const string BOOL = "bool";
        public const string INT = "integer";
        public const string UINT = "unsigned integer";

        public const string FLOAT = "float";
        public const string DOUBLE = "double";

        public const string VEC2F = "double2";
        public const string VEC3F = "vec3f";
        public const string VEC4F = "vec4f";
        public const string MAT2F = "double4";
        public const string MAT3F = "double9";
        public const string MAT4F = "double16";

        // not exactly type, just for link and binary
        public const string STRING = "string";
        public const string LINK = "link";
        public const string BINARY = "binary";
        /// <summary>
        /// en-US formatting keeps a period as the decimal separator whatever the machine's culture.
        /// It is used by ToString here and in the nested types.
        /// </summary>
        private static CultureInfo s_numberCulture = new CultureInfo("en-US");
        #endregion Constants

        #region initialize unit
        /// <summary>
        /// Returns an empty string for UNIT_NONE or any value outside the seven named units.
        /// </summary>
        public static string getUnitString(Unit unit)
        {
            switch (unit)
            {
                case Unit.UNIT_METER: return "meter";
                case Unit.UNIT_INCH: return "inch";
                case Unit.UNIT_FOOT: return "foot";
                case Unit.UNIT_KILOMETER: return "kilometer";
                case Unit.UNIT_MILE: return "mile";
                case Unit.UNIT_MILLIMETER: return "millimeter";
                case Unit.UNIT_CENTIMETER: return "centimeter";
                default: return "";
            }
        }
        #endregion initialize unit
        #region unit conversion
        /// <summary>
        /// Meters per one of each unit, listed in Unit enum order: meter, foot, inch, mile,
        /// centimeter, millimeter and kilometer.
        /// </summary>
        protected static System.Collections.Generic.IList<float> TO_METER_FACTOR = new
            System.Collections.Generic.List<float>(new float[]
            {  1.0F, 0.3048F, 0.0254F, 1609.344F, 0.01F, 0.001F, 1000.0F});

        /// <summary>
        /// Holds the reciprocals of TO_METER_FACTOR. Static field initializers run in textual
        /// order, so this must stay below TO_METER_FACTOR or it would find that list still null.
        /// </summary>
        protected static System.Collections.Generic.IList<float> FROM_METER_FACTOR = new
            System.Collections.Generic.List<float>(new float[]
        {   1.0F/TO_METER_FACTOR[0], 1.0f/TO_METER_FACTOR[1],
            1.0F/TO_METER_FACTOR[2], 1.0f/TO_METER_FACTOR[3],
    	    1.0F/TO_METER_FACTOR[4], 1.0f/TO_METER_FACTOR[5],
            1.0F/TO_METER_FACTOR[6]});
        #endregion unit conversion

        #region Member varibles
        /// <summary>
        /// Stays null after the parameterless constructor until Value is set. ValueTypeString and
        /// ToString call GetType on it, so they throw before then.
        /// </summary>
        private object m_value;
        private Unit m_unit;
        private bool m_isLink;
        #endregion Member varibles

        #region Properties
        public object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        // spd string of value type
        public string ValueTypeString
        {
            get
            {
                Type type = m_value.GetType();
                return getSPDType(type);
            }
        }

        public Unit ParamUnit
        {
            get { return m_unit; }
            set { m_unit = value; }
        }

        // spd string of parameter unit
        public string ParamUnitString
        {
            get { return getUnitString(m_unit); }
        }

        public bool IsLink
        {
            get { return m_isLink; }
            set { m_isLink = value; }
        }
        #endregion Properties

        // data type to spd type string
        public static string getSPDType(Type dataType)
        {
            if (dataType == typeof(bool)) return BOOL;
            if (dataType == typeof(int)) return INT;
            if (dataType == typeof(uint)) return UINT;
            if (dataType == typeof(ulong)) return UINT;
            if (dataType == typeof(string)) return STRING;
            if (dataType == typeof(float)) return FLOAT;
            if (dataType == typeof(double)) return DOUBLE;
            if (dataType == typeof(Vec2f)) return VEC2F;
            if (dataType == typeof(Vec3f)) return VEC3F;
            if (dataType == typeof(Vec4f)) return VEC4F;
            if (dataType == typeof(Mat4x4f)) return MAT4F;
            throw new InvalidOperationException("Not supported SPDparameter type is found.");
        }

        public SPDParameterValue()
        {
            m_isLink = false;
            m_unit = Unit.UNIT_NONE;
        }

        public SPDParameterValue(object val)
        {
            m_value = val;
            m_unit = Unit.UNIT_NONE;
            m_isLink = false;
        }

        public SPDParameterValue(object val, Unit unit)
        {
            m_value = val;
            m_unit = unit;
            m_isLink = false;
        }

        public SPDParameterValue(object val, Unit unit, bool isLink)
        {
            m_value = val;
            m_unit = unit;
            m_isLink = isLink;
        }

        // summarize the value
        public override string ToString()
        {
            Type type = m_value.GetType();
            // Booleans print in lower case, unlike bool.ToString, which gives True or False.
            if (type == typeof(bool))
            {
                if ((bool)m_value == false)
                    return "false";
                else
                    return "true";
            }
            if (type == typeof(int)) return m_value.ToString();
            if (type == typeof(uint)) return m_value.ToString();
            if (type == typeof(ulong)) return m_value.ToString();
            if (type == typeof(string)) return (string)m_value;
            // Floats and doubles use the en-US culture, so 1.5 prints as 1.5 even where a comma is
            // the local decimal separator.
            if (type == typeof(float)) return ((float)m_value).ToString(s_numberCulture);
            if (type == typeof(double)) return ((double)m_value).ToString(s_numberCulture);
            if (type == typeof(Vec2f)) return m_value.ToString();
            if (type == typeof(Vec3f)) return m_value.ToString();
            if (type == typeof(Vec4f)) return m_value.ToString();
            if (type == typeof(Mat4x4f)) return m_value.ToString();

            throw new InvalidOperationException("Not supported SPDparameter type is found: " + type.ToString());
        }

        // this conversion only happens on float param
        public void ConvertToUnit(Unit destunit)
        {
            // Each guard has a reason: UNIT_NONE is -1 and would be an invalid list index, and
            // equal units need no scaling.
            if (destunit == Unit.UNIT_NONE)
                return;

            if (m_unit == Unit.UNIT_NONE)
                return;

            if (m_unit == destunit)
                return;

            // Only float values are rescaled. A double or any other value keeps its number, while
            // the unit is still relabeled below.
            if (m_value is float)
            {
                // The conversion goes through meters: source meters-per-unit times destination
                // units-per-meter. Foot to inch is 0.3048 × (1 / 0.0254) ≈ 12, so 10 feet becomes
                // about 120, within float rounding.
                float factor = TO_METER_FACTOR[(int)m_unit] * FROM_METER_FACTOR[(int)destunit];
                float originalval = (float)m_value;
                m_value = originalval * factor;
            }
            m_unit = destunit;
        }
    }
}
