using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TZF.Net;
using Octopus.Net;
using Brimeto.Octopus.Net;

namespace Tzf.Net
{
	/**
	* \brief Result of a TZF file import operation
	* 
	*/
	public enum Result
	{
		/// The operation succeed.
		Ok = 0,
		/// The slave process was terminated.
		SlaveLost,
		/// Unknown error.
		UnkownError,
	};

	/**
	* \brief Event raised when a progress return data.
	* 
	*/
	public delegate void ProgressDelegate(TzfCreator importer, float percentage);
	/**
	* \brief Event raised when an operation is done.
	* 
	*/
	public delegate void OnConversionDoneDelegate(TzfCreator importer, Result status);
	/**
	* \brief Event raised when a string is return to be logged for instance.
	* 
	*/
	public delegate void StringMessageDelegate(TzfCreator importer, string message);

	/**
	* \brief Event raised to get the desired ZF info.
	* 
	*/
	public delegate ZFFilter OnZfsOptionRequestDelegate(TzfCreator importer, ZFFilter options);

	/**
	* \brief Event raised to get the desired FLS options.
	* 
	*/
	public delegate FlsOptions OnFlsOptionRequestDelegate(TzfCreator importer, FlsOptions options);

	/**
	* \brief GPS parameters
	* 
	*/
	[Serializable]
	[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=8)]
	public struct gps
	{
		/// <summary>
		/// Explicit offsets fix the native layout: each double sits on an 8-byte boundary, so the
		/// struct spans 32 bytes.
		/// </summary>
		[FieldOffset(0)] public byte Enable;
		[FieldOffset(8)] public double X;
		[FieldOffset(16)] public double Y;
		[FieldOffset(24)] public double Z;
	};

	/**
	* \brief Zf filter options
	* 
	*/
	[Serializable]
	[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=8)]
	public struct ZFFilter
	{
		/// <summary>
		/// The filter blocks occupy fixed slots of 24, 24, 24 and 16 bytes; changing a nested
		/// struct's size means moving every later offset.
		/// </summary>
		[FieldOffset(0)] public intensity Intensity;
		[FieldOffset(24)] public range Range;
		[FieldOffset(48)] public mixedPixel MixedPixel;
		[FieldOffset(72)] public angularFilter AngularFilter;
		/// <summary>
		/// Each flag byte takes its own 8-byte slot, so the five flags span offsets 88 to 120.
		/// </summary>
		[FieldOffset(88)] public byte RemoveEdge;
		[FieldOffset(96)] public byte RemoveIsolatedPoint;
		[FieldOffset(104)] public byte RemoveBadLines;
		[FieldOffset(112)] public byte RemoveRangeJumps;
		[FieldOffset(120)] public byte RemoveTiltJumps;
	};

	/**
	* \brief Fls options
	* 
	*/
	[Serializable]
	[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=8)]
	public struct FlsOptions
	{
		/// <summary>
		/// FlsOptions puts the 32-byte gps block first, so the flags start at offset 32, each in
		/// its own 8-byte slot.
		/// </summary>
		[FieldOffset(0)] public gps GPSInfo;
		[FieldOffset(32)] public byte UseTilt;
		[FieldOffset(40)] public byte UseColor;
		[FieldOffset(48)] public byte ApplyHistogramEqualization;
		[FieldOffset(56)] public byte ForceFullScan;
	};

	/// <summary>
	/// Values run from 0 in declaration order, so reordering members changes the numbers the other
	/// side receives.
	/// </summary>
	public enum DataCode : long
	{
		StationTransform = 0,
		DataRequest_ZfsOptions,
		DataRequest_FlsOptions,
		Cancel,
		ColorCode
	};
}
