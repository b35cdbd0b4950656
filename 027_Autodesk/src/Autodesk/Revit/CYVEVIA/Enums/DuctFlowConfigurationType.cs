/*
 * Lists how duct flow is configured, with implicit values 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA.Enums
{
	// C# Current : Unknown.

	[Guid( "7F3BD1E1-AF06-4970-9D72-FC96EEF555C6" )]
	public enum DuctFlowConfigurationType
	{
		Calculated,
		Preset,
		System
	}
}
