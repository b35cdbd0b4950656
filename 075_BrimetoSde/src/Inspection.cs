/*
 * Manages a native inspection built from a cloud id, a cloud, or an existing inspection id, and
 * offers iteration over its values, their minimum and maximum, and replacement of its color map.
 * Creation from a cloud or cloud id hands the native side a callback that forwards each batch of
 * inspected points to the caller's InspectionDelegate. The object remembers the source it was
 * built from and, through HandleObject, releases its native handle in Delete once the last
 * registered reference is disposed.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;
namespace Brimeto.Sde
{
	public class Inspection : HandleObject
	{
		#region Constructors

		/// <summary>
		/// Create an point inspection
		/// </summary>
		/// <param name="id">The CloudId of the model</param>
		/// <param name="colorMap">ColorMap to use for visualization</param>
		/// <param name="inspectionDelegate">Callback used to aggregate inspection results</param>
		/// <remarks>Ownership of the ColorMap is transfered to the Inspection.</remarks>
		public Inspection(CloudId id, ColorMap colorMap, InspectionDelegate inspectionDelegate)
		{
			if (id == null)
				throw new ArgumentNullException("id");

			this.inspectionDelegate = inspectionDelegate;
			// The lambda reads the field rather than the parameter and is itself stored in
			// nativeCallback, so the delegate handed to native code stays reachable for as long as
			// this object lives; userData is ignored.
			nativeCallback = (InspectedPoint[] pointList, long count, IntPtr userData) => (long)this.inspectionDelegate(pointList, count);

			// IntPtr.Zero is sent as userData because the callback already captures this instance.
			SdeResult hr = (SdeResult)sde_inspection_Create_FromCloudId(id.opaque, colorMap.opaque, nativeCallback, IntPtr.Zero, out this.opaque);

			if (hr != 0)
				throw SdeException.Get(hr);

			// Registration happens only after a successful create, so a failed constructor adds no
			// registry entry.
			Register();

			// The CloudId is kept as the source that SourceCloud returns.
			sourceCloud = id;
		}

		/// <summary>
		/// Create an point inspection
		/// </summary>
		/// <param name="aCloud">The Cloud of the model</param>
		/// <param name="colorMap">ColorMap to use for visualization</param>
		/// <param name="inspectionDelegate">Callback used to aggregate inspection results</param>
		/// <remarks>Ownership of the ColorMap is transfered to the Inspection.</remarks>
		public Inspection(Cloud aCloud, ColorMap colorMap, InspectionDelegate inspectionDelegate)
		{
			if (aCloud == null)
				throw new ArgumentNullException("aCloud");

			this.inspectionDelegate = inspectionDelegate;
			// Same forwarding callback as the CloudId constructor, kept in the field for the same
			// reason.
			nativeCallback = (InspectedPoint[] pointList, long count, IntPtr userData) => (long)this.inspectionDelegate(pointList, count);

			SdeResult hr = (SdeResult)sde_inspection_Create_FromCloud(aCloud.opaque, colorMap.opaque, nativeCallback, IntPtr.Zero, out this.opaque);


			if (hr != 0)
				throw SdeException.Get(hr);

			Register();

			// Here the Cloud object itself becomes the source.
			sourceCloud = aCloud;
		}

		/// <summary>
		/// Create an point inspection
		/// </summary>
		/// <param name="aId">The InspectionId of the inspection</param>
		public Inspection(InspectionId aId)
		{
			if (aId == null)
				throw new ArgumentNullException("aId");

			// This form passes neither a callback nor a color map, so inspectionDelegate and
			// nativeCallback stay null.
			SdeResult hr = (SdeResult)sde_inspection_Create_FromInspectionId(aId.opaque, out this.opaque);

			if (hr != 0)
				throw SdeException.Get(hr);

			Register();

			sourceCloud = aId;
		}

		#endregion Constructors

		#region Enumeration Methods

		public void ValueIterate(InspectionValueDelegate inspectionValueDelegate)
		{
			// The native callback drops count and userData and hands only the values array, sized
			// from count through SizeParamIndex, to the caller's delegate, widening its result to
			// long for the native side.
			NativeInspectionValueIterateCallback nativeInspectionValueIterateCallback = (double[] values, long count, IntPtr userData) =>
				 (long)inspectionValueDelegate(values);

			SdeResult hr = (SdeResult)sde_inspection_ValueIterate(this.opaque, nativeInspectionValueIterateCallback, IntPtr.Zero);

			if (hr != 0)
				throw SdeException.Get(hr);
		}
		#endregion Enumeration Methods

		#region Query Methods


		/// <summary>
		/// Plain pair of doubles filled directly by the native min/max query.
		/// </summary>
		public struct InspectionRange
		{
			public double Min;
			public double Max;
		}

		public virtual InspectionRange MinMax
		{
			get
			{
				InspectionRange range = new InspectionRange();

				// The out arguments write straight into the struct's fields, so the struct is
				// returned with no extra copying step.
				SdeResult hr = (SdeResult)sde_inspection_GetMinMaxValues(this.opaque, out range.Min, out range.Max);

				if (hr != 0)
					throw SdeException.Get(hr);

				return range;
			}
		}
		#endregion Query Methods

		#region Modification Methods
		/// <summary>
		/// Write-only: the native inspection receives the map's handle, and there is no getter.
		/// </summary>
		public ColorMap ColorMap
		{
			set
			{
				SdeResult hr = (SdeResult)sde_inspection_SetColorMap(this.opaque, value.opaque);

				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}
		#endregion Modification Methods

		#region Output Methods

		/// <summary>
		/// Returns what the inspection was built from: the CloudId, Cloud or InspectionId passed
		/// in, the adopted object for the internal constructor, or null for the parameterless
		/// constructor and after Delete.
		/// </summary>
		public SdeObject SourceCloud
		{
			get
			{
				return sourceCloud;
			}
		}

		#endregion Output Methods


		#region Internal	
		/// <summary>
		/// This is the constructor used by the Copy methods.  Created
		/// as a result of C return value opaque ptr.
		/// </summary>
		internal Inspection(SdeObject obj)
			: base(obj)
		{
			// An adopted object serves as its own source.
			sourceCloud = obj;
		}

		internal Inspection()
		{
			sourceCloud = null;
		}
		#endregion Internal

		#region Implementation of IDispose
		protected override void Delete()
		{
			// Clears the source so SourceCloud returns null after release, then passes the handle
			// by reference to the native delete.
			this.sourceCloud = null;
			sde_inspection_Delete(ref opaque);
		}
		#endregion Implementation of IDispose

		#region SDE_API_C_Inspection.h        
		/// <summary>
		/// Signature the native side uses to report inspected points; SizeParamIndex 1 sizes the
		/// marshalled array from count, and In/Out lets changes made by the managed delegate flow
		/// back.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
		private delegate long NativeInspectionCallback(
			[In, Out, System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] InspectedPoint[] pointList,
			long count,
			IntPtr userData
		  );

		private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_Create_FromCloudId(SdeOpaquePtr objectId, SdeOpaquePtr colorBar, NativeInspectionCallback userCallback, IntPtr userData, out SdeOpaquePtr icloud);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_Create_FromCloud(SdeOpaquePtr cloud, SdeOpaquePtr colorBar, NativeInspectionCallback userCallback, IntPtr userData, out SdeOpaquePtr icloud);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_Create_FromInspectionId(SdeOpaquePtr id, out SdeOpaquePtr icloud);


		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_Delete(ref SdeOpaquePtr pi);

		/// <summary>
		/// Values are marshalled in only, their length taken from count.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
		private delegate long NativeInspectionValueIterateCallback(
			[In, System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] values,
			long count,
			IntPtr userData
		  );

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_ValueIterate(SdeOpaquePtr inspection, NativeInspectionValueIterateCallback userCallback, IntPtr userData);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_GetMinMaxValues(SdeOpaquePtr inspection, out double min, out double max);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_inspection_SetColorMap(SdeOpaquePtr id, SdeOpaquePtr colorMap);
		#endregion

		#region Variables
		/// <summary>
		/// Protected so subclasses can read or replace the recorded source.
		/// </summary>
		protected SdeObject sourceCloud;
		private readonly InspectionDelegate inspectionDelegate;
		/// <summary>
		/// Holds the callback given to native code so it is not collected while the native
		/// inspection may call it.
		/// </summary>
		private readonly NativeInspectionCallback nativeCallback;
		#endregion
	}
}
