/*
 * Holds the settings for a LAS export behind a native parameter handle: color, unit, LAS version,
 * file splitting and compression, and coordinate system, plus scale and frame options forwarded to
 * ScaleExport and FrameExport helpers. Each property is a thin pass-through that calls one native
 * getter or setter and throws SdeException on any non-zero result. Numeric and flag getters read
 * their value through a one-element long array. Subscribing to OnNewFileEv installs a cached
 * native callback that reports the name of each file produced when the export splits its output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
	public class LasExportParameters : HandleObject, IScaleExport, IFrameExport
	{
		public LasExportParameters(SdeUnit unit)
		{
			// The unit enum crosses to native code as its long value.
			SdeResult hr = (SdeResult)sde_lasExportParameter_Create((long) unit, out this.opaque);

			if (hr != 0)
				throw SdeException.Get(hr);

			mScaleExport = new ScaleExport(this);
			mFrameExport = new FrameExport(this);
		}

		internal LasExportParameters(SdeObject obj)
			: base(obj)
		{
			mScaleExport = new ScaleExport(this);
			mFrameExport = new FrameExport(this);
		}

		public bool ExportColor
		{
			get
			{
				// A one-element array acts as the out buffer; only a stored value of exactly 1
				// reads as true, so 0 and also 2 read as false.
				long[] flag = new long[1];
				SdeResult hr = (SdeResult)sde_lasExportParameter_GetExportColor(opaque, flag);
				if (hr == 0) return flag[0] == 1;

				throw SdeException.Get(hr);
			}
			set
			{
				// true is sent as 1 and false as 0, matching the getter's test for 1.
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetExportColor(opaque, value ? 1 : 0);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		/// <summary>
		/// Write-only; the native side receives the enum's numeric value and there is no getter.
		/// </summary>
		public SdeExportColorSource ColorType
		{
			set
			{
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetColorType(opaque, (long)value);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		public SdeUnit ExportUnit
		{
			get
			{
				long[] outValue = new long[1];
				SdeResult hr = (SdeResult)sde_lasExportParameter_GetExportUnit(opaque, outValue);
				// The raw long is cast back to SdeUnit with no range check, so an unknown code
				// yields an enum value with no name.
				if (hr == 0) return (SdeUnit)outValue[0];

				throw SdeException.Get(hr);
			}
			set
			{
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetExportUnit(opaque, (long)value);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		public SdeLasVersion LasVersion
		{
			get
			{
				long[] outValue = new long[1];
				SdeResult hr = (SdeResult)sde_lasExportParameter_GetExportVersion(opaque, outValue);
				if (hr == 0) return (SdeLasVersion)outValue[0];

				throw SdeException.Get(hr);
			}
			set
			{
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetExportVersion(opaque, (long)value);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		#region ScaleExport
		/// <summary>
		/// Forwarded to ScaleExport, which each constructor builds around this instance.
		/// </summary>
		public ScaleValues ScaleValues
		{
			set
			{
				mScaleExport.ScaleValues = value;
			}
			get
			{
				return mScaleExport.ScaleValues;
			}
		}

		#endregion ScaleExport

		#region FrameExport
		/// <summary>
		/// Orientation and PositionInMeter are forwarded to FrameExport in the same way.
		/// </summary>
		public ScanId.CoordinateSystem Orientation
		{
			set
			{
				mFrameExport.Orientation = value;
			}
			get
			{
				return mFrameExport.Orientation;
			}
		}

		public Point3D PositionInMeter
		{
			set
			{
				mFrameExport.PositionInMeter = value;
			}
			get
			{
				return mFrameExport.PositionInMeter;
			}
		}
		#endregion FrameExport


		public SdeSplitStrategy SplitStrategy
		{
			get
			{
				long[] outValue = new long[1];
				SdeResult hr = (SdeResult)sde_lasExportParameter_GetSplitStrategy(opaque, outValue);
				if (hr == 0) return (SdeSplitStrategy)outValue[0];

				throw SdeException.Get(hr);
			}

			set
			{
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetSplitStrategy(opaque, (long)value);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		public bool SplitCompress
		{
			get
			{
				long[] flag = new long[1];
				SdeResult hr = (SdeResult)sde_lasExportParameter_GetSplitCompress(opaque, flag);
				// Same one-element buffer and exact-1 test as ExportColor.
				if (hr == 0) return flag[0] == 1;

				throw SdeException.Get(hr);
			}
			set
			{
				SdeResult hr = (SdeResult)sde_lasExportParameter_SetSplitCompress(opaque, value ? 1 : 0);
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		#region SplitCallback

		public delegate void SplitCallbackDelegate(string filename);

		/// <summary>
		/// Both add and remove change the managed multicast delegate first and then pass the same
		/// cached native callback to the native setter, so native code always calls
		/// OnNewFileUpdate, which fans out to whatever handlers remain.
		/// </summary>
		public event SplitCallbackDelegate OnNewFileEv
		{
			add
			{
				mEvNewFileEvent += value;

				SdeResult hr = (SdeResult)sde_lasExportParameter_SetSplitCallback(opaque, NewFileCallback);

				if (hr != 0)
					throw SdeException.Get(hr);
			}
			remove
			{
				mEvNewFileEvent -= value;

				SdeResult hr = (SdeResult)sde_lasExportParameter_SetSplitCallback(opaque, NewFileCallback);

				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}
		private SDE_NewFileCb mCallback;
		/// <summary>
		/// Creates the SDE_NewFileCb delegate on first use and caches it in mCallback, so every
		/// registration hands native code the same instance and this object keeps it referenced.
		/// </summary>
		private SDE_NewFileCb NewFileCallback
		{
			get { return mCallback ?? (mCallback = OnNewFileUpdate); }
		}

		private SplitCallbackDelegate mEvNewFileEvent;

		private void OnNewFileUpdate(IntPtr aFilePathPtr)
		{
			// With no subscribers the notification is ignored and the native string is never read.
			if (mEvNewFileEvent != null)
			{
				// The native path is read as a null-terminated ANSI string.
				string aNewFilePath = Marshal.PtrToStringAnsi(aFilePathPtr);

				mEvNewFileEvent(aNewFilePath);
			}
		}
		#endregion SplitCallback


		#region Coordinate system

		public string WellKnownText
		{
			get
			{
				SdeStringOut wktString;

				var hr = (SdeResult)sde_lasExportParameter_GetWellKnownText(this.opaque,
																 out wktString);
				if (hr != 0)
					throw SdeException.Get(hr);

				// The returned buffer is turned into a string and trimmed at its first NUL
				// character, dropping the unused tail.
				string result_str = new string(wktString.str);
				return result_str.Remove(result_str.IndexOf('\0'));
			}
			set
			{
				var hr = (SdeResult)sde_lasExportParameter_SetWellKnownText(this.opaque,
																 Library.ToUtf8(value));
				if (hr != 0)
					throw SdeException.Get(hr);
			}
		}

		#endregion Coordinate system


		protected override void Delete()
		{
			// Releases the native parameter handle; HandleObject calls this once the last
			// registered reference is disposed.
			sde_lasExportParameter_Delete(ref opaque);
		}

		#region SDE_API_C_LasExportParameters.h
		private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_Create(long unit, out SdeOpaquePtr param);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_Delete(ref SdeOpaquePtr param);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetExportColor(SdeOpaquePtr param, long flag);

		/// <summary>
		/// Getters pass a long array marshalled as a pointer, which the native side fills at index
		/// 0.
		/// </summary>
		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetExportColor(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] flag);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetExportUnit(SdeOpaquePtr param, long unit);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetExportUnit(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] unit);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetExportVersion(SdeOpaquePtr param, long lasVersion);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetExportVersion(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] lasVersion);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetColorType(SdeOpaquePtr param, long type);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetSplitStrategy(SdeOpaquePtr param, long flag);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetSplitStrategy(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] flag);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetSplitCompress(SdeOpaquePtr param, long flag);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetSplitCompress(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] flag);

		/// <summary>
		/// Stdcall signature of the new-file notification, which receives a pointer to the file
		/// path string.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError=true)]
		public delegate void SDE_NewFileCb(
			IntPtr aMessagePtr
		);
		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetSplitCallback(SdeOpaquePtr param, SDE_NewFileCb callback);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_GetWellKnownText(
			SdeOpaquePtr param,
			out SdeStringOut coordinateSystem
		);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_lasExportParameter_SetWellKnownText(
			SdeOpaquePtr param,
			[MarshalAs(UnmanagedType.LPArray)] byte[] coordinateSystem
		);

		#endregion

		#region Variables
		/// <summary>
		/// Helpers that implement IScaleExport and IFrameExport for this object, created in each
		/// constructor and never replaced.
		/// </summary>
		private readonly ScaleExport mScaleExport;
		private readonly FrameExport mFrameExport;
		#endregion
	}
}
