/*
 * Chooses how tags are added: by category, by several categories, or by material.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Enums
{
	// C# Current : TAG_MODE.

	[Guid( "841D615A-E5C7-4d78-83A9-EC4102C76EEA" )]
	public enum TagMode
	{
		TM_ADDBY_CATEGORY,
		TM_ADDBY_MULTICATEGORY,
		TM_ADDBY_MATERIAL,
	}
}
