using Autodesk.Revit.Geometry;
using Autodesk.Revit.LookupTables;
using Enums = Autodesk.Revit.CYVEVIA.Enums;
using Autodesk.Revit.CYVEVIA.Enums;
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.CYVEVIA
{
    using Transform = global::Autodesk.Revit.DB.Transform;
	// ===========================================================================
	// ===========================================================================
	// ===========================================================================
	// IConnector
	//
	// Interface definition for IConnector

	[Guid( "028F5164-D19E-4e53-9843-B6159D42192C" )]
	public interface IConnector
	{

		// ---------------------------------------------------------------------------
		// CoordinateSystem Accessor
		// 
		// Returns a transfrom object which defines a normal vector and origin point
		// to the connection

		Transform CoordinateSystem { get; }

		// ---------------------------------------------------------------------------
		// Origin Accessor
		// 
		// Returns the origin location point of the connector

		global::Autodesk.Revit.Geometry.XYZ Origin { get; }

		// ---------------------------------------------------------------------------
		// Domain Accessor
		// 
		// Returns the connectors duct or electrical domain

		Domain Domain { get; }

		// ---------------------------------------------------------------------------
		// Shape Accessor
		// 
		// Returns the connectors base shape

		global::Autodesk.Revit.CYVEVIA.Enums.ConnectorProfileType Shape { get; }

		// ---------------------------------------------------------------------------
		// Width Accessor
		// 
		// Returns the connectors width

		double Width { get; }

		// ---------------------------------------------------------------------------
		// Height Accessor
		// 
		// Returns the connectors height

		double Height { get; }

		// ---------------------------------------------------------------------------
		// Radius Accessor
		// 
		// Returns the connectors radius

		double Radius { get; }

	} // public interface IConnector
} // namespace Autodesk.Revit.CYVEVIA
