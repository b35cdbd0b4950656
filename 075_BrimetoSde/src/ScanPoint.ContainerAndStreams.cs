/*
 * Wraps native scan points, and scan streams that feed points into a database to build a scan.
 * ScanPointContainer owns one native point and exposes its coordinates, normal, colour and
 * luminance as properties. Each property read or write calls the native getter or setter and
 * throws the exception SdeException.Get builds for any failing result. ScanStream opens a native
 * stream on a database and sends points either one at a time through the shared
 * ScanPoint.container, or in batches. Batches go through four preallocated slots of 1024 native
 * points guarded by a semaphore, so up to four AddPoints calls can fill slots at once.
 * ScanStreamSingle has one buffer of configurable size that it flushes when full and on Close, and
 * each Close returns the ScanId of the built scan.
 */
using System;
using System.Runtime.CompilerServices;

namespace Brimeto.Sde
{

    public class ScanPointContainer : HandleObject
	{
        #region P/Invoke Delegates

        /// <summary>
        /// Every import in this class binds to this library with Cdecl and Ansi; each returns a
        /// long that callers cast to SdeResult.
        /// </summary>
        const string SDE_API_DLL = "SDE_API_x64.dll";
		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_Create", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_Create(out SdeOpaquePtr scanpoint);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_Delete", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_Delete(ref SdeOpaquePtr scanpoint);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_GetPointInfo", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_GetPointInfo(SdeOpaquePtr scanpoint,  out SdePointInfo coordinates);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_GetXYZ", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_GetXYZ(SdeOpaquePtr scanpoint, out SdeXYZ coordinates);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetXYZ", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_SetXYZ(SdeOpaquePtr scanpoint, SdeXYZ coordinates);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_GetNormal", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_GetNormal(SdeOpaquePtr scanpoint, out SdeXYZ normal);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetNormal", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_SetNormal(SdeOpaquePtr scanpoint, SdeXYZ normal);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_GetColor", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_GetColor(SdeOpaquePtr scanpoint, out SdeRGB color);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetColor", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_SetColor(SdeOpaquePtr scanpoint, SdeRGB color);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_GetLuminance", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_GetLuminance(SdeOpaquePtr scanpoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)]out float color);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetLuminance", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanpoint_SetLuminance(SdeOpaquePtr scanpoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)]float color);
		#endregion

        /// <summary>
        /// The native point is created first and Register runs only after creation succeeded, so a
        /// failed create throws before anything is registered.
        /// </summary>
        public ScanPointContainer()
        {
			SdeResult result = 0;
			result = (SdeResult)ScanPointContainer.sde_scanpoint_Create(out this.opaque);
			if (result != SdeResult.Success)
			{
                throw SdeException.Get(result);
			}
			Register();
		}

        /// <summary>
        /// The four setters run after the native point exists and is registered. Each makes its own
        /// native call, so any of them can throw partway through construction.
        /// </summary>
        public ScanPointContainer(Ext.Point3D coords, Ext.Vector3D normal, Ext.Color color, float luminance)
        {
			SdeResult result = 0;
			result = (SdeResult)ScanPointContainer.sde_scanpoint_Create(out this.opaque);
			if (result != SdeResult.Success)
			{
                throw SdeException.Get(result);
			}
			Register();
            this.Color = color;
            this.Luminance = luminance;
            this.Normal = normal;
            this.Coordinates = coords;
        }

        /// <summary>
        /// The byte luminance is scaled into 0..1 by dividing by 255, so 255 gives 1.0 and 51 gives
        /// 0.2. Apart from that, this matches the float overload.
        /// </summary>
        public ScanPointContainer(Ext.Point3D coords, Ext.Vector3D normal, Ext.Color color, byte luminance)
        {
			SdeResult result = 0;
			result = (SdeResult)ScanPointContainer.sde_scanpoint_Create(out this.opaque);
			if (result != SdeResult.Success)
			{
                throw SdeException.Get(result);
			}
			Register();
            this.Color = color;
            this.Luminance = luminance/255.0F;
            this.Normal = normal;
            this.Coordinates = coords;
        }

        protected override void Delete()
		{
			ScanPointContainer.sde_scanpoint_Delete(ref this.opaque);
		}

        /// <summary>
        /// Wraps an existing SdeObject without creating a new native point; this non-public
        /// signature is the one SdeObject.Make finds by reflection.
        /// </summary>
        internal ScanPointContainer(SdeObject obj)
			: base(obj)
		{}

        /// <summary>
        /// Each conversion does a fresh native read through PointInfo, so the value reflects the
        /// container at that moment.
        /// </summary>
        public static implicit operator SdePointInfo(ScanPointContainer sp)
        {
            return sp.PointInfo;
        }

        /// <summary>
        /// Fetches all attributes in one native call instead of four separate property reads.
        /// </summary>
        public SdePointInfo PointInfo
        {
            get
            {
                SdeResult result;
                SdePointInfo attributes;
                result = (SdeResult)ScanPointContainer.sde_scanpoint_GetPointInfo(this.opaque, out attributes);
                if (result == SdeResult.Success)
                    return attributes;
                throw SdeException.Get(result);
            }
        }

        public Ext.Color Color
        {
            get
            {
                SdeResult result;
                SdeRGB color;
                result = (SdeResult)ScanPointContainer.sde_scanpoint_GetColor(this.opaque, out color);
                if (result == SdeResult.Success)
                    return Ext.Color.FromRgb(color.Red, color.Green, color.Blue);
                throw SdeException.Get(result);
            }
            set
            {
                // Only the R, G and B channels are copied into SdeRGB for the native call.
                SdeRGB color = new SdeRGB(value.R, value.G, value.B);
                SdeResult result = (SdeResult)ScanPointContainer.sde_scanpoint_SetColor(this.opaque, color);
                if (result != SdeResult.Success)
                    throw SdeException.Get(result);
            }
        }

        public Single Luminance
        {
            get
            {
                SdeResult result;
                Single intensity;
                result = (SdeResult)sde_scanpoint_GetLuminance(this.opaque, out intensity);
                if (result == SdeResult.Success)
                    return intensity;
                throw SdeException.Get(result);
            }
            set
            {
                SdeResult result = (SdeResult)sde_scanpoint_SetLuminance(this.opaque, value);
                if (result != SdeResult.Success)
                    throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// Coordinates and Normal both travel through SdeXYZ, one as a point and one as a vector,
        /// with X, Y and Z copied one to one.
        /// </summary>
        public Ext.Point3D Coordinates
        {
            get
            {
                SdeResult result;
                SdeXYZ scaleoffset;
                result = (SdeResult)ScanPointContainer.sde_scanpoint_GetXYZ(this.opaque, out scaleoffset);
                if (result == SdeResult.Success)
                    return new Ext.Point3D(scaleoffset.X, scaleoffset.Y, scaleoffset.Z);
                throw SdeException.Get(result);
            }
            set
            {
                SdeXYZ scaleoffset = new SdeXYZ(value.X, value.Y, value.Z);
                SdeResult result = (SdeResult)ScanPointContainer.sde_scanpoint_SetXYZ(this.opaque, scaleoffset);
                if (result != SdeResult.Success)
                    throw SdeException.Get(result);
            }
        }

        public Ext.Vector3D Normal
        {
            get
            {
                SdeResult result;
                SdeXYZ scaleoffset;
                result = (SdeResult)ScanPointContainer.sde_scanpoint_GetNormal(this.opaque, out scaleoffset);
                if (result == SdeResult.Success)
                    return new Ext.Vector3D(scaleoffset.X, scaleoffset.Y, scaleoffset.Z);
                throw SdeException.Get(result);
            }
            set
            {
                SdeXYZ scaleoffset = new SdeXYZ(value.X, value.Y, value.Z);
                SdeResult result = (SdeResult)ScanPointContainer.sde_scanpoint_SetNormal(this.opaque, scaleoffset);
                if (result != SdeResult.Success)
                    throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// Fills the static ScanPoint.container and returns that same instance rather than a new
        /// one. Every conversion therefore overwrites the values from the previous one, and all
        /// results share a single native point. Color is written first and Luminance last.
        /// </summary>
        public static implicit operator ScanPointContainer(ScanPoint scanPoint)
        {
            ScanPoint.container.Color = scanPoint.Color;
            ScanPoint.container.Coordinates = scanPoint.Coordinates;
            ScanPoint.container.Normal = scanPoint.Normal;
            ScanPoint.container.Luminance = scanPoint.Luminance;
            return ScanPoint.container;
        }

        /// <summary>
        /// Reads from pointContainer, so the result reflects the data held by that container.
        /// </summary>
        public static implicit operator ScanPoint(ScanPointContainer pointContainer)
        {
            // One native read through PointInfo, whose four fields are copied into a new managed
            // ScanPoint.
            var pointInfo = pointContainer.PointInfo;
            return new ScanPoint()
            {
                Color = pointInfo.Color,
                Normal = pointInfo.Normal,
                Coordinates = pointInfo.Coordinates,
                Luminance = pointInfo.Luminance
            };
        }
    }

	/// <summary>
	/// The batch machinery is built once by Init and reused for the whole time the stream is open.
	/// </summary>
	public class ScanStream: HandleObject
	{
        /// <summary>
        /// Open sets this true after Init and Close sets it false; Delete checks it to decide
        /// whether the native stream still needs closing.
        /// </summary>
        bool mIsOpen;
        const Int32 mkNumberOfSwap = 4;
		const Int32 mkPointsPerSwap = 1024;
		/// <summary>
		/// 4 slots × 1024 points gives 4096 preallocated native points.
		/// </summary>
		const Int32 mkFixedSize = mkNumberOfSwap * mkPointsPerSwap;
        /// <summary>
        /// Guards the queue of free slot indices; the semaphore counts the same free slots.
        /// </summary>
        object mSwapLock;
        /// <summary>
        /// Holds the boxed ints 0..3. Each boxed object is also the lock for its slot's containers.
        /// It goes back into the queue as the same object, so the lock identity stays the same
        /// across calls.
        /// </summary>
        System.Collections.Queue mSwapObjects;
		System.Threading.Semaphore mTokenPool;
		ScanPointContainer[] mContainer;
		/// <summary>
		/// One handle array per slot, each entry the handle of a container in mContainer. A whole
		/// slot can then go to the native batch call without building an array on each call.
		/// </summary>
		SdeOpaquePtr[][] mOpaquePtrArray;

        #region Pinvoke

        const string SDE_API_DLL = "SDE_API_x64.dll";
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_Open", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern long sde_scanstream_Open(SdeOpaquePtr database, out SdeOpaquePtr stream);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_Close", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern long sde_scanstream_Close(SdeOpaquePtr stream, ref SdeOpaquePtr scan);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_AddPoint", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanstream_AddPoint(SdeOpaquePtr stream, SdeOpaquePtr point);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_AddPoints", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long sde_scanstream_AddPoints(SdeOpaquePtr stream, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 2)] SdeOpaquePtr[] startPoint, Int64 count);

        #endregion

        internal ScanStream(SdeObject obj)
			: base(obj)
		{ }

		/// <summary>
		/// Only Open uses this constructor; it leaves opaque for the native open call to fill.
		/// </summary>
		ScanStream()
		{ }

        /// <summary>
        /// Init runs only after the native open succeeded, so a failed open throws before any
        /// buffers are allocated.
        /// </summary>
        public static ScanStream Open(Database database)
        {
            ScanStream stream = new ScanStream();
            SdeResult result = (SdeResult)ScanStream.sde_scanstream_Open(database.opaque, out stream.opaque);
            if (result != SdeResult.Success)
            {
                throw SdeException.Get(result);
            }
            stream.Init();
            stream.mIsOpen = true;
            return stream;
        }

        /// <summary>
        /// Polls every 100 ms until all four slot indices are back in the queue, which means no
        /// AddPoints call still holds a slot. Only then does it close the native stream.
        /// </summary>
        public ScanId Close()
		{
            while (this.mSwapObjects.Count != mkNumberOfSwap)
            {
                System.Threading.Thread.Sleep(100);
            }

            DbObject scanId = new DbObject();
			// The native close writes the new scan's handle into scanId.opaque, which is then
			// wrapped as the returned ScanId.
			SdeResult result = (SdeResult)ScanStream.sde_scanstream_Close(this.opaque, ref scanId.opaque);
			if (result != SdeResult.Success)
			{
				throw SdeException.Get(result);
			}
            // Dropping these arrays releases the references to the slot containers; the queue,
            // lock and semaphore are kept.
            mContainer = null;
            mOpaquePtrArray = null;
            mIsOpen = false;
            return new ScanId(scanId);
		}

		public void AddPoint(ScanPoint point)
		{
			// The implicit operator fills and returns the shared ScanPoint.container. Points added
			// this way cost one native call each and share that single native object with every
			// other conversion.
			ScanPoint.container = (ScanPointContainer)point;
			SdeResult result = (SdeResult)ScanStream.sde_scanstream_AddPoint(this.opaque, ScanPoint.container.opaque);
			if (result != SdeResult.Success)
			{
				throw SdeException.Get(result);
			}
		}

		void Init()
		{
			// This guard makes a second Init call do nothing.
			if (mContainer == null)
			{
				this.mContainer = new ScanPointContainer[mkFixedSize];
				for (long i = 0; i < mkFixedSize; ++i)
				{
					mContainer[i] = new ScanPointContainer();
				}
				this.mOpaquePtrArray = new SdeOpaquePtr[mkNumberOfSwap][];
				for (long j = 0; j < mkNumberOfSwap; ++j)
				{
					mOpaquePtrArray[j] = new SdeOpaquePtr[mkPointsPerSwap];
					for (long i = 0; i < mkPointsPerSwap; ++i)
					{
						// Entry i of slot j is container i + 1024 * j, so entry 5 of slot 2 is
						// container 2053.
						mOpaquePtrArray[j][i] = mContainer[i + mkPointsPerSwap * j].Handle;
					}
				}
				this.mSwapLock = new object();
				this.mSwapObjects = new System.Collections.Queue();
				for (int i = 0; i < mkNumberOfSwap; ++i) {
					this.mSwapObjects.Enqueue(i);
				}
				// Starts with all four tokens free and caps at four, matching what the queue
				// holds.
				this.mTokenPool = new System.Threading.Semaphore(mkNumberOfSwap, mkNumberOfSwap);
			}
		}

		public void AddPoints (System.Collections.Generic.List<ScanPoint> aListOfPoints) {

			// Blocks while all four slots are in use; the finally below releases the token taken
			// here.
			this.mTokenPool.WaitOne();

			object swapObject = false;
            int swapIndex = -1;
			// Dequeuing under the shared lock ensures two callers never receive the same slot
			// index.
			lock (this.mSwapLock) {
				if (this.mSwapObjects.Count <= 0) {
					throw new SdeException(SdeResult.Failure, "mTokenPool semaphore issue");
				}
				swapObject = this.mSwapObjects.Dequeue();
				swapIndex = (int)swapObject;
				if (swapIndex >= mkNumberOfSwap) {
					Console.WriteLine("semaphore issue because local swap = {0}", swapIndex);
					swapIndex = 0;
				}
			}
			try {
			// Locking on the slot's boxed index keeps its 1024 containers to one writer at a time.
			lock (swapObject) {
				// First container of this slot; slot 3, for example, starts at 3072.
				Int64 globalPointIndex = swapIndex * mkPointsPerSwap;
				Int64 localIndex = 0;
				foreach (ScanPoint pt in aListOfPoints) {
					this.mContainer[localIndex + globalPointIndex].Coordinates = pt.PointInfo.Coordinates;
					this.mContainer[localIndex + globalPointIndex].Luminance = pt.PointInfo.Luminance;
					this.mContainer[localIndex + globalPointIndex].Normal = pt.PointInfo.Normal;
					this.mContainer[localIndex + globalPointIndex].Color = pt.PointInfo.Color;
					++localIndex;
					// A full slot of 1024 is sent, then filling restarts at the slot's first
					// container, so a list of any length fits. For example, 2500 points go out as
					// 1024, 1024 and a final 452.
					if (localIndex >= mkPointsPerSwap)
					{
						SdeResult result = (SdeResult)ScanStream.sde_scanstream_AddPoints(this.opaque, this.mOpaquePtrArray[swapIndex], localIndex);
						if (result != SdeResult.Success)
						{
							throw SdeException.Get(result);
						}
						localIndex = 0;
					}
				}
				// Sends the partial remainder. An empty list sends nothing, but still takes and
				// returns a slot.
				if (localIndex > 0)
				{
					SdeResult result = (SdeResult)ScanStream.sde_scanstream_AddPoints(this.opaque, this.mOpaquePtrArray[swapIndex], localIndex);
					if (result != SdeResult.Success)
					{
						throw SdeException.Get(result);
					}
				}
            }

			} finally {
			// The index and token are returned whether or not a native call above throws.
			lock (this.mSwapLock) {
				this.mSwapObjects.Enqueue(swapObject);
				this.mTokenPool.Release();
			}
			}
		}

        /// <summary>
        /// If the stream is still open when deleted, it is closed and the resulting scan id goes to
        /// Database.RemoveId.
        /// </summary>
        protected override void Delete()
        {
			if (this.mIsOpen)
			{
				Database.RemoveId(this.Close());
			}
		}
	}

	/// <summary>
	/// Uses raw native point handles instead of ScanPointContainer objects, and takes no locks
	/// around its buffer index or counters.
	/// </summary>
	public sealed class ScanStreamSingle : HandleObject
	{
		/// <summary>
		/// Native stream handle, set once by the open call in the constructor.
		/// </summary>
		readonly SdeOpaquePtr _streamHandle;
		/// <summary>
		/// Holds bufferSize native points that are created once and reused for every batch; Dispose
		/// deletes them.
		/// </summary>
		readonly SdeOpaquePtr[] _scanPointsBuffer;
		/// <summary>
		/// Index of the next free buffer slot, which is also the number of points waiting to be
		/// flushed.
		/// </summary>
		int _bufferIndex;
		const string SDE_API_DLL = "SDE_API_x64.dll";
		#region PInvoke

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_Open", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanstream_Open (SdeOpaquePtr database, out SdeOpaquePtr stream);
		
		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_AddPoints", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanstream_AddPoints(SdeOpaquePtr stream, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex = 2)] SdeOpaquePtr[] startPoint, Int64 count);
		
		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint = "sde_scanstream_Close", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanstream_Close(SdeOpaquePtr stream, ref SdeOpaquePtr scan);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_Create", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanpoint_Create(out SdeOpaquePtr scanpoint);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetXYZ", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanpoint_SetXYZ(SdeOpaquePtr scanpoint, SdeXYZ coordinates);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetLuminance", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanpoint_SetLuminance(SdeOpaquePtr scanpoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)]float color);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_SetColor", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanpoint_SetColor(SdeOpaquePtr scanpoint, SdeRGB color);

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_scanpoint_Delete", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		static extern long Sde_scanpoint_Delete(ref SdeOpaquePtr scanpoint);

		#endregion

		/// <summary>
		/// Arguments are checked before any native call. Then the stream is opened and the buffer
		/// points are created. If creating a point fails, the throw comes after the stream is
		/// already open and earlier points already exist.
		/// </summary>
		private ScanStreamSingle(Database db, Int32 bufferSize = 1024)
		{
			if (db == null)
			{
				throw new ArgumentNullException(nameof(db));
			}

			if (bufferSize < 1)
			{
				throw new ArgumentOutOfRangeException(nameof(bufferSize));
			}

			SdeResult result = (SdeResult)Sde_scanstream_Open(db.Handle, out _streamHandle);
			if (result != SdeResult.Success)
			{
				throw new SdeException(result, $"failed to open scan stream on db {db.Handle}");
			}

			IsOpen = true;

			BufferSize = bufferSize;

			_scanPointsBuffer = new SdeOpaquePtr[bufferSize];

			_bufferIndex = 0;

			for (var i = 0; i < bufferSize; i++)
			{
				result = (SdeResult) Sde_scanpoint_Create(out _scanPointsBuffer[i]);
				if (result != SdeResult.Success)
				{
					throw new SdeException(result, $"failed to create scan stream buffer at {i}");
				}
			}
		}

		/// <summary>
		/// The only way for callers to build one, since the constructor is private.
		/// </summary>
		public static ScanStreamSingle Open(Database database, int bufferSize = 1024)
		{
			return new ScanStreamSingle(database, bufferSize)
			{
				IsOpen = true
			};
		}

		public Int32 BufferSize { get; }

		public bool IsOpen { get; private set; }

		/// <summary>
		/// Counts every point handed out by AdvanceBuffer, including points not yet flushed.
		/// </summary>
		public Int64 PointCount { get; private set; }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void AddPoint(double x, double y, double z, float intensity)
		{
			var point = AdvanceBuffer();
			Sde_scanpoint_SetXYZ(point, new SdeXYZ(x, y, z));
			Sde_scanpoint_SetLuminance(point, intensity);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void AddPoint(double x, double y, double z, float intensity, byte r, byte g, byte b)
		{
			var point = AdvanceBuffer();
			Sde_scanpoint_SetXYZ(point, new SdeXYZ(x, y, z));
			Sde_scanpoint_SetLuminance(point, intensity);
			Sde_scanpoint_SetColor(point, new SdeRGB(r, g, b));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		SdeOpaquePtr AdvanceBuffer()
		{
			var index = _bufferIndex;

			if (index >= BufferSize)
			{
				FlushBuffer(BufferSize);
				index = 0;
			}

			_bufferIndex = index + 1;

			PointCount += 1;

			return _scanPointsBuffer[index];
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		void FlushBuffer(Int32 numPoints)
		{
			if (!IsOpen)
			{
				throw new InvalidOperationException("the stream has been closed already");
			}

			if (Sde_scanstream_AddPoints(_streamHandle, _scanPointsBuffer, numPoints) != 0L)
			{
				throw new SdeException(SdeResult.Failure, "failed to add points to stream");
			}
		}

		/// <summary>
		/// Sends the unsent remainder before closing; 1500 points with a 1024 buffer leave 476 to
		/// flush here. Calling Close a second time throws.
		/// </summary>
		public ScanId Close()
		{
			if (!IsOpen)
			{
				throw new InvalidOperationException("already closed");
			}

			if (_bufferIndex > 0)
			{
				FlushBuffer(_bufferIndex);
				_bufferIndex = 0;
			}

			DbObject scanId = new DbObject();
			SdeResult result = (SdeResult)Sde_scanstream_Close(this._streamHandle, ref scanId.opaque);

			if (result != SdeResult.Success)
			{
				throw new SdeException(result, "failed to close scan stream");
			}

			IsOpen = false;

			return new ScanId(scanId);
		}

		private bool _isDisposed = false;

		/// <summary>
		/// Hides the base Dispose: runs the local cleanup first, then the base disposal.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			base.Dispose();
		}

		/// <summary>
		/// The finalizer runs the same cleanup with disposing set to false.
		/// </summary>
		~ScanStreamSingle()
		{
			Dispose(false);
		}

		/// <summary>
		/// The base class's deletion hook. Like Dispose, it closes an open stream and passes the
		/// scan id to Database.RemoveId.
		/// </summary>
		protected override void Delete()
		{
			if (IsOpen)
			{
				Database.RemoveId(Close());
			}
		}

		/// <summary>
		/// _isDisposed makes repeat calls do nothing. An open stream is closed first, so its buffer
		/// is flushed before the buffer points are deleted.
		/// </summary>
		void Dispose(bool disposing)
		{
			if (_isDisposed)
			{
				return;
			}

			_isDisposed = true;

			if (IsOpen)
			{
				Database.RemoveId(this.Close());
			}

			for (var i = 0; i < BufferSize; i++)
			{
				Sde_scanpoint_Delete(ref _scanPointsBuffer[i]);
			}
		}
	}
}
