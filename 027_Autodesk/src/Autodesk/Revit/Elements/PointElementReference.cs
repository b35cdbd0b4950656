/*
 * Abstract base whose subclasses must implement apply against a native document and
 * ReferencePoint, returning a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D6EB4D52-2CCA-491f-B070-3617244E071D")]
    public abstract class PointElementReference 
    {
        /// <summary>
        /// Being internal and abstract, it keeps any subclass outside this assembly from being
        /// concrete.
        /// </summary>
        internal abstract unsafe bool apply(ADocument* doc, global::ReferencePoint *p);

        public PointElementReference()
        {
        }
    }
}
