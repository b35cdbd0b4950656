/*
 * Converts DashType values to fixed description strings and back, with the public constants as the
 * shared vocabulary in both directions.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static class DashTypeTools
	{
		public const string DescriptionNone = "None";
		public const string DescriptionSolid = "Solid";
		public const string DescriptionDash = "Dash";
		public const string DescriptionDot = "Dot";
		public const string DescriptionDashDot = "DashDot";
		public const string DescriptionDashDotDot = "DashDotDot";
		public const string DescriptionCenterline = "Centerline";
		public const string DescriptionCustom = "Custom";

		public static string ToDescription(this DashType dashType)
		{
			switch (dashType)
			{
				// Covers DashType.None and any value that has no case of its own.
				default:
				{
					return DescriptionNone;
				}
				case DashType.Solid:
				{
					return DescriptionSolid;
				}
				case DashType.Dash:
				{
					return DescriptionDash;
				}
				case DashType.Dot:
				{
					return DescriptionDot;
				}
				case DashType.DashDot:
				{
					return DescriptionDashDot;
				}
				case DashType.DashDotDot:
				{
					return DescriptionDashDotDot;
				}
				case DashType.Centerline:
				{
					return DescriptionCenterline;
				}
				case DashType.Custom:
				{
					return DescriptionCustom;
				}
			}
		}

		/// <summary>
		/// Null and any unmatched text give DashType.None instead of an error; the string switch
		/// matches exactly and is case-sensitive, so "dash" also gives None.
		/// </summary>
		public static DashType FromDescription(string description)
		{
			if (description == null)
			{
				return DashType.None;
			}
			return description switch
			{
				DescriptionSolid => DashType.Solid, 
				DescriptionDash => DashType.Dash, 
				DescriptionDot => DashType.Dot, 
				DescriptionDashDot => DashType.DashDot, 
				DescriptionDashDotDot => DashType.DashDotDot, 
				DescriptionCenterline => DashType.Centerline, 
				DescriptionCustom => DashType.Custom, 
				_ => DashType.None, 
			};
		}
	}
}
