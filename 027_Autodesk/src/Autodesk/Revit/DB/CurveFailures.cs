using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{
    public static partial class BuiltInFailures
    {
        /// <summary>
        /// This class is not partial, so every curve id in it stays in this file.
        /// </summary>
        public static class CurveFailures
        {
            /// <summary>
            /// Identifier for Cannot find area scheme error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CannotFindAreaScheme
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb13e2938, 0x04ad, 0x4284, 0x8a, 0xd0, 0x38, 0xbf, 0x67, 0xbe, 0x4c, 0xc0");
                }
            }
            /// <summary>
            /// Identifier for Curve not editable error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurveNotEditable
            {
                // CurveNotEditable and CurveNotEditableWarn are separate ids. A handler for
                // non-editable curves has to check both.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xf41c87fc, 0x347f, 0x4790, 0xb7, 0x5d, 0xbf, 0xbf, 0xcf, 0x6d, 0xbf, 0xbd");
                }
            }
            /// <summary>
            /// Identifier for Curve not editable warning
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId CurveNotEditableWarn
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb6c72078, 0xbe55, 0x470e, 0xae, 0xd2, 0x5f, 0x73, 0x85, 0x28, 0x8e, 0x7d");
                }
            }
            public static Autodesk.Revit.DB.FailureDefinitionId InvalidCurveForElement
            {
                // This getter is read like the others: a new id from a fixed string on each call.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x21f51d85, 0xa5a0, 0x43d8, 0x83, 0x4b, 0xdf, 0x92, 0xd3, 0x0c, 0xec, 0x2c");
                }
            }
            /// <summary>
            /// Identifier for The new line is too short error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId LineTooShortError
            {
                // LineTooShortError and LineTooShortWarning carry different strings. TooShort
                // below is a third, unrelated id.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xd5f227d, 0xa4fd, 0x4bc2, 0xb5, 0x39, 0x1a, 0x13, 0xcd, 0x9a, 0x91, 0x73");
                }
            }
            /// <summary>
            /// Identifier for The new line is very short error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId LineTooShortWarning
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x924ba8f, 0xcf3c, 0x4d6d, 0xa1, 0xc7, 0x29, 0x36, 0xdf, 0x37, 0xe6, 0x84");
                }
            }
            /// <summary>
            /// Identifier for This element contains curve 'spans' in the reference family that are too small, necessary for periodic curves.  error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId PeriodicCurveBadParams
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x65368e9e, 0x89d8, 0x4862, 0xac, 0x44, 0x9c, 0x2e, 0x84, 0x56, 0xe1, 0xf7");
                }
            }
            /// <summary>
            /// Identifier for This spline curve is self intersecting error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId SelfIntersectingSpline
            {
                // SelfIntersectingSpline and PeriodicCurveBadParams are independent failures by
                // id.
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0x77ac329a, 0x9f5a, 0x46fe, 0x84, 0x71, 0x31, 0x90, 0x5a, 0x47, 0x2f, 0xb3");
                }
            }
            /// <summary>
            /// Identifier for Too small a loop was drawn. No loop is created. error
            /// </summary>
            /// <returns>FailureDefinitionId</returns>
            public static Autodesk.Revit.DB.FailureDefinitionId TooShort
            {
                get
                {
                    return new Autodesk.Revit.DB.FailureDefinitionId("0xb845edbe, 0x0fc1, 0x4e3f, 0x80, 0x7d, 0xb1, 0x13, 0xb9, 0xe6, 0x65, 0xd5");
                }
            }
        }
    }
}
