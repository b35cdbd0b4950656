/*
 * Wraps a native display model built from a database object, a cloud or an inspection, and sets
 * how it is drawn: point size, blending, colour mode and colour. Each native model call runs on
 * Library.GfxDispatcher at Input priority. The result is captured inside the lambda and checked
 * afterwards on the calling thread. The object the model was built from is kept so IsModelOf can
 * compare against it. Deletion is queued on the same dispatcher without waiting.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public class Model : HandleObject
    {

        /// <summary>
        /// Holds the DbObject, Cloud or Inspection given to a public constructor. It is null for
        /// models wrapped from an SdeObject and after Delete.
        /// </summary>
        private object sourceObject;
        #region Interop

        private const string SDE_API_DLL = "SDE_API_x64.dll";


        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_Create_FromId", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_Create_FromId(SdeOpaquePtr ObjectID, out SdeOpaquePtr model);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_Create_FromCloud", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_Create_FromCloud(SdeOpaquePtr cloud, out SdeOpaquePtr model);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_Create_FromInspection", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_Create_FromInspection(SdeOpaquePtr cloud, out SdeOpaquePtr model);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_SetPointSize", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_SetPointSize(SdeOpaquePtr model, long pointSize);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_SetBlending", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_SetBlending(SdeOpaquePtr model, double brightness, double contrast, double factor);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_SetColorMode", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_SetColorMode(SdeOpaquePtr model, long mode);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_SetColor", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_SetColor(SdeOpaquePtr model, SdeRGB color);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_Delete", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_Delete(ref SdeOpaquePtr model);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_model_GetObject", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_model_GetObject(SdeOpaquePtr model, out SdeOpaquePtr obj);
        #endregion

        #region Constructors

        public Model(DbObject id)
        {
            // r starts as Ok and is overwritten inside the lambda. Invoke waits for the lambda to
            // finish, so the check below sees the native result.
            SdeResult r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_Create_FromId(id.opaque, out opaque);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
            // The model is registered and its source recorded only after native creation succeeds.
            Register();
            sourceObject = id;
        }

        public Model(Cloud cloud)
        {
            SdeResult r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_Create_FromCloud(cloud.opaque, out opaque);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
            Register();
            sourceObject = cloud;
        }

        public Model(Inspection inspection)
        {
            SdeResult r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_Create_FromInspection(inspection.opaque, out opaque);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
            Register();
            sourceObject = inspection;
        }

        /// <summary>
        /// Wraps an existing native model, as ModelPickerResult does. sourceObject stays null, so
        /// both IsModelOf overloads return false.
        /// </summary>
        internal Model(SdeObject obj) : base(obj) { }
        #endregion


        public SdeObject InternalObject
        {
            get
            {
                // retObj receives the handle of the object the model shows, and its Type then
                // selects the wrapper to return.
                var retObj = new SdeObject();
                SdeResult r = SdeResult.Ok;
                Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
                {
                    r = (SdeResult)sde_model_GetObject(this.opaque, out retObj.opaque);
                }));
                if (r != SdeResult.Ok)
                {
                    throw SdeException.Get(r);
                }
                // Registers this model, not the returned object.
                ResourceRegistry.Register(this);

                // Maps the native type to a wrapper: CloudId, ScanId, Cloud, InspectionId or
                // Inspection. Any other type throws InvalidParameter.
                switch (retObj.Type)
                {
                    case SdeType.CloudId:
                        return new CloudId(retObj);

                    case SdeType.ScanId:
                        return new ScanId(retObj);

                    case SdeType.Cloud:
                        return new Cloud(retObj);

                    case SdeType.InspectionId:
                        return new InspectionId(retObj);

                    case SdeType.Inspection:
                        return new Inspection(retObj);

                    default:
                        throw new SdeException(SdeResult.InvalidParameter, "Unknown internal object type");
                }
            }
        }

        /// <summary>
        /// Builds a new model on every call rather than looking up an existing one.
        /// </summary>
        public static Model GetModel(DbObject entity)
        {
            return new Model(entity);
        }
        #region Methods
        /// <summary>
        /// The enum's numeric value is passed as the native point size.
        /// </summary>
        public void SetPointSize(SdePointSize size)
        {
            var r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_SetPointSize((opaque), (long)size);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
        }

        public void SetBlending(double brightness, double contrast, double factor)
        {
            var r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_SetBlending((opaque), brightness, contrast, factor);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
        }

        public void SetColorMode(SdeColorMode colorMode)
        {
            var r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_SetColorMode((opaque), (long)colorMode);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
        }

        public void SetColor(Color color)
        {
            // Copies only the R, G and B components into the native colour struct.
            SdeRGB paramColor = new SdeRGB(color.R, color.G, color.B);
            var r = SdeResult.Ok;
            Library.GfxDispatcher.Invoke(Ext.DispatcherPriority.Input, (Action)(() =>
            {
                r = (SdeResult)sde_model_SetColor(opaque, paramColor);
            }));
            if (r != SdeResult.Ok)
            {
                throw SdeException.Get(r);
            }
        }
        #endregion
        /// <summary>
        /// Native deletion is queued with BeginInvoke, and this method returns without waiting for
        /// it. With no dispatcher, no native delete is made, and sourceObject is cleared in both
        /// cases.
        /// </summary>
        protected override void Delete()
        {
            if (Library.GfxDispatcher != null)
            {
                Library.GfxDispatcher.BeginInvoke(Ext.DispatcherPriority.Input, (Action)(() =>
                {
                    sde_model_Delete(ref opaque);
                }));
            }
            sourceObject = null;
        }

        /// <summary>
        /// Returns false unless the model was built from a DbObject.
        /// </summary>
        public bool IsModelOf(DbObject id)
        {
            // Compares Id values of the two DbObjects, not references.
            return sourceObject is DbObject source && source.Id == id.Id;
        }

        /// <summary>
        /// Returns false unless the model was built from a Cloud.
        /// </summary>
        public bool IsModelOf(Cloud cld)
        {
            // Compares HandleId values, so a different Cloud wrapper of the same handle still
            // matches.
            return sourceObject is Cloud source && source.HandleId == cld.HandleId;
        }

        public object SourceObject => sourceObject;
    }
}
