/*
 * Identifies a performance adviser rule by a GUID held in the GuidEnum base, and defines == and !=
 * operators that compare those GUIDs and handle null operands.
 */
using System;

namespace Autodesk.Revit.DB
{
    public partial class PerformanceAdviserRuleId : Autodesk.Revit.DB.GuidEnum
    {
        internal PerformanceAdviserRuleId(string guidString)
          : base(guidString)
        {
        }

        public PerformanceAdviserRuleId(System.Guid guid)
          : base(guid)
        {
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        static public bool operator == ( PerformanceAdviserRuleId first, PerformanceAdviserRuleId second )
        {
            // Casting to object avoids calling this operator recursively. Two nulls are equal; one
            // null against a value is not.
            if (null == (object)first) {
                return (null == (object)second);
            } else {
                if (null == (object)second) {
                    return false;
                }
            }

            return first.Guid.Equals( second.Guid );
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        static public bool operator != ( PerformanceAdviserRuleId first, PerformanceAdviserRuleId second )
        {
            // Mirrors ==: both null gives false, exactly one null gives true, and two values give
            // true only when their Guid values differ.
            return !(((null == (object)first) && (null == (object)second)) 
                || ((null != (object)first) && (null != (object)second) 
                    && first.Guid.Equals( second.Guid )));
        }
    }
}
