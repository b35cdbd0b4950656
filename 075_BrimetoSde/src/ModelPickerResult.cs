/*
 * Reads the model picked by a native picker result and returns it wrapped as a Model inside a
 * SelectResult.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    internal class ModelPickerResult: IModelPickerResult
    {
        internal SdeObject mObj;

        #region Interop
        #region DllImports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetPointIdResult", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetPointIdResult(SdeOpaquePtr param, out PointId pointId);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetModelResult", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetModelResult(SdeOpaquePtr param, out SdeOpaquePtr model);
        #endregion

        internal ModelPickerResult(SdeObject obj)
        {
            mObj = obj;
        }
        #endregion


        /// <summary>
        /// NotFound is not an error here: it gives an empty SelectResult with IsSelectionFound
        /// false, and any other non-Ok code throws. On Ok, the handle is wrapped by the internal
        /// Model constructor, so that model has no source object.
        /// </summary>
        public SelectResult SelectResult
        {
            get
            {
                // Carrier object whose opaque field receives the picked model's handle.
                var modelPtrPeek = new SdeObject();
                var r = sde_picker_GetModelResult(mObj.Handle, out modelPtrPeek.opaque);
                if (r != (long)SdeResult.Ok && r != (long)SdeResult.NotFound)
                {
                    throw SdeException.Get((SdeResult)r);
                }
                if (r != (long)SdeResult.Ok)
                {
                    return new SelectResult();
                }
                {
                    var selectedModel = new Model(modelPtrPeek);
                    return new SelectResult(selectedModel);
                }
            }
        }
    }
}
