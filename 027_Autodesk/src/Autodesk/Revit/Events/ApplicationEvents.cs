/*
 * Declares delegate types for save-as, close and dialog-box events, plus a COM interface whose six
 * callbacks report dialog boxes and document new, open, save, save-as and close. The save-as and
 * close delegates take no arguments, while the matching interface callbacks receive the Document
 * involved.
 */
using Autodesk.Revit.Events;
using Autodesk.Revit.Interfaces;


using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Collections;

namespace Autodesk.Revit.Events
{
    using Document = global::Autodesk.Revit.DB.Document;
	#region Events/ApplicationEvents : local delegates for applications events

	public delegate void DocumentSaveAsEventHandler();
	public delegate void DocumentCloseEventHandler();
	public delegate void DialogBoxEventHandler(DialogBoxData dialogBoxData);

	#endregion

	#region IApplicationEvents : Application Event Handlers based on the OLE COM "Guid" approach

	/// <summary>
	/// InterfaceIsIDispatch exposes these callbacks to late-bound COM clients through IDispatch
	/// rather than a vtable.
	/// </summary>
	[Guid("4DD847AE-D94C-4f5a-B4FC-CDCEF896DC4A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ApplicationEvents
	{
		void OnDialogBox( DialogBoxData dialogBoxData );
		void OnDocumentNewed( Document document );
		void OnDocumentOpened( Document document );
		void OnDocumentSaved( Document document );
		void OnDocumentSavedAs( Document document );
		void OnDocumentClosed( Document document );
	}
	#endregion
}
