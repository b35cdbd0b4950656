/*
 * Converts between SpatialElementType values and their resource strings in both directions.
 * GetTypeByString reverses GetString, so both switches must change together when a member is
 * added. An unknown value or string throws ArgumentOutOfRangeException with the same resource
 * message.
 */
using System;
using Galmeria.RBim.ProjectSettings.Resources;

namespace Galmeria.RBim.ProjectSettings.ExtractModelSetting
{
	public static class SpatialElementTypeUtils
	{
		public static string GetString(this SpatialElementType spatialElementType)
		{
			switch (spatialElementType)
			{
				case SpatialElementType.Room:
					return Strings.Помещения;
				case SpatialElementType.Space:
					return Strings.Пространства;
				default:
					throw new ArgumentOutOfRangeException(nameof(SpatialElementType), spatialElementType, Strings.НеизвестныйТипПространственногоЭлемента);
			}
		}

		public static SpatialElementType GetTypeByString(string spatialElement)
		{
			Guard.ThrowIf.Argument.IsNull(spatialElement, nameof(spatialElement));

			// string.Equals here is ordinal and case-sensitive, so the text must match the
			// resource string exactly. Different casing or extra spaces fall through to the
			// exception.
			if (spatialElement.Equals(Strings.Помещения))
			{
				return SpatialElementType.Room;
			}

			if (spatialElement.Equals(Strings.Пространства))
			{
				return SpatialElementType.Space;
			}

			throw new ArgumentOutOfRangeException(nameof(spatialElement), spatialElement, Strings.НеизвестныйТипПространственногоЭлемента);
		}
	}
}
