/*
 * Gives access to the CAD suite's sub-objects and opens its drawing dialogs. The two Retrieve
 * methods return a wrapper only when ParentProxy.CheckLastErrorAndHRESULT accepts the returned
 * HRESULT and the out instance is non-null; otherwise they return null. Every Open…Dialog method
 * follows one pattern. It clears the out Drawable, calls the native dialog, and then checks
 * ParentProxy.CheckLastError() together with a non-null instance. Only when both pass is the
 * instance wrapped in a Drawable and the dialog's own boolean returned; in every other case the
 * method returns false and leaves drawing null.
 */
using System;
using System.Reflection;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class CADSuite : WrappedApiInterface<ICADSuite>
    {
        public CADSuite(ICADSuite interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        { }

        // ReSharper disable once InconsistentNaming
        public CADProgram RetrieveCADProgramInstance()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The out instance is declared without initialisation; the native call must assign it.
            ICADProgram instance;
            int hr = Object.RetrieveCADProgramInstance(out instance);
            // The && short-circuits, so instance is only examined when the HRESULT check passes.
            // For example, a failing HRESULT with a non-null instance still yields null. The
            // returned CADProgram does not release its COM object on dispose.
            return ParentProxy.CheckLastErrorAndHRESULT(hr) && instance != null ? new CADProgram(instance, ParentProxy) : null;
        }

        // ReSharper disable once InconsistentNaming
        public CADSettings RetrieveCADSettings()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            ICADSettings instance;
            int hr = Object.RetrieveCADSettings(out instance);
            // Same rule as RetrieveCADProgramInstance, but the CADSettings wrapper is created with
            // release enabled.
            return ParentProxy.CheckLastErrorAndHRESULT(hr) && instance != null ? new CADSettings(instance, ParentProxy) : null;
        }

        /// <summary>
        /// The return value and the out drawing are set independently. If the dialog reports false
        /// but hands back an instance and no error is raised, drawing is set and the method still
        /// returns false.
        /// </summary>
        public bool OpenProfileSelectionDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Clearing drawing first guarantees the out parameter is null on every failing path.
            drawing = null;
            IDrawable instance;
            var result = Object.OpenProfileSelectionDialog(out instance);
            // The parameterless CheckLastError is used here, unlike the HRESULT check in the
            // Retrieve methods, because the dialog returns a bool rather than an HRESULT.
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                // Returns the native dialog result, not simply true, even though a drawing was
                // produced.
                return result;
            }
            // Reached when an error is reported or no instance came back, whatever result the
            // dialog returned.
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenProfileCombinationDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenProfileCombinationDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenCurtainWallCombinationDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenCurtainWallCombinationDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenAssemblyListDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenAssemblyListDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenBarDrawingDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenBarDrawingDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenExplosionDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenExplosionDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenJobPlanDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenJobPlanDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }

        /// <summary>
        /// Same wrap-or-false pattern as OpenProfileSelectionDialog.
        /// </summary>
        public bool OpenShapedGlassDialog(out Drawable drawing)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            drawing = null;
            IDrawable instance;
            var result = Object.OpenShapedGlassDialog(out instance);
            if (ParentProxy.CheckLastError() && instance != null)
            {
                drawing = new Drawable(instance, ParentProxy);
                return result;
            }
            return false;
        }
    }
}
