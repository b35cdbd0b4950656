/*
 * Reports an event's outcome: 0 succeeded, -1 failed, 1 cancelled, so only failure is negative.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Events;

#region Events/Events : Global enums related to events

namespace Autodesk.Revit.Events
{
	// C# Current : APPLA_EVENT_TYPE.

	[Guid( "F707E879-B0F9-4f5b-820F-3499BC05ABD9" )]
	public enum EventStatus
	{
		Succeeded	= 0,
		Failed		= -1,
		Cancelled	= 1,
	}
}
#endregion
