/*
 * Declares the types a .NET layer uses to talk to a native TZF library and to carry scan metadata.
 * The interop structs hold raw IntPtr values that point at unmanaged memory, each paired with an
 * Int64 count, and the delegates describe callbacks the native side can invoke. The DataContract
 * structs nest into larger records: ScanStateInfo holds ScanTemperatureInfo, which pairs a status
 * with start and end values. Enums marked with StringEnumConverter are written to JSON by name
 * instead of by number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TZF.Net
{
	/// <summary>
	/// Carries only the native pointer, so creating and releasing what it points to is done by
	/// whoever fills this struct.
	/// </summary>
	public struct TZF_HANDLER
	{
		public IntPtr handle;
	}

	/// <summary>
	/// Receives a progress value together with its maximum; for example, a value of 30 with a max
	/// of 120 means a quarter of the work is done.
	/// </summary>
	public delegate bool TZF_ProgressCallbackFunction(int value, int max);

	/// <summary>
	/// The output is passed by ref so the callback reads the native result in place, and userOption
	/// is a raw pointer handed through untouched.
	/// </summary>
	public delegate void ExtractTargetsCallBackFunction(ref TZF_OUTPUTTARGETEXTRACTION output, IntPtr userOption);

	/// <summary>
	/// targets points at an unmanaged block of numberOfTargets entries; a count of zero means there
	/// is nothing to read behind the pointer.
	/// </summary>
	public struct TZF_TARGETLIST
	{
		public IntPtr targets;
		public Int64 numberOfTargets;
	}

	/// <summary>
	/// Same pointer-plus-count shape as TZF_TARGETLIST, with size giving how many entries
	/// stringList holds.
	/// </summary>
	public struct TZF_WStringList
	{
		public IntPtr stringList;
		public Int64 size;
	}

	/// <summary>
	/// Pairs the targets that were extracted with the list of entries that failed, so one callback
	/// reports both outcomes.
	/// </summary>
	public struct TZF_OUTPUTTARGETEXTRACTION
	{
		public TZF_TARGETLIST targets;
		public TZF_WStringList failedTZF;
	}

	/// <summary>
	/// With StringEnumConverter, JSON carries "Available" or "NotAvailable" rather than 0 or 1.
	/// </summary>
	[JsonConverter(typeof(StringEnumConverter))]
	public enum eTimeStatus
	{
		Available = 0,
		NotAvailable = 1
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum eTemperatureStatus
	{
		Available = 0,
		NotAvailable = 1
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum eScanFrameType
	{
		/// <summary>
		/// No explicit values, so numbering follows declaration order: FullScan is 0 and Panorama
		/// is 4.
		/// </summary>
		FullScan,
		SectorScan,
		RectangularFrame,
		PolygonalFrame,
		Panorama,
	}

	[JsonConverter(typeof(StringEnumConverter))]
	public enum eTiltCompensationStatus
	{
		/// <summary>
		/// Values come from declaration order, so NotAvailable is 2 rather than 0; reordering
		/// members changes every stored number.
		/// </summary>
		MeasuredAppliedOnPoints,
		MeasuredButNotApplied,
		NotAvailable,
		MeasuredAppliedOnFrame,
		NotReliableAppliedOnFrame,
	};

	/// <summary>
	/// Unlike the other enums this one has no string converter, so Newtonsoft.Json writes it as an
	/// integer; LastComponent ends up at 20.
	/// </summary>
	public enum eComponentType
	{
		UnkownComponent,
		Distance,
		VerticalAngle,
		HorizontalAngle,
		Luminance8,
		Luminance16,
		RGB,
		TiltComponent,
		TimestampComponent,
		XYZComponent,
		SphericalComponent,
		LuminanceFloatComponent,
		RGBFloatComponent,
		HPointComponent,
		XYZCoord,
		XYZRGB,
		XYZLum,
		XYZNormal,
		Classification,
		Segmentation,
		LastComponent
	};

	/// <summary>
	/// Under DataContract only fields marked DataMember are serialized, and Newtonsoft.Json applies
	/// the same opt-in rule.
	/// </summary>
	[DataContract]
	public struct Versioning
	{
		[DataMember]
		public UInt64 WriterVersion;
	}

	[DataContract]
	public struct Frame
	{
		[DataMember]
		public XYZ XDirection;
		[DataMember]
		public XYZ YDirection;
		[DataMember]
		public XYZ ZDirection;
	}

	[DataContract]
	public struct RegistrationInformation
	{
		[DataMember]
		public Frame Frame3D;
		[DataMember]
		public XYZ Origin;
	}

	[DataContract]
	public struct InstrumentInfo
	{
		[DataMember]
		public string FirmwareVersion;
		[DataMember]
		public string InstrumentName;
		[DataMember]
		public string OperatorName;
		[DataMember]
		public string Serial;
	}

	[DataContract]
	public struct Angles
	{
		[DataMember]
		public float HA;
		[DataMember]
		public float VA;
	}

	[DataContract]
	public struct GridInfo
	{
		[DataMember]
		public int Height;
		[DataMember]
		public int Width;
		[DataMember]
		public Angles TopLeft;
		[DataMember]
		public Angles Step;
	}

	[DataContract]
	public struct ScanTime
	{
		[DataMember]
		public string ScanTimeStart;
		[DataMember]
		public string ScanTimeEnd;
	}

	[DataContract]
	public struct sTimeStatus
	{
		[DataMember]
		[JsonConverter(typeof(StringEnumConverter))]
		public eTimeStatus TimeStatus;
	}

	[DataContract]
	public struct ScanTimeInfo
	{
		[DataMember]
		public sTimeStatus TimeStatus;
		[DataMember]
		public ScanTime ScanTime;
	}

	[DataContract]
	public struct ScanTemperature
	{
		[DataMember]
		public float ScanTemperatureStart;
		[DataMember]
		public float ScanTemperatureEnd;
	}

	[DataContract]
	public struct sTemperatureStatus
	{
		[DataMember]
		[JsonConverter(typeof(StringEnumConverter))]
		public eTemperatureStatus TemperatureStatus;
	}

	[DataContract]
	public struct ScanTemperatureInfo
	{
		[DataMember]
		public sTemperatureStatus TemperatureStatus;
		[DataMember]
		public ScanTemperature ScanTemperature;
	}

	[DataContract]
	public struct GridTopology
	{
		[DataMember]
		public GridInfo GridDimension;
		[DataMember]
		public int PreviewWidth;
		[DataMember]
		public int PreviewHeight;
		[DataMember]
		public int PatchWidth;
		[DataMember]
		public int PatchHeight;
		/// <summary>
		/// Float ratios between the full grid size and the preview size along each axis.
		/// </summary>
		[DataMember]
		public float FullToPreviewXRatio;
		[DataMember]
		public float FullToPreviewYRatio;
	}

	[DataContract]
	public struct UUID
	{
		[DataMember]
		public string Scan;
	}

	[DataContract]
	public struct Identification
	{
		[DataMember]
		public string ParentId;
		[DataMember]
		public string Scan;
		[DataMember]
		public List<string> HDRQuality;
		[DataMember]
		public List<string> ExtendedRange;
		[DataMember]
		public List<string> HighQuality;
	}

	[DataContract]
	public struct TiltAngles
	{
		[DataMember]
		public double TiltAnglesSighting;
		[DataMember]
		public double TiltAnglesrunnion;
	}

	[DataContract]
	public struct TiltInfo
	{
		[DataMember]
		[JsonConverter(typeof(StringEnumConverter))]
		public eTiltCompensationStatus TiltCompensation;
		[DataMember]
		public TiltAngles TiltAngle;
	}

	[DataContract]
	public struct TextZone
	{
		[DataMember]
		public string ScanningMode;
		[DataMember]
		public string ColorizationMode;
		[DataMember]
		public List<string> Messages;
		[DataMember]
		public List<string> Warnings;
	}

	[DataContract]
	public struct QuantificationInfo
	{
		[DataMember]
		public double Distance;
		[DataMember]
		public double HA;
		[DataMember]
		public double VA;
	}

	[DataContract]
	public struct ScanStateInfo
	{
		[DataMember]
		public UInt64 PointCount;
		[DataMember]
		public bool NeedSpeckleCorrection;
		[DataMember]
		public float SpatialSamplingDistance;
		[DataMember]
		public bool Is3DLocked;
		[DataMember]
		public bool HasBeenProjected;
		[DataMember]
		[JsonConverter(typeof(StringEnumConverter))]
		public eScanFrameType ScanFrame;
		[DataMember]
		public float CompletionLevel;
		[DataMember]
		public Int32 PPM;
		[DataMember]
		public ScanTemperatureInfo Temperature;
	}

	/// <summary>
	/// Sequential layout keeps the fields in declaration order, so that order must match the native
	/// struct exactly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct TZF_TARGET
	{
		/// <summary>
		/// Pointer to a native string that needs a Marshal call to become a managed string.
		/// </summary>
		public IntPtr TZFPath;
		public Int32 Type;
		public double Diameter;
		/// <summary>
		/// Marshalled inline as a fixed block of 12 doubles rather than as a pointer, so the
		/// managed array must hold 12 elements when the struct is sent to native code.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
		public double[] lRegInfo;
		public Int64 mMinX;
		public Int64 mMinY;
		public Int64 mMaxX;
		public Int64 mMaxY;
		public double mRMS;
	}
}
