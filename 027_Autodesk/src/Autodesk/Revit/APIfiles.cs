namespace Autodesk.Revit
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Diagnostics.Contracts;
	using System.Windows;
	using System.Windows.Media;
	using System.Runtime.CompilerServices;
	using Autodesk.Revit.Geometry;
	using Autodesk.Revit.Enums;
	using Autodesk.Revit.Elements;
	using Autodesk.Revit.Symbols;
    using SweepProfile = global::Autodesk.Revit.DB.SweepProfile;
    using ControlledApplication = global::Autodesk.Revit.ApplicationServices.ControlledApplication;
    using ElementSet = global::Autodesk.Revit.DB.ElementSet;
    using APIObject = global::Autodesk.Revit.DB.APIObject;
	
	/// <summary>
	/// The Guid fixes the COM identity of this class, so changing it breaks clients bound to it.
	/// AutoDual exposes a class interface whose members follow declaration order, so reordering or
	/// inserting members shifts the layout that early-bound clients depend on.
	/// </summary>
	[Guid("17F01D99-EE5F-41dc-97DA-43EDFD83ADD1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CurveLoopsProfile : SweepProfile
	{
		private global::Autodesk.Revit.DB.CurveArrArray m_profile;
	}

	[Guid("610D1EDE-47B6-499b-B4B3-17E9167E0088")]
	public enum FamilyElementVisibilityType
	{
		/// <summary>
		/// Model is 0, so a value of this type that was never set reads as Model.
		/// </summary>
		ViewSpecific = 1,
		Model = 0,
	}

	public enum FamilySource
	{
		Family = 1,
		Project = 0,
	}

	[Guid("13345FE0-14D9-436a-9E1D-94D07593C2EA")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FamilySymbolProfile : SweepProfile
	{
		private global::Autodesk.Revit.DB.FamilySymbol m_profile;
		private double m_xOffset;
		private double m_yOffset;
		private double m_angle;
		private bool m_isFlipped;
	}

	[Guid("A07FEB06-BCDF-416d-8B46-23AF07A1E1D5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class FormatOptions : APIObject
	{
		/// <summary>
		/// This is a raw unmanaged pointer. The garbage collector neither tracks nor pins what it
		/// points to, and only unsafe code can dereference it.
		/// </summary>
		private unsafe ADocument* m_pADoc;
		private Autodesk.Revit.Enums.UnitType m_eUt;
		private Autodesk.Revit.Enums.DisplayUnitType m_desiredDisplayUnits;
		private double m_desiredRoundingValue;
		private bool m_useDefault;
	}

	[Guid("490BADC2-0080-43d7-BBF2-8450D2178D15")]
	public interface IExtension
	{
		/// <summary>
		/// C# allows only one indexer per interface, so the indexed Extended, SymbolicExtended and
		/// HasMiter values are declared as get_ and set_ method pairs. SpecialName marks them as
		/// property accessors for languages that bind to that naming convention.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		bool get_Extended(int index);

		[SpecialName]
		void set_Extended(int index, [MarshalAs(UnmanagedType.U1)] bool extended);

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		bool get_SymbolicExtended(int index);

		[SpecialName]
		void set_SymbolicExtended(int index, [MarshalAs(UnmanagedType.U1)] bool symbolicExtended);

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		bool get_HasMiter(int index);

		/// <summary>
		/// IndexerName renames the default indexer, so it is emitted as the IsMiterLocked property
		/// with get_IsMiterLocked and set_IsMiterLocked accessors instead of Item. Other languages
		/// reach it by that name only.
		/// </summary>
		[IndexerName("IsMiterLocked")]
		bool this[int index]
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}
	}

#if REPEAT_DECLARATION
	[Guid("B2C17B9E-54E6-4147-A320-77450D57265A")]
	public interface IExternalApplication
	{
		Autodesk.Revit.IExternalApplication.Result OnStartup(ControlledApplication application);

		Autodesk.Revit.IExternalApplication.Result OnShutdown(ControlledApplication application);

		/// <summary>
		/// Failed is negative, so callers must compare against named members rather than test for
		/// nonzero or read the value as unsigned. This enum and IExternalCommand.Result hold the
		/// same values but are separate types, so passing one where the other is expected needs an
		/// explicit cast.
		/// </summary>
		[Guid("CC16E821-AE76-4437-9F41-DEC39752DA34")]
		public enum Result
		{
			Succeeded = 0,
			Failed = -1,
			Cancelled = 1,
		}
	}

	[Guid("1D2E879E-22AA-420f-9607-AFC45D9733F6")]
	public interface IExternalCommand
	{
		/// <summary>
		/// message and elements are marshalled in both directions, so changes the command makes to
		/// them reach the caller after Execute returns.
		/// </summary>
		Autodesk.Revit.IExternalCommand.Result Execute(ExternalCommandData commandData, [In, Out] ref string message, [In, Out] ElementSet elements);

		/// <summary>
		/// These values match IExternalApplication.Result member for member. Keep the two in step
		/// if either changes.
		/// </summary>
		[Guid("93E200E9-2024-4e04-9E3A-C4EDCCD67B8B")]
		public enum Result
		{
			Succeeded = 0,
			Failed = -1,
			Cancelled = 1,
		}
	}
#endif

	public interface IFamilyLoadOptions
	{
		/// <summary>
		/// Both return values are marshalled as one byte. The ref parameters let the callback hand
		/// its choices back to the caller.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool OnFamilyFound([MarshalAs(UnmanagedType.U1)] bool familyInUse, ref bool overwriteParameterValues);

		[return: MarshalAs(UnmanagedType.U1)]
		bool OnSharedFamilyFound(global::Autodesk.Revit.DB.Family sharedFamily, [MarshalAs(UnmanagedType.U1)] bool familyInUse, ref FamilySource source, ref bool overwriteParameterValues);
	}

	[Guid("E36E9F08-7163-44cd-9E08-1535E169B491")]
	public enum JoinType
	{
		/// <summary>
		/// None is -1, so default(JoinType), and any field of this type left unset, reads as Abut
		/// rather than None.
		/// </summary>
		None = -1,
		Extension = 3,
		SquareOff = 2,
		Miter = 1,
		Abut = 0,
	}

#if REPEAT_DECLARATION
	public class PushButtonData : ButtonData
	{
		private string m_className;
		private string m_assemblyName;
	}
#endif
}

namespace Autodesk.Revit.Elements
{
	using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;
    using HostObject = global::Autodesk.Revit.DB.HostObject;

	/// <summary>
	/// No member has the value 0, so default(AlignmentShape) is an unnamed value, and fields of
	/// this type need explicit initialization. The same holds for GraphicsStyleType,
	/// BeamSystemJustifyType, AssetType, ImportExportFileFormat, ImportPlacement, HorizontalAlign
	/// and EaveCutterType.
	/// </summary>
	public enum AlignmentShape
	{
		Arc = 2,
		Linear = 1,
	}

	[Guid("576F8B9E-55DE-4E08-B520-C0B922FBEA0E")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Area : Element
	{
		private global::Autodesk.Revit.DB.Architecture.Room m_pRoom;
	}

	public enum ControlShape
	{
		DoubleHorizontalArrow = 3,
		DoubleVerticalArrow = 2,
		HorizontalArrow = 1,
		VerticalArrow = 0,
	}

	public enum ExportComplexity
	{
		/// <summary>
		/// The values combine as bits. ComplexWithShadingSurfaces is 3, which is Complex (2) |
		/// SimpleWithShadingSurfaces (1), and 7 adds bit 4 on top of that. There is no Flags
		/// attribute, so values such as 5 or 6 are not named members.
		/// </summary>
		ComplexWithMullionsAndShadingSurfaces = 7,
		ComplexWithShadingSurfaces = 3,
		Complex = 2,
		SimpleWithShadingSurfaces = 1,
		Simple = 0,
	}

	public enum GraphicsStyleType
	{
		Cut = 2,
		Projection = 1,
	}

	[Guid("864776A8-6312-4049-95AF-F24F33E9D58F")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract partial class HostedSweep : HostObject
	{
		public abstract void AddSegment(global::Autodesk.Revit.DB.Reference targetRef);
	}

	[Guid("8986425D-3A36-4099-8313-CF5782495718")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class PointOnEdge : PointElementReference
	{
		internal global::Autodesk.Revit.DB.Reference m_reference;
		internal double m_curveParam;
	}

	[Guid("99BD4A7F-BCD6-4a43-81A9-5BB7EAA47907")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class PointOnEdgeEdgeIntersection : PointElementReference
	{
		internal global::Autodesk.Revit.DB.Reference m_edge1;
		internal global::Autodesk.Revit.DB.Reference m_edge2;
	}

	[Guid("5B86DC2A-B48E-47dc-A313-F88CAA4E8365")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class PointOnEdgeFaceIntersection : PointElementReference
	{
		internal global::Autodesk.Revit.DB.Reference m_edge;
		internal global::Autodesk.Revit.DB.Reference m_face;
		internal bool m_orientWithEdge;
	}

	[Guid("951669B4-62E2-48bf-8A4F-302C09D66816")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class PointOnFace : PointElementReference
	{
		internal global::Autodesk.Revit.DB.Reference m_reference;
		internal Autodesk.Revit.Geometry.UV m_uv;
	}

	[Guid("96906183-88B0-48a4-A7D9-43613582B3D7")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class PointOnPlane : PointElementReference
	{
		internal global::Autodesk.Revit.DB.Reference m_planeRef;
		internal Autodesk.Revit.Geometry.UV m_position;
		internal Autodesk.Revit.Geometry.UV m_xvec;
		internal double m_offset;
	}

	[Guid("15237090-3201-48ca-A632-536E4AF4EBF6")]
	public enum ProfilePlaneLocation
	{
		MidPoint = 1,
		End = 2,
		Start = 0,
	}

	[Guid("9B4B226D-1077-4a92-8DA1-354C90AE121B")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Space : Element
	{
		private global::Autodesk.Revit.DB.Architecture.Room m_pRoom;
	}
}

namespace Autodesk.Revit.Enums
{
	using System.Runtime.InteropServices;

	[Guid("EA7663B8-3A5B-495d-97C8-4E82C71BB739")]
	public enum ACADVersion
	{
		Default = 0,
		R2007 = 3,
		R2004 = 2,
		R2000 = 1,
	}

	public enum AnalyzesAsType
	{
		AA_Not_For_Analysis = 6,
		AA_SlabOnGrade = 5,
		AA_Mat = 4,
		AA_Slab = 3,
		AA_Lateral = 2,
		AA_Gravity = 1,
		AA_Hanger = 0,
	}

	[Guid("DCECC415-7605-4C4A-9B1F-CB7AC320618E")]
	public enum AreaElemType
	{
		BOMAArea = 1,
		GrossArea = 0,
	}

	[Guid("83D31B2F-81AA-4572-A4CB-705D5573184D")]
	public enum AssetPropertyType
	{
		/// <summary>
		/// APT_Last (17) is one past the highest named type, APT_Reference (16). No member has the
		/// value 13, so a loop from 0 up to APT_Last meets one unnamed value.
		/// </summary>
		APT_Last = 17,
		APT_Reference = 16,
		APT_Asset = 15,
		APT_Distance = 14,
		APT_Time = 12,
		APT_String = 11,
		APT_Double44 = 10,
		APT_DoubleArray4d = 9,
		APT_DoubleArray3d = 8,
		APT_DoubleArray2d = 7,
		APT_Double = 6,
		APT_Float = 5,
		APT_Integer = 4,
		APT_Enum = 3,
		APT_Boolean = 2,
		APT_Properties = 1,
		APT_Unknown = 0,
	}

	[Guid("8A067799-605F-4d00-8BD4-66A2EA10D7F9")]
	public enum AssetType
	{
		Appearance = 4,
	}

	[Guid("CADB2D89-A262-4a19-AA1A-07DF7A9D021C")]
	public enum BeamSystemJustifyType
	{
		End = 2,
		Beginning = 3,
		Center = 1,
	}

	[Guid("AFDEA232-4752-4636-A7F2-961EF53987C0")]
	public enum BorderTile
	{
		Overhanging = 2,
		Partial = 1,
		Empty = 0,
	}

	[Guid("7B58277A-FD3F-47bf-A48F-47FADA20B9F8")]
	public enum BoxPlacement
	{
		BottomRight = 3,
		TopLeft = 1,
		BottomLeft = 4,
		TopRight = 2,
		Center = 0,
	}

	[Guid("88A786FE-B87D-41f9-9509-0C91629F5190")]
	public enum ColorDepthType
	{
		Color = 2,
		GrayScale = 1,
		BlackLine = 0,
	}

	[Guid("ef50941f-3d67-4986-bb6e-365873a53deb")]
	public enum ComponentRotation
	{
		/// <summary>
		/// Each value equals its rotation in degrees, for example Angle90 is 90.
		/// </summary>
		Angle270 = 270,
		Angle180 = 180,
		Angle90 = 90,
		Angle0 = 0,
	}

	[Guid("D4BD7D86-02FD-4feb-B471-05C25CE81E96")]
	public enum CoordinatePlaneVisibility
	{
		Always = 2,
		WhenSelected = 1,
		Never = 0,
	}

	[Guid("BAD4BC1C-0B8D-4456-9B51-5E27418EA5ED")]
	public enum CriteriaFilterType
	{
		/// <summary>
		/// Invalid is 0, so an uninitialized value reads as Invalid. Members are listed out of
		/// numeric order, so rely only on the explicit values.
		/// </summary>
		Equal = 2,
		DoesNotEndWith = 13,
		DoesNotBeginWith = 11,
		BeginsWith = 10,
		DoesNotContain = 9,
		LessThanOrEqual = 7,
		LessThan = 6,
		GreaterThanOrEqual = 5,
		GreaterThan = 4,
		NotEqual = 3,
		HasParam = 1,
		Invalid = 0,
		EndsWith = 12,
		Contains = 8,
	}

	[Guid("696B2EBC-38A7-4053-922D-F2C618097529")]
	public enum CurtainGridAlignType
	{
		End = 3,
		NoJustify = 0,
		Center = 2,
		Beginning = 1,
	}

	[Guid("88AC016D-632B-496e-ABB2-99E24A05684C")]
	public enum DWFImageFormat
	{
		Lossy = 1,
		Lossless = 0,
	}

	[Guid("2764765B-8D72-4015-AAEA-61B6B7657C48")]
	public enum DWFImageQuality
	{
		/// <summary>
		/// Default has the lowest value here (10), but no member is 0. So default(DWFImageQuality)
		/// is an unnamed value, not Default.
		/// </summary>
		Default = 10,
		High = 13,
		Low = 11,
		Medium = 12,
	}

	[Guid("57492B7B-E387-4381-B36B-734C5326B487")]
	public enum DecimalSymbolType
	{
		DST_COMMA = 1,
		DST_DOT = 0,
	}

	[Guid("02947C05-FE56-4a11-979A-8ED74B60E478")]
	public enum DigitGroupingAmount
	{
		DGA_THREE = 1,
		DGA_TWO = 0,
	}

	[Guid("85F626F6-A66E-4617-9BFE-3A6CA09243D9")]
	public enum DigitGroupingSymbolType
	{
		DGST_TICK = 3,
		DGST_SPACE = 2,
		DGST_COMMA = 1,
		DGST_DOT = 0,
	}

	[Guid("92537352-ED53-418f-978F-8AB5890B351E")]
	public enum DimensionShape
	{
		Unknown = 5,
		Spot = 4,
		ArcLength = 3,
		Radial = 2,
		Angular = 1,
		Linear = 0,
	}

	[Guid("1C405C89-D711-4c2a-AF53-18CF09CCE6BE")]
	public enum DisplayUnit
	{
		IMPERIAL = 1,
		METRIC = 0,
	}

	[Guid("47FD6BE5-8CF8-4ec3-8E51-821150148FC7")]
	public enum DisplayUnitType
	{
		DUT_SQUARE_FEET_PER_THOUSAND_BRITISH_THERMAL_UNITS_PER_HOUR = 177,
		DUT_LUMENS_PER_WATT = 176,
		DUT_CURRENCY = 175,
		DUT_SQUARE_METERS_PER_KILOWATTS = 174,
		DUT_SQUARE_FEET_PER_TON_OF_REFRIGERATION = 173,
		DUT_LITERS_PER_SECOND_KILOWATTS = 172,
		DUT_CUBIC_FEET_PER_MINUTE_TON_OF_REFRIGERATION = 171,
		DUT_LITERS_PER_SECOND_CUBIC_METER = 170,
		DUT_CUBIC_FEET_PER_MINUTE_CUBIC_FOOT = 169,
		DUT_TON_OF_REFRIGERATION = 168,
		DUT_BRITISH_THERMAL_UNITS_PER_HOUR_CUBIC_FOOT = 167,
		DUT_BRITISH_THERMAL_UNITS_PER_HOUR_SQUARE_FOOT = 166,
		DUT_WATTS_PER_CUBIC_METER = 165,
		DUT_WATTS_PER_CUBIC_FOOT = 164,
		DUT_RISE_OVER_MMS = 163,
		DUT_RISE_OVER_FOOT = 162,
		DUT_RISE_OVER_INCHES = 161,
		DUT_SLOPE_DEGREES = 160,
		DUT_RATIO_12 = 159,
		DUT_RATIO_10 = 158,
		DUT_LITERS_PER_SECOND_SQUARE_METER = 157,
		DUT_CUBIC_FEET_PER_MINUTE_SQUARE_FOOT = 156,
		DUT_BRITISH_THERMAL_UNITS_PER_HOUR_SQUARE_FOOT_FAHRENHEIT = 155,
		DUT_WATTS_PER_SQUARE_METER_KELVIN = 154,
		DUT_KILONEWTON_METERS_PER_DEGREE_PER_METER = 153,
		DUT_KIP_FEET_PER_DEGREE_PER_FOOT = 152,
		DUT_KILONEWTON_METERS_PER_DEGREE = 151,
		DUT_KIP_FEET_PER_DEGREE = 150,
		DUT_KIPS_PER_CUBIC_FOOT = 149,
		DUT_KIPS_PER_INCH = 148,
		DUT_POUNDS_MASS_PER_FOOT_HOUR = 147,
		DUT_POUND_FORCE_FEET_PER_FOOT = 146,
		DUT_TONNE_FORCE_METERS_PER_METER = 145,
		DUT_KILOGRAM_FORCE_METERS_PER_METER = 144,
		DUT_KIP_FEET_PER_FOOT = 143,
		DUT_MEGANEWTON_METERS_PER_METER = 142,
		DUT_KILONEWTON_METERS_PER_METER = 141,
		DUT_DECANEWTON_METERS_PER_METER = 140,
		DUT_NEWTON_METERS_PER_METER = 139,
		DUT_INV_CELSIUS = 138,
		DUT_INV_FAHRENHEIT = 137,
		DUT_KIPS_PER_CUBIC_INCH = 136,
		DUT_POUNDS_FORCE_PER_CUBIC_FOOT = 135,
		DUT_KILONEWTONS_PER_CUBIC_METER = 134,
		DUT_KIPS_PER_SQUARE_INCH = 133,
		DUT_FEET_PER_SECOND = 132,
		DUT_CENTIPOISES = 131,
		DUT_POUNDS_MASS_PER_FOOT_SECOND = 130,
		DUT_PASCAL_SECONDS = 129,
		DUT_FEET_OF_WATER = 128,
		DUT_FEET_OF_WATER_PER_100FT = 127,
		DUT_INV_KIPS = 126,
		DUT_INV_KILONEWTONS = 125,
		DUT_CUBIC_FEET_PER_KIP = 124,
		DUT_CUBIC_METERS_PER_KILONEWTON = 123,
		DUT_SQUARE_FEET_PER_KIP = 122,
		DUT_SQUARE_METERS_PER_KILONEWTON = 121,
		DUT_FEET_PER_KIP = 120,
		DUT_METERS_PER_KILONEWTON = 119,
		DUT_POUND_FORCE_FEET = 118,
		DUT_TONNE_FORCE_METERS = 117,
		DUT_KILOGRAM_FORCE_METERS = 116,
		DUT_KIP_FEET = 115,
		DUT_MEGANEWTON_METERS = 114,
		DUT_KILONEWTON_METERS = 113,
		DUT_DECANEWTON_METERS = 112,
		DUT_NEWTON_METERS = 111,
		DUT_POUNDS_FORCE_PER_SQUARE_FOOT = 110,
		DUT_TONNES_FORCE_PER_SQUARE_METER = 109,
		DUT_KILOGRAMS_FORCE_PER_SQUARE_METER = 108,
		DUT_KIPS_PER_SQUARE_FOOT = 107,
		DUT_MEGANEWTONS_PER_SQUARE_METER = 106,
		DUT_KILONEWTONS_PER_SQUARE_METER = 105,
		DUT_DECANEWTONS_PER_SQUARE_METER = 104,
		DUT_NEWTONS_PER_SQUARE_METER = 103,
		DUT_POUNDS_FORCE_PER_FOOT = 102,
		DUT_TONNES_FORCE_PER_METER = 101,
		DUT_KILOGRAMS_FORCE_PER_METER = 100,
		DUT_KIPS_PER_FOOT = 99,
		DUT_MEGANEWTONS_PER_METER = 98,
		DUT_KILONEWTONS_PER_METER = 97,
		DUT_DECANEWTONS_PER_METER = 96,
		DUT_NEWTONS_PER_METER = 95,
		DUT_POUNDS_FORCE = 94,
		DUT_TONNES_FORCE = 93,
		DUT_KILOGRAMS_FORCE = 92,
		DUT_KIPS = 91,
		DUT_MEGANEWTONS = 90,
		DUT_KILONEWTONS = 89,
		DUT_DECANEWTONS = 88,
		DUT_NEWTONS = 87,
		DUT_HORSEPOWER = 86,
		DUT_KILOVOLT_AMPERES = 85,
		DUT_VOLT_AMPERES = 84,
		DUT_LUMENS = 83,
		DUT_CANDLEPOWER = 82,
		DUT_CANDELAS = 81,
		DUT_CANDELAS_PER_SQUARE_METER = 80,
		DUT_FOOTLAMBERTS = 79,
		DUT_FOOTCANDLES = 78,
		DUT_LUX = 77,
		DUT_CYCLES_PER_SECOND = 76,
		DUT_HERTZ = 75,
		DUT_MILLIVOLTS = 74,
		DUT_KILOVOLTS = 73,
		DUT_VOLTS = 72,
		DUT_MILLIAMPERES = 71,
		DUT_KILOAMPERES = 70,
		DUT_AMPERES = 69,
		DUT_GALLONS_US_PER_HOUR = 68,
		DUT_GALLONS_US_PER_MINUTE = 67,
		DUT_CUBIC_METERS_PER_HOUR = 66,
		DUT_CUBIC_METERS_PER_SECOND = 65,
		DUT_LITERS_PER_SECOND = 64,
		DUT_CUBIC_FEET_PER_MINUTE = 63,
		DUT_CENTIMETERS_PER_MINUTE = 62,
		DUT_METERS_PER_SECOND = 61,
		DUT_FEET_PER_MINUTE = 60,
		DUT_RANKINE = 59,
		DUT_KELVIN = 58,
		DUT_CELSIUS = 57,
		DUT_FAHRENHEIT = 56,
		DUT_BARS = 55,
		DUT_ATMOSPHERES = 54,
		DUT_MILLIMETERS_OF_MERCURY = 53,
		DUT_INCHES_OF_MERCURY = 52,
		DUT_POUNDS_FORCE_PER_SQUARE_INCH = 51,
		DUT_MEGAPASCALS = 50,
		DUT_KILOPASCALS = 49,
		DUT_PASCALS = 48,
		DUT_INCHES_OF_WATER = 47,
		DUT_WATTS_PER_SQUARE_METER = 46,
		DUT_WATTS_PER_SQUARE_FOOT = 45,
		DUT_KILOCALORIES_PER_SECOND = 44,
		DUT_CALORIES_PER_SECOND = 43,
		DUT_BRITISH_THERMAL_UNITS_PER_HOUR = 42,
		DUT_BRITISH_THERMAL_UNITS_PER_SECOND = 41,
		DUT_KILOWATTS = 40,
		DUT_WATTS = 39,
		DUT_PASCALS_PER_METER = 38,
		DUT_INCHES_OF_WATER_PER_100FT = 37,
		DUT_THERMS = 36,
		DUT_KILOWATT_HOURS = 35,
		DUT_JOULES = 34,
		DUT_KILOCALORIES = 33,
		DUT_CALORIES = 32,
		DUT_BRITISH_THERMAL_UNITS = 31,
		DUT_POUNDS_MASS_PER_CUBIC_INCH = 30,
		DUT_POUNDS_MASS_PER_CUBIC_FOOT = 29,
		DUT_KILOGRAMS_PER_CUBIC_METER = 28,
		DUT_PERCENTAGE = 19,
		DUT_FIXED = 18,
		DUT_GENERAL = 17,
		DUT_DEGREES_AND_MINUTES = 16,
		DUT_DECIMAL_DEGREES = 15,
		DUT_GALLONS_US = 27,
		DUT_LITERS = 26,
		DUT_CUBIC_MILLIMETERS = 25,
		DUT_CUBIC_CENTIMETERS = 24,
		DUT_CUBIC_METERS = 14,
		DUT_CUBIC_INCHES = 23,
		DUT_CUBIC_FEET = 13,
		DUT_CUBIC_YARDS = 10,
		DUT_HECTARES = 8,
		DUT_ACRES = 7,
		DUT_SQUARE_MILLIMETERS = 22,
		DUT_SQUARE_CENTIMETERS = 21,
		DUT_SQUARE_METERS = 12,
		DUT_SQUARE_INCHES = 20,
		DUT_SQUARE_FEET = 11,
		DUT_METERS_CENTIMETERS = 9,
		DUT_DECIMAL_INCHES = 6,
		DUT_FRACTIONAL_INCHES = 5,
		DUT_FEET_FRACTIONAL_INCHES = 4,
		DUT_DECIMAL_FEET = 3,
		DUT_MILLIMETERS = 2,
		DUT_CENTIMETERS = 1,
		DUT_METERS = 0,
	}

	[Guid("DFF94B73-1ACB-4df0-B371-BFC9F1427538")]
	public enum DocumentType
	{
		Template = 2,
		/// <summary>
		/// Project is 0, so default(DocumentType) is Project even though it is listed after
		/// Template.
		/// </summary>
		Project = 0,
		Family = 1,
	}

	[Guid("6C5CB7F2-873D-4ba5-8C8B-B6A6384B6B06")]
	public enum EaveCutterType
	{
		TwoCutSquare = 33618,
		TwoCutPlumb = 33619,
		PlumbCut = 33615,
	}

	[Guid("4DF00A81-19DC-40e6-B0BA-9A7AD71386F0")]
	public enum ElementReferenceType
	{
		REFERENCE_TYPE_MESH = 6,
		REFERENCE_TYPE_CUT_EDGE = 5,
		REFERENCE_TYPE_INSTANCE = 4,
		REFERENCE_TYPE_FOREIGN = 3,
		REFERENCE_TYPE_SURFACE = 2,
		REFERENCE_TYPE_LINEAR = 1,
		REFERENCE_TYPE_NONE = 0,
	}

	[Guid("B282C4EE-5552-4bb4-89CB-B8EFC68668C8")]
	public enum ExportUnit
	{
		Default = 0,
		Meter = 5,
		Centimeter = 4,
		Millimeter = 3,
		Foot = 2,
		Inch = 1,
	}

	[Guid("5AEBF7D2-9612-4c24-A28E-CA3B96DD58D2")]
	public enum GridNodeLocation
	{
		Exterior = 2,
		Boundary = 1,
		Interior = 0,
	}

	[Guid("44370f14-68c6-4ff2-a3ec-d72c24e754a0")]
	public enum GridSegmentDirection
	{
		NegativeV = 3,
		PositiveV = 2,
		NegativeU = 1,
		PositiveU = 0,
	}

	[Guid("548EBA65-0644-4c58-B4E2-4F39ACB869B2")]
	public enum HiddenLineViewsType
	{
		RasterProcessing = 1,
		VectorProcessing = 0,
	}

	[Guid("19C18248-D188-401d-AD0F-EAF89DD60C9F")]
	public enum HorizontalAlign
	{
		/// <summary>
		/// Each value is a single distinct bit (64, 128, 256), and the declaration order differs
		/// from the numeric order.
		/// </summary>
		Right = 256,
		Left = 64,
		Center = 128,
	}

	[Guid("F2B76C24-84BD-4c7d-8F6E-F943C66A3998")]
	public enum ImportColorMode
	{
		BlackAndWhite = 2,
		Inverted = 1,
		Preserved = 0,
	}

	[Guid("572381CD-FFE7-41c6-8A39-38ADC416372E")]
	public enum ImportExportFileFormat
	{
		Inventor = 11,
		Civil3D = 10,
		DGN = 9,
		Image = 8,
		FBX = 7,
		GBXML = 6,
		DWFX = 4,
		DWF = 2,
		DWG = 1,
	}

	[Guid("7EB27CA8-E0CF-49e9-AEF2-6B914BC6F9D0")]
	public enum ImportPlacement
	{
		Shared = 3,
		Centered = 2,
		Origin = 1,
	}

	[Guid("7BC6080E-27B7-43db-B04C-9F7C76D4AE47")]
	public enum ImportUnit
	{
		Default = 0,
		Meter = 3,
		Decimeter = 4,
		Centimeter = 5,
		Millimeter = 6,
		Foot = 1,
		Inch = 2,
	}

	public enum LanguageType
	{
		/// <summary>
		/// Unknown has the highest value (11), while default(LanguageType) is English_USA (0).
		/// </summary>
		Unknown = 11,
		Russian = 10,
		Korean = 9,
		Japanese = 8,
		Chinese_Traditional = 7,
		Chinese_Simplified = 6,
		Dutch = 5,
		Italian = 4,
		French = 3,
		Spanish = 2,
		German = 1,
		English_USA = 0,
	}

	[Guid("2ED7F07E-5BA3-4792-A9CD-02E7A5B05B7E")]
	public enum LeaderEndCondition
	{
		LEC_FREE = 1,
		LEC_ATTACHED = 0,
	}

	[Guid("B8CEDC92-BD91-47a2-9A22-491CA04DC1C4")]
	public enum LineScaling
	{
		PaperSpace = 2,
		ModelSpace = 1,
		ViewScale = 0,
	}

	[Guid("8C0C90EE-9255-42c7-B0BE-4784D9B04135")]
	public enum MarginType
	{
		UserDefined = 2,
		PrinterLimit = 1,
		NoMargin = 0,
	}

	[Guid("93C31207-9774-4f72-8808-B6C6F7BC5494")]
	public enum MaterialBehaviourType
	{
		Other = 3,
		Undefined = 2,
		Orthotropic = 1,
		Isotropic = 0,
	}

	[Guid("893955AA-61A7-4add-BDDF-4E31CB561E7E")]
	public enum PageOrientationType
	{
		Landscape = 1,
		Portrait = 0,
	}

	[Guid("DAD53C0A-42D7-4f79-B8C5-AD24890C16FB")]
	public enum PaperPlacementType
	{
		Margins = 1,
		Center = 0,
	}
}
