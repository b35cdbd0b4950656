/*
 * Relays a native document saved-as event to the managed handler held by the host document,
 * converting the proxy arguments and sender first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentSavedAsEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavedAsEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentSavedAsEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentSavedAsEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentSavedAsEventHandler(
    object sender,
    DocumentSavedAsEventArgsProxy args)
  {
    // A handler of any other type, or null, fails the pattern match and the event is dropped.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs e = (Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs) null;
      APIFactory.bsvw(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvw does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
