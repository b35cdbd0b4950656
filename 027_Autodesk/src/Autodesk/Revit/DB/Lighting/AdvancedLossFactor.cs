/*
 * Wraps a native AdvancedLossFactor by passing its pointer, cast to the native LossFactor type, to
 * the LossFactor constructor. The public constructors get that pointer from Module1 functions and
 * pass owned as true. Disposal runs this class's release hook before the base disposal.
 */
namespace Autodesk.Revit.DB.Lighting
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    public class AdvancedLossFactor : LossFactor
    {
        
        /// <summary>
        /// Passes the caller's owned flag through, and U1 marshals the bool as one byte.
        /// </summary>
        internal unsafe AdvancedLossFactor(global::AdvancedLossFactor* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base(((global::LossFactor*)(@object)), owned)
        {
        }
        
        /// <summary>
        /// Leaves ownership to the base class's single-argument constructor.
        /// </summary>
        internal unsafe AdvancedLossFactor(global::AdvancedLossFactor* @object) : 
                base(((global::LossFactor*)(@object)))
        {
        }
        
        /// <summary>
        /// Hands the other wrapper to a Module1 copy routine and owns the pointer it returns.
        /// </summary>
        public unsafe AdvancedLossFactor(AdvancedLossFactor other) : 
                base(((global::LossFactor*)(Module1.AdvancedLossFactor_AdvancedLossFactor_AdvancedLossFactor(other))), true)
        {
        }
        
        /// <summary>
        /// Forwards the seven factors in declared order, from ballast through voltage, and owns the
        /// result.
        /// </summary>
        public unsafe AdvancedLossFactor(double ballastLossFactorIn, double lampLumenDepreciationIn, double lampTiltLossFactorIn, double luminaireDirtDepreciationIn, double surfaceDepreciationLossFactorIn, double temperatureLossFactorIn, double voltageLossFactorIn) : 
                base(((global::LossFactor*)(Module1.AdvancedLossFactor_AdvancedLossFactor_AdvancedLossFactor_double_double_double_double_double_double_double(ballastLossFactorIn, lampLumenDepreciationIn, lampTiltLossFactorIn, luminaireDirtDepreciationIn, surfaceDepreciationLossFactorIn, temperatureLossFactorIn, voltageLossFactorIn))), true)
        {
        }
        
        public unsafe AdvancedLossFactor() : 
                base(((global::LossFactor*)(Module1.AdvancedLossFactor_AdvancedLossFactor_AdvancedLossFactor())), true)
        {
        }
        
        /// <summary>
        /// Maps explicit disposal to the hook with true, while ReleaseOnFinalize maps finalization
        /// to false.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Empty hook that subclasses override to free their own resources; disposing is false on
        /// the finalizer path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(
                [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(
                [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally ensures base.Dispose still runs if the hook throws, so base cleanup
                // is never skipped.
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
