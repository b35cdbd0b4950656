using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class correspond to the onboard or offboard SDE open CLOUD concept.  
    /// It takes input a cloud data base.  
    /// It is inherited from the <c>IEnumerable</c> interface, so iteration over points is possible with the foreach statement.
    /// </summary>
    public class Cloud : HandleObject, IEnumerable, IMergeablePointSet
    {
        /// <summary>
        /// The field is per thread because of ThreadStatic, so it keeps the latest progress
        /// delegate alive only for the thread that assigned it. Its initializer does not matter
        /// because it is never set here. Without this reference, the delegate behind a marshalled
        /// function pointer could be collected while the native call still uses it.
        /// </summary>
        [ThreadStatic]
        private ProgressionDelegate  progressCallback;

        #region sde_api dll entry points
        /// <summary>
        /// Each wrapper class declares its own copy of this library name. Every entry point binds
        /// to the 64-bit native library, so the host process must run as 64-bit.
        /// </summary>
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_Empty(SdeOpaquePtr databaseId, out SdeOpaquePtr cloud);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_FromId(SdeOpaquePtr objectId, out SdeOpaquePtr cloud);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_ByMerge(SdeOpaquePtr sourceCloud1, SdeOpaquePtr sourceCloud2, out SdeOpaquePtr cloud);

        /// <summary>
        /// The two result handles are passed by ref, not out, so the callee reads the values they
        /// hold. The caller must initialise both before the call.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_ByFilter(SdeOpaquePtr cloud, SdeOpaquePtr filterList, long pointSource, ref SdeOpaquePtr createdCloudTrue, ref SdeOpaquePtr createdCloudFalse, /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb, IntPtr userData);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_FromList(SdeOpaquePtr idList, out SdeOpaquePtr cloud, /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb, IntPtr userData);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_BySampling(SdeOpaquePtr cloud, double percentage, out SdeOpaquePtr resultCloud);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_BySpatialSampling(SdeOpaquePtr cloud, double resolutionInMeter, out SdeOpaquePtr resultCloud, /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb, IntPtr userData);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Create_BySubtract(SdeOpaquePtr sourceCloud, SdeOpaquePtr cloudToRemove, out SdeOpaquePtr cloud, bool aComputeBoundingBox, /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb, IntPtr userData);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_Delete(ref SdeOpaquePtr pi);

        /// <summary>
        /// The native cloud writes the current point into the point object passed in, so iteration
        /// state lives on the native side.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetFirstPoint(SdeOpaquePtr cloud, SdeOpaquePtr point);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetNextPoint(SdeOpaquePtr cloud, SdeOpaquePtr point);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetScanList(SdeOpaquePtr pi, SdeOpaquePtr scanIdList);

        /// <summary>
        /// A one-element array serves as the out slot for the layer value.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetLayer(SdeOpaquePtr cloud, [MarshalAs(UnmanagedType.LPArray)] int[] layer);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_SetLayer(SdeOpaquePtr cloud, int layer);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetClearance(SdeOpaquePtr cloud, SdeXYZ positionInMeter, SdeXYZ dirAxis, out SdePointInfo clearancePoint);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_FindElevations(
            SdeOpaquePtr cloud,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] SdeXYZ[] pointArray,
            int pointArraySize,
            double searchDistance,
            SdeElevationType type,
            /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb,
            IntPtr userData);

        /// <summary>
        /// GetMinMaxPoints
        /// </summary>
        /// <remarks>the returned point along the position direction aren't the point with the minimum Z coordinates, but the point with the minimum "position"</remarks>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_GetMinMaxPoints(
            SdeOpaquePtr cloud,  
            SdeXYZ dirAxis,      
            out SdePointInfo pointLow, 
            out SdePointInfo pointHigh,
            /*  = SdeResult ( * cb)(void * userData)*/IntPtr cb,
            IntPtr userData);
        
        /// <summary>
        /// SizeParamIndex points at count, so the input and output arrays must both hold at least
        /// count elements.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_InspectPointsToPointcloud(
            SdeOpaquePtr cloud,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Ext.Point3D[] control_points,
            /*unsigned*/ long count,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Ext.Vector3D[] inspDisplacementVectors);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern long sde_cloud_InspectPointsToPointcloudSurface(
            SdeOpaquePtr cloud,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] Ext.Point3D[] control_points,
            [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] Ext.Vector3D[] control_point_normals,
            /*unsigned*/ long count,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] Ext.Vector3D[] inspDisplacementVectors);

        #endregion

        #region Create and Destruction functions

        /// <summary>
        /// Construct an empty onboard cloud
        /// </summary>
        /// <param name="database"></param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(Database database)
        {
            if (database == null)
                throw new ArgumentNullException("database");

            // The native call fills the handle through out. Register runs only after a zero
            // result, so a failed create leaves nothing registered.
            SdeResult result = (SdeResult)sde_cloud_Create_Empty(database.opaque, out this.opaque);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            this.Register();
        }

        /// <summary>
        /// Construct a clou from the <c>DbObject</c> database id.
        /// </summary>
        /// <param name="id"> the database id from which to create a point cloud object </param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(DbObject id)
        {
            if (id == null)
                throw new ArgumentNullException("id");

            SdeResult result = (SdeResult)sde_cloud_Create_FromId(id.opaque, out this.opaque);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            this.Register();
        }

        /// <summary>
        /// Construct a cloud by merging a list of cloud (and CloudId) objects.
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="progressionCallback">The progression is computing during this process. You can use the callback function to get notification about the progress and to cancel the process if your application requires it</param>
        /// <param name="userData">That data pointer will be used by your callback function(s) and can be a C# instance pointer</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(IEnumerable<IMergeablePointSet> idList, ProgressionDelegate progressionCallback = null, System.IntPtr userData = new System.IntPtr())
        {
            if (idList == null)
                throw new ArgumentNullException("idList");

            // Only SdeObject instances can cross into the native list. Any other implementation of
            // IMergeablePointSet is rejected as InvalidParameter before any native work starts.
            List oIdList = new List();
            foreach (IMergeablePointSet id in idList)
            {
                var sdeObject = id as SdeObject;
                if (sdeObject == null)
                    throw SdeException.Get(SdeResult.InvalidParameter);
                oIdList.Add(sdeObject);
            }

            System.IntPtr fctPtr = System.IntPtr.Zero;
            if (progressionCallback != null)
            {
                // Storing the delegate in the field roots it for the duration of the native call
                // that holds its function pointer.
                progressCallback = progressionCallback;
                fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            var result = (SdeResult)sde_cloud_Create_FromList(oIdList.opaque, out this.opaque, fctPtr, userData);
            
            if ((long)result != 0L)
                throw SdeException.Get(result);

            this.Register();
        }

        /// <summary>
        /// Perform an operation on two cloud and return the result as a new <c>Cloud</c>.
        /// </summary>
        /// <param name="sourceCloud1">the first source cloud</param>
        /// <param name="sourceCloud2">the second source cloud</param>
        /// <param name="cloudOperator">specifies what kind of operation should be performed on the cloud</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(Cloud sourceCloud1, Cloud sourceCloud2, SdeCloudOperator cloudOperator)
        {   
            if (sourceCloud1 == null)
                throw new ArgumentNullException("sourceCloud1");

            if (sourceCloud2 == null)
                throw new ArgumentNullException("sourceCloud2");

            SdeResult result;
            switch (cloudOperator.Operator)
            {
                case SdeCloudOperator.SdeCloudOperatorEnum.Addition:
                    result = (SdeResult)sde_cloud_Create_ByMerge(sourceCloud1.opaque, sourceCloud2.opaque, out this.opaque);
                    break;

                case SdeCloudOperator.SdeCloudOperatorEnum.Subtraction:
                    // The as-cast assumes a Subtraction operator is always an
                    // SdeCloudSubtractionOperator, because its members are read straight away.
                    var substractionOperator = cloudOperator as SdeCloudSubtractionOperator;
                    
                    IntPtr fctPtr = System.IntPtr.Zero;
                    if (substractionOperator.ProgressCB != null)
                    {
                        progressCallback = substractionOperator.ProgressCB;
                        fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
                    }

                    result = (SdeResult)sde_cloud_Create_BySubtract(sourceCloud1.opaque, sourceCloud2.opaque, out this.opaque, substractionOperator.RecomputeBoundingBox, fctPtr, substractionOperator.UserData);
                    break;

                default:
                    // An unknown operator falls through to the error throw below, and no native
                    // object is created.
                    result = SdeResult.InvalidParameter;
                    break;
            }

            if ((long)result != 0L)
                throw SdeException.Get(result);

            this.Register();
        }
        
        /// <summary>
        /// Construct a new subsampled cloud from a source cloud.
        /// </summary>
        /// <param name="sourceCloud"> the source cloud from which the new cloud is computed</param>
        /// <param name="parameters">sampling parameters giving the percentage of points that will be contained into the new cloud</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(Cloud sourceCloud, RandomSamplingParameters parameters)
        {
            if (sourceCloud == null)
                throw new ArgumentNullException("sourceCloud");

            // The percentage is passed unchanged, and its range is checked only by the native
            // side.
            SdeResult result = (SdeResult)sde_cloud_Create_BySampling(sourceCloud.opaque, parameters.Percentage, out this.opaque);

            if ((long)result != 0L)
                throw SdeException.Get(result);

            this.Register();
        }

        /// <summary>
        /// apply a spatial subsampling to create a new cloud
        /// </summary>
        /// <param name="sourceCloud">the source cloud to apply the subsampling</param>
        /// <param name="parameters">sampling parameters giving the minimal distance to allow between two points in the new cloud</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(Cloud sourceCloud, SpatialSamplingParameters parameters, ProgressionDelegate progressionCallback = null, IntPtr userData = new System.IntPtr())
        {
            if (sourceCloud == null)
                throw new ArgumentNullException("sourceCloud");

            IntPtr fctPtr = System.IntPtr.Zero;
            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            SdeResult result = (SdeResult)sde_cloud_Create_BySpatialSampling(sourceCloud.opaque, parameters.ResolutionInMeter, out this.opaque, fctPtr , userData);

            if ((long)result != 0L)
                throw SdeException.Get(result);

            this.Register();
        }

        /// <summary>
        /// Create a new cloud by applying a filter list on a cloud.
        /// 
        /// The filter will return the filetered cloud as the first result, and the complementary of it as the second result.
        /// For example, if you filter a cloud with filters removing wires, you will obtain a cloud with no more wire as the first result, and a cloud with the wires as the second result.
        /// </summary>
        /// <param name="sourceCloud"> cloud to apply the filter </param>
        /// <param name="filterList">list of filters add to the new cloud</param>
        /// <param name="pointSource">choose which point from the source cloud is kept in the new</param>
        /// <param name="filterExclusion">cloud containing point removed by the filtering. In the open API, it's mandatory to specify this argument an parameter</param>
        /// <param name="progressionCallback">The progression is computing during this process. You can use the callback function to get notification about the progress and to cancel the process if your application requires it</param>
        /// <param name="userData">That data pointer will be used by your callback function(s) and can be a C# instance pointer</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Cloud(Cloud sourceCloud, IEnumerable<Filter> filterList, SdePointSource pointSource, out Cloud filterExclusion, ProgressionDelegate progressionCallback = null, IntPtr userData = new System.IntPtr())
        {
            if (filterList == null)
                throw new ArgumentNullException("filterList");

            if (sourceCloud == null)
                throw new ArgumentNullException("sourceCloud");

            // The native filter list is disposed when this block ends, after the native filter
            // call has returned.
            using (List list = new List())
            {
                foreach (Filter filter in filterList)
                    list.Add(filter);

                // This constructs an empty wrapper through the private constructor, so the native
                // call can fill its handle through ref.
                filterExclusion = new Cloud();
                System.IntPtr fctPtr = System.IntPtr.Zero;
                if (progressionCallback != null)
                {
                    progressCallback = progressionCallback;
                    fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
                }
                // Both clouds are filled by one native call. If it fails, neither this cloud nor
                // filterExclusion is registered.
                var result = (SdeResult)sde_cloud_Create_ByFilter(sourceCloud.opaque, list.opaque, (long)pointSource, ref this.opaque, ref filterExclusion.opaque, fctPtr, userData);
                if ((long)result != 0L)
                    throw SdeException.Get(result);
            }

            // Both handles are registered only once the list has been disposed and the call has
            // succeeded.
            filterExclusion.Register();
            this.Register();
        }


        /// <summary>
        /// Create a new cloud by applying a filter on a cloud.
        /// 
        /// The filter will return the filetered cloud as the first result, and the complementary of it as the second result.
        /// For example, if you filter a cloud with filters removing wires, you will obtain a cloud with no more wire as the first result, and a cloud with the wires as the second result.
        /// </summary>
        /// <param name="sourceCloud"> cloud to apply the filter </param>
        /// <param name="filter">filter to apply to the new cloud</param>
        /// <param name="pointSource">choose which point from the source cloud is kept in the new</param>
        /// <param name="filterExclusion">cloud containing point removed by the filtering. In the open API, it's mandatory to specify this argument an parameter</param>
        /// <param name="progressionCallback">The progression is computing during this process. You can use the callback function to get notification about the progress and to cancel the process if your application requires it</param>
        /// <param name="userData">That data pointer will be used by your callback function(s) and can be a C# instance pointer</param>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception> 
        public Cloud(Cloud sourceCloud, Filter filter, SdePointSource pointSource, out Cloud filterExclusion, ProgressionDelegate progressionCallback = null, IntPtr userData = new System.IntPtr())        
        : this(sourceCloud, new Filter[] {filter}, pointSource, out filterExclusion, progressionCallback, userData)
        {
        }

        #endregion

        internal Cloud(SdeObject obj)
            : base(obj)
        {
            /*protected (Get/Set/Delete/Constructor ) be aware !!! */
        }

        /// <summary>
        /// This constructor is used as an empty shell whose handle is filled later by a native
        /// call.
        /// </summary>
        private Cloud()
        {
        }
        
        public List<ScanId> ScanList
        {
            get
            {
                List<ScanId> scanIdCol = new List<ScanId>();

                using (List list = new List())
                {
                    // The scan ids are copied into a managed list before the native list is
                    // disposed.
                    var result = (SdeResult)sde_cloud_GetScanList(this.opaque, list.opaque);
                    if ((long)result != 0L)
                        throw SdeException.Get(result);

                    foreach(SdeObject id in list)
                        scanIdCol.Add(new ScanId(id));
                }

                return scanIdCol;
            }
        }

        #region IEnumerator interface and class support
        
        /// <summary>
        /// Returns an enumerator for this cloud object.
        /// </summary>
        /// <returns>an enumerator for this cloud object</returns>
        public IEnumerator GetEnumerator()
        {
            return new PointEnumerator(this);
        }

        /// <summary>
        /// All enumerators share ScanPoint.container as the native point buffer. Two enumerations
        /// running at once overwrite each other's current point.
        /// </summary>
        private sealed class PointEnumerator : IEnumerator
        {
            private readonly Cloud instance;
            SdePointInfo currentPoint;
            bool firstIteratorDone;

            public PointEnumerator(Cloud instance)
            {
                this.instance = instance;
            }

            public object Current
            {
                get
                {
                    // If Current is read before MoveNext, this fetches the first point so a value
                    // is available.
                    if (!firstIteratorDone)
                    {
                        SdeResult result = (SdeResult)Cloud.sde_cloud_GetFirstPoint(this.instance.opaque, ScanPoint.container.opaque);
                        if ((long)result != 0L)
                            throw SdeException.Get(result);
                        this.firstIteratorDone = true;
                    }

                    this.currentPoint = ScanPoint.container.PointInfo;
                    return this.currentPoint;
                }
            }

            public bool MoveNext()
            {
                SdeResult result;

                // The first MoveNext asks for the first point. Only a success marks the iteration
                // as started, so after a failure the next call asks for the first point again.
                if (!firstIteratorDone)
                {
                    result = (SdeResult)Cloud.sde_cloud_GetFirstPoint(this.instance.opaque, ScanPoint.container.opaque);
                    if ((long)result == 0L)
                        firstIteratorDone = true;
                }
                else
                {
                    result = (SdeResult)Cloud.sde_cloud_GetNextPoint(instance.opaque, ScanPoint.container.opaque);
                }
                this.currentPoint = ScanPoint.container.PointInfo;

                // Any result other than Ok, including an end-of-cloud code, ends the enumeration.
                return (result == SdeResult.Ok);
            }

            public void Reset()
            {
                // As no internal iterator is set on the Cloud object, then calling GetFirstPoint will guarantee a reset
                SdeResult result = (SdeResult)Cloud.sde_cloud_GetFirstPoint(this.instance.opaque, ScanPoint.container.opaque);
                this.currentPoint = ScanPoint.container.PointInfo;
                // Reset rewinds the native cursor. If the cloud is empty, the flag stays false.
                this.firstIteratorDone = (result == SdeResult.Ok);
            }
        }


        #endregion

        #region protected methods override

        /// <summary>
        /// Deletes the cloud.
        /// <para>
        /// Internally calls <c>sde_cloud_Delete</c>
        /// </para>
        /// </summary>
        protected override void Delete()
        {
            Cloud.sde_cloud_Delete(ref this.opaque);
        }

        #endregion

        #region Clearance

        /// <summary>
        /// Return the minimum clearance point from the given position into the bounding box along the given ray direction.
        /// The first point of clearance in the given direction will be returned in the <c>Clearance</c> class.
        /// </summary>
        /// <param name="position"> starting position for the clearance croissant</param>
        /// <param name="alongDirection">direction to look for the point of clearance</param>
        /// <returns>the clearance information as a <c>SdePointInfo</c> struct</returns>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public SdePointInfo GetClearance(Ext.Point3D position, Ext.Vector3D alongDirection)
        {
            SdePointInfo ret = new SdePointInfo() { };
            var result = (SdeResult)Cloud.sde_cloud_GetClearance(this.opaque, new SdeXYZ(position.X, position.Y, position.Z), new SdeXYZ(alongDirection.X, alongDirection.Y, alongDirection.Z), out ret);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            return ret;
        }

        #endregion

        #region Elevation
        // Closest point in the cloud (regarding a max distance)
        public void FindElevations(ref IList<Ext.Point3D> pointArray, double searchDistance, SdeElevationType elevationType, ProgressionDelegate progressionCallback = null, IntPtr userData = new System.IntPtr())
        {
            // pointArray is read through ref but is never replaced. Only the Z value of each
            // element is written back.
            var nativePointArray = new SdeXYZ[pointArray.Count];

            int i = 0;
            foreach (var point in pointArray)
            {
                SdeXYZ pointClosest = new SdeXYZ();
                pointClosest.X = point.X;
                pointClosest.Y = point.Y;
                pointClosest.Z = point.Z;
                
                nativePointArray[i++] = pointClosest;
            }

            System.IntPtr fctPtr = System.IntPtr.Zero;
            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            var result = (SdeResult)sde_cloud_FindElevations(this.opaque, nativePointArray, nativePointArray.Length, searchDistance, elevationType, fctPtr, userData);
            if ((long)result != 0L)
                throw SdeException.Get(result);

            // The points are copied back by index. X and Y are kept, and Z takes the elevation
            // found natively. For example, a point (1, 2, 0) that gets a native Z of 3.5 becomes
            // (1, 2, 3.5).
            for(int i2 = 0; i2 < pointArray.Count; ++i2)
            {
                var newPt = pointArray[i2];
                newPt.Z = nativePointArray[i2].Z;
                pointArray[i2] = newPt;
            }
        }

        #endregion

        #region Min/Max Point

        /// <summary>
        /// <para>Retrieve min and max (along the given direction) vertices from the cloud.</para>
        /// <para>Internally calls <c>sde_cloud_GetMinMaxPoints</c>.</para>
        /// </summary>
        /// <param name="alongDirection">Direction to search the min and max points along (z = up)</param>
        /// <param name="progressionCallback">The progression is computing during this process. You can use the callback function to get notification about the progress and to cancel the process if your application requires it</param>
        /// <param name="userData">That data pointer will be used by your callback function(s) and can be a C# instance pointer</param>
        /// <returns>the min point and the max point</returns>
        /// <exception cref="SdeException">Thrown when the native call returns an error</exception>
        public Tuple<SdePointInfo, SdePointInfo> GetMinMaxPoints(Ext.Vector3D alongDirection, ProgressionDelegate progressionCallback = null, IntPtr userData = new System.IntPtr())
        {
            System.IntPtr fctPtr = System.IntPtr.Zero;
            if (progressionCallback != null)
            {
                progressCallback = progressionCallback;
                fctPtr = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }

            SdePointInfo lowPoint = new SdePointInfo();
            SdePointInfo highPoint = new SdePointInfo();

            var result = (SdeResult)sde_cloud_GetMinMaxPoints(this.opaque, new SdeXYZ(alongDirection.X, alongDirection.Y, alongDirection.Z), out lowPoint, out highPoint, fctPtr, userData);
            if ((long)result != 0L)
                throw SdeException.Get(result);
            
            return new Tuple<SdePointInfo, SdePointInfo>(lowPoint, highPoint); // Use a structure to insure not null Min and Max values.
        }

        #endregion

        #region generalization

        /// <summary>
        /// Computes the direction and magnitude to shift given point(s) onto the surface defined by the current cloud.
        /// </summary>
        /// <param name="aControlPoints">points to inspect</param>
        /// <param name="aProjection">whether the control point normals are used</param>
        /// <returns>the displacement vector of each control point</returns>
        public Ext.Vector3D[] InspectPoints( ICollection<ControlPoint> aControlPoints, bool aProjection)
        {
            int realPointCount = 0;
            // The native arrays are sized from Count, and realPointCount counts the points
            // actually enumerated. These match for an ordinary collection.
            var nativeControlPoints = new Ext.Point3D[aControlPoints.Count];
            var nativeControlPointsNormals = new Ext.Vector3D[aControlPoints.Count];
            foreach (var controlPt in aControlPoints)
            {
                ControlPoint pt = controlPt;
                nativeControlPoints[realPointCount] = pt.Position;
                // A point with no normal, or any call with projection off, leaves its normal slot
                // as the zero vector.
                if(pt.Normal.HasValue && aProjection)
                    nativeControlPointsNormals[realPointCount] = pt.Normal.Value;
                realPointCount++;
            }

            // One displacement vector is returned per control point, in the same order as the
            // enumeration.
            var nativeInspections = new Ext.Vector3D[aControlPoints.Count];
            SdeResult result = SdeResult.Ok;
            if(aProjection)
                result = (SdeResult)sde_cloud_InspectPointsToPointcloudSurface(this.opaque, nativeControlPoints, nativeControlPointsNormals, realPointCount, nativeInspections);
            else
                result = (SdeResult)sde_cloud_InspectPointsToPointcloud(this.opaque, nativeControlPoints, realPointCount, nativeInspections);
            if ((long)result != 0L)
                throw SdeException.Get(result);

            return nativeInspections;
        }
        
        #endregion

        #region color, scalar, layer attributes

        public int Layer
        {
            get
            {
                int[] layerArray = new int[1];
                var result = (SdeResult)sde_cloud_GetLayer(this.opaque, layerArray);
                if ((long)result != 0L)
                    throw SdeException.Get(result);
                return layerArray[0];
            }
            set
            {
                var result = (SdeResult)sde_cloud_SetLayer(this.opaque, value);
                if ((long)result != 0L)
                    throw SdeException.Get(result);
            }
        }

        #endregion
    }
}
