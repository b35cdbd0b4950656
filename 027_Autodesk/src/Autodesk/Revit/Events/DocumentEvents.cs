/*
 * Declares delegate types for document save, saved, saved-as, new, open and close notifications,
 * plus an IDispatch COM interface with three parameterless callbacks. DocumentSaveEventHandler
 * takes no argument, while each other delegate receives the Document concerned.
 */
using Autodesk.Revit.Events;
using Autodesk.Revit.Interfaces;

using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Events
{
    using Document = global::Autodesk.Revit.DB.Document;
	#region Events/DocumentEvents : local delegates for document events

	public delegate void DocumentSaveEventHandler();
	public delegate void DocumentSavedEventHandler( Document document );
	public delegate void DocumentSavedAsEventHandler( Document document );

	public delegate void DocumentNewedEventHandler( Document document );
	public delegate void DocumentOpenedEventHandler( Document document );
	public delegate void DocumentClosedEventHandler( Document document );

	#endregion

	#region IDocumentEvents : Document Event Handlers based on the OLE COM "Guid" approach

	/// <summary>
	/// Unlike the delegates above, OnSave, OnSaveAs and OnClose carry no Document, so the callback
	/// itself does not say which document it concerns.
	/// </summary>
	[Guid( "07082A69-607B-41d2-9559-AF1674DA4AB9" )]
	[InterfaceType( ComInterfaceType.InterfaceIsIDispatch )]
	public interface DocumentEvents
	{
		void OnSave();
		void OnSaveAs();
		void OnClose();
	}
	#endregion
}
