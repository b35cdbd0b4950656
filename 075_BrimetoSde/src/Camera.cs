namespace Brimeto.Sde
{
    using Brimeto.Sde.Ext;
    using System;
    using System.Runtime.InteropServices;
    using UINT32 = System.UInt32;

    using LONGLONG = System.Int64;


    /// <summary>
    /// Provides a camera abstraction to project 3D points and polygons to image space. Used for Picking rays and aperture points.
    /// </summary>
    public class Camera : HandleObject
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_camera_Create", CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_Camera_Create(out SdeOpaquePtr camera);
        [DllImport(SDE_API_DLL, EntryPoint = "sde_camera_Delete", CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_Camera_Delete(ref SdeOpaquePtr Camera);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_SetPerspectiveRightHanded(SdeOpaquePtr camera, double VerticalFOfViewAngle, double aspectRatio, double zNearInMeter, double zFarInMeter);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_SetOrthographicRightHanded(SdeOpaquePtr camera, double heightInMeter, double aspectRatio, double zNearInMeter, double zFarInMeter);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_LookAtRightHanded(SdeOpaquePtr camera, SdeXYZ positionInMeter, SdeXYZ targetInMeter, SdeXYZ upAxis);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetPosition(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] point);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetAxisUp(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] axis);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetAxisView(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] axis);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetAxisRight(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] axis);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_SetFromGL(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] modelview, [MarshalAs(UnmanagedType.LPArray)] double[] projection);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetFromGL(SdeOpaquePtr camera, [MarshalAs(UnmanagedType.LPArray)] double[] modelview, [MarshalAs(UnmanagedType.LPArray)] double[] projection);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetNearDistance(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.R8)] out double dist);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetFarDistance(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.R8)] out double dist);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetAspectRatio(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.R8)] out double ratio);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetHeight(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.R8)] out double height);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_GetVerticalFieldOfView(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.R8)] out double vfov);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_camera_IsOrthographic(SdeOpaquePtr objectPtr, [MarshalAs(UnmanagedType.LPArray)] LONGLONG[] res);

        /// <summary>
        /// Constructor of camera
        /// </summary>
        public Camera()
        {
            // Any non-Ok result throws, so a Camera that was constructed always holds a created
            // native handle.
            SdeResult res = sde_Camera_Create(out opaque);
            if (res != SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
            Register();
        }

        /// <summary>
        /// The constructor of camera which create a new camera object from an existing object.
        /// </summary>
        /// <param name="obj">the existing object</param>
        internal Camera(SdeObject obj) : base(obj) { }

        /// <summary>
        /// Position of the camera eye point. The position is separate from the matrices
        /// as it is required for double precision picking which will be resolved separately as the geocentric position
        /// than can be up to 7 digits overall, while the rotation matrix is only single precision.
        /// </summary>
        public Brimeto.Sde.Ext.Point3D PositionInMeter
        {
            get
            {
                // The native getter fills X, Y, Z into a caller-owned three-double buffer; the
                // buffer must be at least that long.
                double[] point = new double[3];
                SdeResult res = sde_camera_GetPosition(opaque, point);
                if (res == SdeResult.Ok)
                {
                    return new Brimeto.Sde.Ext.Point3D(point[0], point[1], point[2]);
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Up axis rotation matrix axis. The matrices are required to reconstruct the 3D ray from the screen coordinates.
        /// These axis converted to a 4x4 matrix wrt to the coordinate system of the camera eye point.
        /// </summary>
        public Brimeto.Sde.Ext.Vector3D AxisUp
        {
            get
            {
                // Three doubles receive the axis components in X, Y, Z order.
                double[] axisUp = new double[3];
                SdeResult res = sde_camera_GetAxisUp(opaque, axisUp);
                if (res == SdeResult.Ok)
                {
                    return new Brimeto.Sde.Ext.Vector3D(axisUp[0], axisUp[1], axisUp[2]);
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        ///  View axis rotation matrix axis. The matrices are required to reconstruct the 3D ray from the screen coordinates.
        ///  These axis converted to a 4x4 matrix wrt to the coordinate system of the camera eye point.
        /// </summary>
        public Brimeto.Sde.Ext.Vector3D AxisView
        {
            get
            {
                // Three doubles receive the view axis in X, Y, Z order.
                double[] axisView = new double[3];
                SdeResult res = sde_camera_GetAxisView(opaque, axisView);
                if (res == SdeResult.Ok)
                {
                    return new Brimeto.Sde.Ext.Vector3D(axisView[0], axisView[1], axisView[2]);
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Right axis rotation matrix axis. The matrices are required to reconstruct the 3D ray from the screen coordinates.
        /// These axis converted to a 4x4 matrix wrt to the coordinate system of the camera eye point.
        /// </summary>
        public Brimeto.Sde.Ext.Vector3D AxisRight
        {
            get
            {
                // Three doubles receive the right axis in X, Y, Z order.
                double[] axisRight = new double[3];
                SdeResult res = sde_camera_GetAxisRight(opaque, axisRight);
                if (res == SdeResult.Ok)
                {
                    return new Brimeto.Sde.Ext.Vector3D(axisRight[0], axisRight[1], axisRight[2]);
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// The model-view and projection matrices as flat 16-element double arrays, read and
        /// written in one native call.
        /// </summary>
        public GlMatrix MatrixGlInMeter
        {
            get
            {
                // Both buffers must hold 16 doubles, since the native side fills a full 4x4 matrix
                // into each.
                double[] modelview = new double[16];
                double[] projection = new double[16];
                SdeResult res = sde_camera_GetFromGL(opaque, modelview, projection);
                if (res == SdeResult.Ok)
                {
                    // GlMatrix clones the arrays, so the result does not share storage with these
                    // local buffers.
                    return new GlMatrix(modelview, projection);
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
            set
            {
                // The arrays are passed as stored, with no length check here; each is expected to
                // hold 16 values. A null value throws NullReferenceException before the native
                // call.
                SdeResult res = sde_camera_SetFromGL(opaque, value.ModelView, value.Projection);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        /// <summary>
        /// Return a value indicating whether the camera is orthographic.
        /// </summary>
        public bool IsOrthographic
        {
            get
            {
                // The flag comes back as a 64-bit integer in a one-element buffer.
                LONGLONG[] res = new LONGLONG[1];
                SdeResult mres = sde_camera_IsOrthographic(opaque, res);
                if (mres == SdeResult.Ok)
                {
                    // Only exactly 1 counts as orthographic; 0 or any other value reads as false,
                    // and so as perspective.
                    return res[0] == 1;
                }
                else
                {
                    throw SdeException.Get(mres);
                }
            }
        }

        /// <summary>
        /// Returns a value indicating whether the camera is perspective.
        /// </summary>
        public bool IsPerspective => !this.IsOrthographic;

        /// <summary>
        /// Get or set the perspective setting of the camera.
        /// </summary>
        ///<exception cref="ArgumentNullException">value is set to null</exception>
        public PerspectiveProperty PerspectiveRightHanded
        {
            // Builds a fresh object on each read; later changes to it do not reach the camera
            // until it is assigned back.
            get
            {
                // Starts from the defaults, but all four fields are overwritten below before it is
                // returned.
                PerspectiveProperty perspective = new PerspectiveProperty();
                SdeResult mres;
                double temp;
                // The four values are read one at a time; the first failure throws, so a partly
                // filled object is never returned.
                mres = sde_camera_GetAspectRatio(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    perspective.AspectRatio = temp;
                }
                mres = sde_camera_GetNearDistance(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    perspective.NearInMeter = temp;
                }
                mres = sde_camera_GetFarDistance(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    perspective.FarInMeter = temp;
                }
                // This reads the field of view whatever the projection mode; it does not check
                // IsPerspective first.
                mres=sde_camera_GetVerticalFieldOfView(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    perspective.VerticalFOfViewAngleInDegree = temp;
                }

                return perspective;
            }
            set
            {
                // Null is rejected here, before any native call, so the camera is left unchanged.
                if(value==null)
                {
                    throw new ArgumentNullException(nameof(value),"Perspective");
                }
                // All four values go to the native side in one call, and range checks happen
                // there. The argument order is field of view, aspect, near, far.
                SdeResult res=sde_camera_SetPerspectiveRightHanded(opaque, value.VerticalFOfViewAngleInDegree, value.AspectRatio, value.NearInMeter, value.FarInMeter);
                if(res!=SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }
        /// <summary>
        /// Define the camera's perspective frustum.
        /// </summary>
        public class PerspectiveProperty
        {
            /// <summary>
            /// Stores the values without checking them; out-of-range values are only rejected when
            /// assigned to the camera.
            /// </summary>
            public PerspectiveProperty(double verticalFOfViewAngleInDegree,double aspectRatio,double nearInMeter,double farInMeter)
            {
                this.VerticalFOfViewAngleInDegree = verticalFOfViewAngleInDegree;
                this.AspectRatio=aspectRatio;
                this.NearInMeter = nearInMeter;
                this.FarInMeter = farInMeter;
            }
            /// <summary>
            /// Defaults: 60 degrees vertical, 16:9 aspect (about 1.778), near 0.005 m, far
            /// 1,000,000 m, so far/near = 2e8.
            /// </summary>
            public PerspectiveProperty() : this(60.0, 16.0 / 9.0, 0.005, 1000000.0)
            {
            }
            /// <summary>
            /// Set the camera vertical field of view angle in degrees.
            /// </summary>
            /// <exception cref="DomainException"> The angle is not in the range \f$]0,180[\f$ degree excluded.</exception>
            public double VerticalFOfViewAngleInDegree { get; set; }
            /// <summary>
            /// Set the camera field of view aspect ratio.
            /// </summary>
            /// <exception cref="DomainException"> The ration is not in the set \f$]0,+\infty[\f$ 0 excluded.</exception>
            public double AspectRatio { get; set; }
            /// <summary>
            /// Set the camera near plane distance.
            /// The distance between the camera and near plane.
            /// </summary>
            /// <exception cref="DomainException"> The distance is not in the interval \f$\left[d_{near}, 1.01d_{near}\right[\f$ about 1.
            /// Where \f$d_{near}\f$ is the minimal normalized distance to give good geometrical resolution depending also on the bit depth of the depth buffer.
            /// </exception>
            public double NearInMeter { get; set; }
            /// <summary>
            /// Set the camera far plane distance.
            /// The distance between the camera and far plane.
            /// </summary>
            /// <exception cref="DomainException"> The distance is not in the interval \f$[50 d_{near}, +\infty[\f$ at 50 max.
            /// Where \f$d_{near}\f$ is the minimal normalized distance to give good geometrical resolution depending also on the bit depth of the depth buffer.
            /// </exception>
            public double FarInMeter { get; set; }
        }

        /// <summary>
        /// Get or set the Orthographic settings of the camera.
        /// </summary>
        ///<exception cref="ArgumentNullException">value is set to null</exception>
        public OrthographicProperty OrthographicRightHanded
        {
            get
            {
                // Read as four separate native calls, like the perspective getter; a failure at
                // any step throws.
                OrthographicProperty orthographic = new OrthographicProperty();
                SdeResult mres;
                double temp;
                mres = sde_camera_GetAspectRatio(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    orthographic.AspectRatio = temp;
                }
                mres = sde_camera_GetNearDistance(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    orthographic.NearInMeter = temp;
                }
                mres = sde_camera_GetFarDistance(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    orthographic.FarInMeter = temp;
                }
                // Height replaces the field of view read by the perspective getter; the other
                // three reads are the same.
                mres=sde_camera_GetHeight(opaque, out temp);
                if(mres!=SdeResult.Ok)
                {
                    throw SdeException.Get(mres);
                }
                else
                {
                    orthographic.HeightInMeter = temp;
                }

                return orthographic;
            }
            set
            {
                // Null is rejected before the native call, so the camera stays as it was.
                if(value==null)
                {
                    throw new ArgumentNullException(nameof(value),"Orthographic");
                }
                // Height comes first in the native argument order, in the slot the perspective
                // setter uses for the field of view.
                SdeResult res=sde_camera_SetOrthographicRightHanded(opaque, value.HeightInMeter, value.AspectRatio, value.NearInMeter, value.FarInMeter);
                if(res!=SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }


        /// <summary>
        /// Look at a position with a right hand coordinate system.
        /// </summary>
        /// <param name="eye">the eye position to set</param>
        /// <param name="target">the target to look for</param>
        /// <param name="up">the after look up axis</param>
        /// <exception cref="DomainException"> The distance between eye and target points is below 0.0001m.</exception>
        /// <exception cref="DomainException"> The target vector is not vertical with the view axis vector. </exception>
        public void LookAtRightHanded(Brimeto.Sde.Ext.Point3D eye,Brimeto.Sde.Ext.Point3D target, Brimeto.Sde.Ext.Vector3D up)
        {
            // Each point or vector is copied component by component into the native XYZ struct;
            // the checks are done natively.
            SdeResult res=sde_camera_LookAtRightHanded(opaque, new SdeXYZ(eye.X,eye.Y,eye.Z), new SdeXYZ(target.X,target.Y,target.Z), new SdeXYZ(up.X,up.Y,up.Z));
            if(res!=SdeResult.Ok)
            {
                throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// Called by the base class to free the native camera.
        /// </summary>
        protected override void Delete()
        {
            // Passed by reference so the native side can update the stored handle when it frees
            // it. The result is not checked.
            sde_Camera_Delete(ref opaque);
        }


        /// <summary>
        /// Define the camera's orthographic frustum.
        /// </summary>
        public class OrthographicProperty
        {
            /// <summary>
            /// Stores the values unchecked; validation only happens when the camera is set from
            /// them.
            /// </summary>
            public OrthographicProperty(double heightInMeter,double aspectRatio,double nearInMeter,double farInMeter)
            {
                this.HeightInMeter = heightInMeter;
                this.AspectRatio=aspectRatio;
                this.NearInMeter = nearInMeter;
                this.FarInMeter = farInMeter;
            }
            /// <summary>
            /// Defaults: 10 m height with aspect 1, so 10 m wide; near 0.005 m and far 1,000,000 m,
            /// as in the perspective defaults.
            /// </summary>
            public OrthographicProperty() : this(10.0, 1.0, 0.005, 1000000.0)
            {
            }
            /// <summary>
            /// Set only the camera orthographic height in meter.
            /// </summary>
            /// <exception cref="DomainException"> The width should be in the interval \f$[0.000014,+\infty[\f$ in meter.</exception>
            public double HeightInMeter { get; set; }

            ///<summary>
            /// Set only the camera fov aspect ratio.
            /// </summary>
            /// <exception cref="DomainException"> The aspect ratio is not in the interval \f$]0,+\infty[\f$ in meter 0 excluded.</exception>
            public double AspectRatio { get; set; }

            /// <summary>
            /// Set only the camera near distance in meter.
            /// </summary>
            /// <exception cref="DomainException"> The near distance is not in the interval \f$\left[d_{near}, 1.01d_{near}\right[\f$ about 1.
            /// Where \f$d_{near}\f$ is the minimal normalized distance to give good geometrical resolution depending also on the bit depth of the depth buffer.
            /// </exception>
            public double NearInMeter { get; set; }

            /// <summary>
            /// Set only the camera far distance in meter.
            /// </summary>
            /// <exception cref="DomainException"> The far distance is not below the near distance.</exception>
            public double FarInMeter { get; set; }
        }
        /// <summary>
        /// Gl matrix to initialize the camera.
        /// </summary>
        public class GlMatrix
        {
            /// <summary>
            /// Construct a Gl matrix from two arrays of 16 double, for the model view matrix and the projection matrix.
            /// </summary>
            /// <param name="modelView">the array that represent the ModelView Matrix</param>
            /// <param name="projection">the array that represent the Projection Matrix</param>
            public GlMatrix(double[] modelView, double[] projection)
            {
                // Cloned so that later changes to the caller's arrays do not change this matrix. A
                // null argument throws here.
                this.modelView = (double[])modelView.Clone();
                this.projection = (double[])projection.Clone();
            }
            /// <summary>
            /// Construct a Gl matrix from 2 Matrix3D.
            /// </summary>
            /// <param name="modelView">the 3D matrix that represent the Model View Matrix</param>
            /// <param name="projection">the 3D matrix that represent the Projection Matrix</param>
            public GlMatrix(Matrix3D modelView, Matrix3D projection)
            {
                // Copied row by row with Offset X/Y/Z at indices 12 to 14. In the 16-element
                // OpenGL layout that is where the translation sits.
                this.modelView = new double[] {
                modelView.M11, modelView.M12, modelView.M13, modelView.M14,
                modelView.M21, modelView.M22, modelView.M23, modelView.M24,
                modelView.M31, modelView.M32, modelView.M33, modelView.M34,
                modelView.OffsetX, modelView.OffsetY, modelView.OffsetZ, modelView.M44
                };
            	// Same layout as the model view: rows in order, with the offsets in the fourth
            	// row.
            	this.projection = new double[] {
                projection.M11, projection.M12, projection.M13, projection.M14,
                projection.M21, projection.M22, projection.M23, projection.M24,
                projection.M31, projection.M32, projection.M33, projection.M34,
                projection.OffsetX, projection.OffsetY, projection.OffsetZ, projection.M44
                };
            }

            /// <summary>
            /// Get or set the ModelView matrix
            /// </summary>
            ///<exception cref="ArgumentNullException">value is set to null</exception>
            public double[] ModelView 
            {
                get
                {
                    // Returns the stored array itself, so changes through it alter this matrix.
                    return this.modelView;
                }
                set
                {
                    if(value==null)
                    {
                        throw new ArgumentNullException(nameof(value),nameof(ModelView));
                    }
                    // Unlike the constructor, this stores the caller's array by reference and does
                    // not check its length.
                    modelView=value;
                }
            
            }

            /// <summary>
            /// Get or set the projection matrix
            /// </summary>
            ///<exception cref="ArgumentNullException">value is set to null</exception>
            public double[] Projection 
            {
                get
                {
                    return this.projection;
                }
                set
                {
                    if(value==null)
                    {
                        throw new ArgumentNullException(nameof(value),nameof(Projection));
                    }
                    // Stored by reference and unchecked, the same as ModelView.
                    projection=value;
                }
            }
            private double[] modelView;
            private double[] projection;
        }

    }
}
