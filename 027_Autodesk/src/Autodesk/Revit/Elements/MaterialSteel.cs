namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Enums;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type of material that represents a steel material.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("2C4F4CEA-05B4-46b6-800C-2A39344F8F66")]
    public partial class MaterialSteel : global::Autodesk.Revit.DB.Material
    {
        /// <summary>
        /// Creates a new MaterialSteel and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe MaterialSteel(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Empty for now; Dispose(true) calls it before base.Dispose(true).
        /// </summary>
        private void releaseResources()
        {
        }

        /// <summary>
        /// Behavior type of the steel material.
        /// </summary>
        public unsafe MaterialBehaviourType Behavior
        {
            // Native code 0 maps to Isotropic and 1 to Orthotropic. Other codes map to Other, so
            // unknown native values still read.
            get
            {
                MaterialBehaviourType behavior;
                int nativeBehavior = global::Module1.getMaterialBehavior(this.getMaterial());
                if (nativeBehavior != 0)
                {
                    behavior = (nativeBehavior == 1) ? MaterialBehaviourType.Orthotropic : MaterialBehaviourType.Other;
                }
                else
                {
                    behavior = MaterialBehaviourType.Isotropic;
                }
                return behavior;
            }
            set
            {
                // X is read first because the Isotropic branch copies it into both Y and Z.
                double valueX1 = global::Module1.getMaterialValueX1(this.getMaterial());
                double valueX2 = global::Module1.getMaterialValueX2(this.getMaterial());
                double valueX3 = global::Module1.getMaterialValueX3(this.getMaterial());
                double valueX4 = global::Module1.getMaterialValueX4(this.getMaterial());
                switch (value)
                {
                    // Isotropic forces all three directions equal: Y1..Y4 and Z1..Z4 become
                    // X1..X4. For example, X3=200 gives Y3=Z3=200.
                    case MaterialBehaviourType.Isotropic:
                        global::Module1.setMaterialBehavior(this.getMaterial(), 0);
                        global::Module1.setMaterialValueY1(this.getMaterial(), valueX1);
                        global::Module1.setMaterialValueY2(this.getMaterial(), valueX2);
                        global::Module1.setMaterialValueY3(this.getMaterial(), valueX3);
                        global::Module1.setMaterialValueY4(this.getMaterial(), valueX4);
                        global::Module1.setMaterialValueZ1(this.getMaterial(), valueX1);
                        global::Module1.setMaterialValueZ2(this.getMaterial(), valueX2);
                        global::Module1.setMaterialValueZ3(this.getMaterial(), valueX3);
                        global::Module1.setMaterialValueZ4(this.getMaterial(), valueX4);
                        break;
                    // Only the flag changes; the Y and Z values set earlier stay as they are.
                    case MaterialBehaviourType.Orthotropic:
                        global::Module1.setMaterialBehavior(this.getMaterial(), 1);
                        break;
                    // Other and undefined values throw before any write, so the material is left
                    // as it was.
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Note: This function is an override; it may still be called independently.
        /// </summary>
        /// <remarks>Override of IDisposable's protected Dispose method.</remarks>
        /// <param name="disposing">True if called by Dispose(), False if called by the finalizer.</param>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The return still runs the finally block, so the base class always disposes.
                try
                {
                    releaseResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
