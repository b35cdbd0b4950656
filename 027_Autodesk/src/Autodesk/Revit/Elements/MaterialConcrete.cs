namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using Autodesk.Revit.Enums;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Material that is a concrete material
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("D571124B-EB8F-4bc8-B27C-FC2773A3188B")]
    public partial class MaterialConcrete : global::Autodesk.Revit.DB.Material
    {
        /// <summary>
        /// Creates a new MaterialConcrete and populates the name-map.
        /// </summary>
        /// <remarks>
        /// End-users should not use this function. 
        /// This function is used by the Create.Element handlers.
        /// </remarks>
        internal unsafe MaterialConcrete(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Empty for now; Dispose(true) calls it before base.Dispose(true).
        /// </summary>
        private void releaseResources()
        {
        }

        /// <summary>
        /// Behavior type of the concrete material.
        /// </summary>
        public unsafe Enums.MaterialBehaviourType Behavior
        {
            // Native code 0 maps to Isotropic and 1 to Orthotropic. Any other code maps to Other,
            // so unknown values can still be read.
            get
            {
                Enums.MaterialBehaviourType behavior;
                int nativeBehavior = global::Module1.getMaterialBehavior(this.getMaterial());
                if (nativeBehavior != 0)
                {
                    behavior = (nativeBehavior == 1) ? Enums.MaterialBehaviourType.Orthotropic : Enums.MaterialBehaviourType.Other;
                }
                else
                {
                    behavior = Enums.MaterialBehaviourType.Isotropic;
                }
                return behavior;
            }
            set
            {
                // The X values are read before the behaviour changes, so the Isotropic branch can
                // copy them.
                double valueX1 = global::Module1.getMaterialValueX1(this.getMaterial());
                double valueX2 = global::Module1.getMaterialValueX2(this.getMaterial());
                double valueX3 = global::Module1.getMaterialValueX3(this.getMaterial());
                double valueX4 = global::Module1.getMaterialValueX4(this.getMaterial());
                switch (value)
                {
                    // Isotropic means equal in every direction, so Y1..Y4 and Z1..Z4 are
                    // overwritten with X1..X4. For example, X1=30 gives Y1=Z1=30.
                    case Enums.MaterialBehaviourType.Isotropic:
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
                    // Only the flag changes; the existing Y and Z values are kept.
                    case Enums.MaterialBehaviourType.Orthotropic:
                        global::Module1.setMaterialBehavior(this.getMaterial(), 1);
                        break;
                    // Other, or any undefined value, cannot be set and throws. The native material
                    // is left unchanged, because nothing is written before the switch.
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
                // The return still runs the finally block, so the base class always disposes even
                // if releaseResources throws.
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
