/*
 * Defines a three-component double vector that checks its inputs and is used as a point or
 * direction. Each constructor, arithmetic method and operator builds a new instance rather than
 * changing the receiver. Results are built through the checking constructor, so a computed
 * component is passed to the same finiteness check as user input. Operators only null-check and
 * check the scalar, then call the matching instance method (Add, Subtract, Negate, Multiply,
 * Divide). The angle, distance and comparison methods are built from DotProduct, CrossProduct and
 * GetLength. Most near-zero checks use the fixed threshold 1E-09.
 */
namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        /// <summary>
        /// Backing value for X and for index 0 of the indexer. The shown code writes it only in the
        /// constructors.
        /// </summary>
        private double m_x;

        private double m_y;

        private double m_z;

        /// <summary>
        /// Each component is checked in order x, y, z, and the first one the helper flags throws
        /// with that parameter's name. The fields are assigned only after all three checks pass, so
        /// a rejected call leaves nothing half set.
        /// </summary>
        public XYZ(double x, double y, double z)
        {
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(x))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 31, "Autodesk::Revit::DB::XYZ::XYZ"), "x must be a finite number.", "x");
            }
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(y))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 36, "Autodesk::Revit::DB::XYZ::XYZ"), "y must be a finite number.", "y");
            }
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(z))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 41, "Autodesk::Revit::DB::XYZ::XYZ"), "z must be a finite number.", "z");
            }
            this.m_x = x;
            this.m_y = y;
            this.m_z = z;
        }

        /// <summary>
        /// Builds the origin directly without the finiteness checks, since literal zeros need none.
        /// The result matches Zero.
        /// </summary>
        public XYZ()
        {
            this.m_x = 0;
            this.m_y = 0;
            this.m_z = 0;
        }

        public double X
        {
            get
            {
                return this.m_x;
            }
        }

        public double Y
        {
            get
            {
                return this.m_y;
            }
        }

        public double Z
        {
            get
            {
                return this.m_z;
            }
        }

        /// <summary>
        /// Gives index-based access for code that loops over the axes: 0 maps to X, 1 to Y and 2 to
        /// Z.
        /// </summary>
        public double this[int idx]
        {
            get
            {
                switch (idx)
                {
                case 0:
                    return this.m_x;
                case 1:
                    return this.m_y;
                case 2:
                    return this.m_z;
                }
                // Any index outside 0..2 reaches here, negative values included, and throws an
                // out-of-range exception naming idx.
                throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 71, "Autodesk::Revit::DB::XYZ::default::get"), "idx", "idx can be only 0, 1, 2.");
            }
        }

        /// <summary>
        /// Each access builds a new instance, so no two callers get the same object from this
        /// property or from the basis properties below.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ Zero
        {
            get
            {
                return new Autodesk.Revit.DB.XYZ(0, 0, 0);
            }
        }

        public static Autodesk.Revit.DB.XYZ BasisX
        {
            get
            {
                return new Autodesk.Revit.DB.XYZ(1, 0, 0);
            }
        }

        public static Autodesk.Revit.DB.XYZ BasisY
        {
            get
            {
                return new Autodesk.Revit.DB.XYZ(0, 1, 0);
            }
        }

        public static Autodesk.Revit.DB.XYZ BasisZ
        {
            get
            {
                return new Autodesk.Revit.DB.XYZ(0, 0, 1);
            }
        }

        /// <summary>
        /// The return value is marshalled as a one-byte boolean. The test is made per component,
        /// not on the length: (1E-10, 1E-10, 1E-10) counts as zero, but (2E-09, 0, 0) does not.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsZeroLength()
        {
            double x = this.m_x;
            double absX = System.Math.Abs(x);
            // The checks short-circuit: y is read only if |x| is below the threshold, and z only
            // if |y| is too.
            if (absX < 1E-09)
            {
                double y = this.m_y;
                double absY = System.Math.Abs(y);
                if (absY < 1E-09)
                {
                    double z = this.m_z;
                    double absZ = System.Math.Abs(z);
                    return absZ < 1E-09;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the Euclidean length with 1 using an absolute margin. Length 1.0000000005
        /// passes, and length 1.000000002 fails.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsUnitLength()
        {
            double length = this.GetLength();
            return System.Math.Abs(length - 1) < 1E-09;
        }

        /// <summary>
        /// Returns a new vector of the same direction with length 1, or the zero vector when the
        /// input is too short to scale.
        /// </summary>
        public Autodesk.Revit.DB.XYZ Normalize()
        {
            // The guard tests the squared length, so it catches any vector shorter than about
            // 3.16E-05 (the square root of 1E-09), not only vectors shorter than 1E-09.
            double squaredLength = this.DotProduct(this);
            if (squaredLength < 1E-09)
            {
                return new Autodesk.Revit.DB.XYZ(0, 0, 0);
            }
            else
            {
                // Because the guard above passed, length is at least about 3.16E-05, so the divide
                // operator's own near-zero check cannot throw. Example: (3, 4, 0) has squared
                // length 25 and length 5, giving (0.6, 0.8, 0).
                double length = this.GetLength();
                return this / length;
            }
        }

        /// <summary>
        /// Square root of the sum of squared components. Example: (1, 2, 2) gives sqrt(9) = 3.
        /// </summary>
        public double GetLength()
        {
            return System.Math.Sqrt(this.m_y * this.m_y + this.m_x * this.m_x + this.m_z * this.m_z);
        }

        /// <summary>
        /// Adds component by component through Add after both operands are null-checked.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ operator +(Autodesk.Revit.DB.XYZ left, Autodesk.Revit.DB.XYZ right)
        {
            if (null == left)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 265, "Autodesk::Revit::DB::XYZ::operator +"), "left");
            }
            if (null == right)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 270, "Autodesk::Revit::DB::XYZ::operator +"), "right");
            }
            return left.Add(right);
        }

        /// <summary>
        /// Unary minus: flips the sign of every component through Negate.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ operator -(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 230, "Autodesk::Revit::DB::XYZ::operator -"), "source");
            }
            return source.Negate();
        }

        public static Autodesk.Revit.DB.XYZ operator -(Autodesk.Revit.DB.XYZ left, Autodesk.Revit.DB.XYZ right)
        {
            if (null == left)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 280, "Autodesk::Revit::DB::XYZ::operator -"), "left");
            }
            if (null == right)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 285, "Autodesk::Revit::DB::XYZ::operator -"), "right");
            }
            return left.Subtract(right);
        }

        /// <summary>
        /// The scalar is checked here, and Multiply checks it again. Scaling can still overflow a
        /// component, and the result is then passed to the constructor's check.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ operator *(Autodesk.Revit.DB.XYZ left, double value)
        {
            if (null == left)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 310, "Autodesk::Revit::DB::XYZ::operator *"), "left");
            }
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 315, "Autodesk::Revit::DB::XYZ::operator *"), "value must be a finite number.", "value");
            }
            return left.Multiply(value);
        }

        /// <summary>
        /// Scalar-first form, so both 2 * v and v * 2 work. It checks the same things as the
        /// vector-first form and calls Multiply on right.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ operator *(double value, Autodesk.Revit.DB.XYZ right)
        {
            if (null == right)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 295, "Autodesk::Revit::DB::XYZ::operator *"), "right");
            }
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 300, "Autodesk::Revit::DB::XYZ::operator *"), "value must be a finite number.", "value");
            }
            return right.Multiply(value);
        }

        /// <summary>
        /// Rejects a divisor whose magnitude is below 1E-09, not only exact zero. For example,
        /// 5E-10 throws, while 2E-09 is allowed.
        /// </summary>
        public static Autodesk.Revit.DB.XYZ operator /(Autodesk.Revit.DB.XYZ left, double value)
        {
            if (null == left)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 325, "Autodesk::Revit::DB::XYZ::operator /"), "left");
            }
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 330, "Autodesk::Revit::DB::XYZ::operator /"), "value must be a finite number.", "value");
            }
            if (System.Math.Abs(value) < 1E-09)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 335, "Autodesk::Revit::DB::XYZ::operator /"), "Cannot devide by zero.", "value");
            }
            return left.Divide(value);
        }

        /// <summary>
        /// Sum of the products of matching components. It is symmetric, and the squared length is
        /// a.DotProduct(a).
        /// </summary>
        public double DotProduct(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 345, "Autodesk::Revit::DB::XYZ::DotProduct"), "source");
            }
            return source.m_y * this.m_y + source.m_x * this.m_x + source.m_z * this.m_z;
        }

        /// <summary>
        /// Right-handed cross product of this and source. Example: BasisX crossed with BasisY gives
        /// x = 0*0 - 1*0 = 0, y = 0*0 - 0*1 = 0, z = 1*1 - 0*0 = 1, which is BasisZ. Swapping the
        /// operands flips the sign.
        /// </summary>
        public Autodesk.Revit.DB.XYZ CrossProduct(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 355, "Autodesk::Revit::DB::XYZ::CrossProduct"), "source");
            }
            double x = this.m_y * source.m_z - source.m_y * this.m_z;
            double y = source.m_x * this.m_z - source.m_z * this.m_x;
            double z = source.m_y * this.m_x - source.m_x * this.m_y;
            return new Autodesk.Revit.DB.XYZ(x, y, z);
        }

        /// <summary>
        /// Computes (this × middle) · right, which is the determinant of the three vectors as rows
        /// and the signed volume of their parallelepiped. BasisX, BasisY, BasisZ gives 1, and
        /// swapping any two of them gives -1.
        /// </summary>
        public double TripleProduct(Autodesk.Revit.DB.XYZ middle, Autodesk.Revit.DB.XYZ right)
        {
            if (null == middle)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 367, "Autodesk::Revit::DB::XYZ::TripleProduct"), "middle");
            }
            if (null == right)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 372, "Autodesk::Revit::DB::XYZ::TripleProduct"), "right");
            }
            Autodesk.Revit.DB.XYZ crossProduct = this.CrossProduct(middle);
            return crossProduct.DotProduct(right);
        }

        /// <summary>
        /// Returns a new sum vector, and the receiver is left unchanged.
        /// </summary>
        public Autodesk.Revit.DB.XYZ Add(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 205, "Autodesk::Revit::DB::XYZ::Add"), "source");
            }
            return new Autodesk.Revit.DB.XYZ(source.m_x + this.m_x, source.m_y + this.m_y, source.m_z + this.m_z);
        }

        /// <summary>
        /// Computes this minus source, so a.Subtract(b) is the vector from b to a.
        /// </summary>
        public Autodesk.Revit.DB.XYZ Subtract(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 215, "Autodesk::Revit::DB::XYZ::Subtract"), "source");
            }
            return new Autodesk.Revit.DB.XYZ(this.m_x - source.m_x, this.m_y - source.m_y, this.m_z - source.m_z);
        }

        /// <summary>
        /// Needs no null check, because it only reads the receiver's own fields.
        /// </summary>
        public Autodesk.Revit.DB.XYZ Negate()
        {
            return new Autodesk.Revit.DB.XYZ(-this.m_x, -this.m_y, -this.m_z);
        }

        public Autodesk.Revit.DB.XYZ Multiply(double value)
        {
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 240, "Autodesk::Revit::DB::XYZ::Multiply"), "value must be a finite number.", "value");
            }
            return new Autodesk.Revit.DB.XYZ(this.m_x * value, this.m_y * value, this.m_z * value);
        }

        /// <summary>
        /// Repeats the finiteness and near-zero checks of the divide operator, so calling Divide
        /// directly is checked the same way.
        /// </summary>
        public Autodesk.Revit.DB.XYZ Divide(double value)
        {
            if (APIUtility.APIBasicTypesHelper.IsDoubleNanOrInfinity(value))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 250, "Autodesk::Revit::DB::XYZ::Divide"), "value must be a finite number.", "value");
            }
            if (System.Math.Abs(value) < 1E-09)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 255, "Autodesk::Revit::DB::XYZ::Divide"), "Cannot devide by zero.", "value");
            }
            return new Autodesk.Revit.DB.XYZ(this.m_x / value, this.m_y / value, this.m_z / value);
        }

        /// <summary>
        /// A relative test: the vectors match when the squared difference is below the sum of their
        /// squared lengths times tolerance squared. A negative tolerance throws. A tolerance of
        /// zero always returns false, because the squared difference can never be below zero.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsAlmostEqualTo(Autodesk.Revit.DB.XYZ source, double tolerance)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 124, "Autodesk::Revit::DB::XYZ::IsAlmostEqualTo"), "source");
            }
            if (tolerance < 0)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 129, "Autodesk::Revit::DB::XYZ::IsAlmostEqualTo"), "tolerance must be greater than zero.", "tolerance");
            }
            double toleranceSquared = tolerance * tolerance;
            double squaredLengths = this.DotProduct(this) + source.DotProduct(source);
            // When both vectors are very short, meaning the sum of squared lengths is below
            // tolerance squared, they count as equal without comparing directions.
            if (squaredLengths < toleranceSquared)
            {
                return true;
            }
            else
            {
                Autodesk.Revit.DB.XYZ difference = this - source;
                // Worked example with tolerance 0.1: for (1,0,0) and (1.1,0,0), the sum of squared
                // lengths is 2.21 and the squared difference is 0.01, which is below 0.0221, so
                // the result is true. For (1,0,0) and (1.2,0,0), the squared difference 0.04 is
                // not below 2.44*0.01 = 0.0244, so the result is false.
                if (difference.DotProduct(difference) >= squaredLengths * toleranceSquared)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Uses the same relative comparison with a fixed tolerance of 1E-09.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsAlmostEqualTo(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 146, "Autodesk::Revit::DB::XYZ::IsAlmostEqualTo"), "source");
            }
            return this.IsAlmostEqualTo(source, 1E-09);
        }

        /// <summary>
        /// Euclidean distance, found as the length of this minus source. Example: (1,2,2) to the
        /// origin is 3.
        /// </summary>
        public double DistanceTo(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 156, "Autodesk::Revit::DB::XYZ::DistanceTo"), "source");
            }
            Autodesk.Revit.DB.XYZ difference = this - source;
            return difference.GetLength();
        }

        /// <summary>
        /// Unsigned angle between the two directions, in radians. It takes atan2 of the
        /// cross-product length and the dot product. The first argument is never negative, so the
        /// result lies between 0 and pi. For BasisX and BasisY this is atan2(1, 0) = pi/2.
        /// </summary>
        public double AngleTo(Autodesk.Revit.DB.XYZ source)
        {
            if (null == source)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 167, "Autodesk::Revit::DB::XYZ::AngleTo"), "source");
            }
            double dot = this.DotProduct(source);
            Autodesk.Revit.DB.XYZ cross = this.CrossProduct(source);
            double length = cross.GetLength();
            double angle = System.Math.Atan2(length, dot);
            if (angle >= 0)
            {
                return angle;
            }
            else
            {
                // Adding 2*pi would map a negative atan2 result into the 0 to 2*pi range.
                return angle + 6.283185307179586;
            }
        }

        /// <summary>
        /// Signed angle turning from this to right, measured counter-clockwise about normal, in
        /// radians in the range 0 to 2*pi. normal must be unit length within 1E-09, or the method
        /// throws.
        /// </summary>
        public double AngleOnPlaneTo(Autodesk.Revit.DB.XYZ right, Autodesk.Revit.DB.XYZ normal)
        {
            // Set to 1 when normal passes the unit-length test and 0 otherwise, and then tested
            // below.
            int unitNormal;
            if (null == right)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 180, "Autodesk::Revit::DB::XYZ::AngleOnPlaneTo"), "right");
            }
            if (null == normal)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 184, "Autodesk::Revit::DB::XYZ::AngleOnPlaneTo"), "normal");
            }
            double length = normal.GetLength();
            if (System.Math.Abs(length - 1) < 1E-09)
            {
                unitNormal = 1;
            }
            else
            {
                unitNormal = 0;
            }
            if (unitNormal == 0)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\basictypes\\APIXYZ.cpp", 189, "Autodesk::Revit::DB::XYZ::AngleOnPlaneTo"), "norm vector must be normal.", "normal");
            }
            double dotRight = this.DotProduct(right);
            double rightDotNormal = right.DotProduct(normal);
            double thisDotNormal = this.DotProduct(normal);
            Autodesk.Revit.DB.XYZ cross = this.CrossProduct(right);
            double crossDotNormal = cross.DotProduct(normal);
            // The cosine term (this·right) - (this·n)(right·n) is the dot product of the two
            // vectors projected onto the plane. The sine term (this × right)·n takes its sign from
            // the normal. Example: this = X and right = Y. With normal Z, the sine term is 1 and
            // the cosine term is 0, giving pi/2. With normal -Z, the sine term is -1, giving
            // -pi/2, which is wrapped to 3*pi/2.
            double angle = System.Math.Atan2(crossDotNormal, dotRight - thisDotNormal * rightDotNormal);
            if (angle >= 0)
            {
                return angle;
            }
            else
            {
                // Moves a negative atan2 result (from clockwise turns) into the range 0 to 2*pi by
                // adding 2*pi.
                return angle + 6.283185307179586;
            }
        }
    }
}
