/*
 * Names the product variant, with implicit values 0 to 2 and Unknown last at 3.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Enums
{
	// C# Current : PRODUCT_TYPE.
	public enum ProductType
	{
		Architecture,
		Structure,
		CYVEVIA,
		Unknown
	}
}
