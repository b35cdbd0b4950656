/*
 * Relays a native document saving event to the host document's managed handler, converting the
 * proxy arguments and sender first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentSavingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavingEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentSavingEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentSavingEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentSavingEventHandler(
    object sender,
    DocumentSavingEventArgsProxy args)
  {
    // A handler of any other type, or null, fails the pattern match and the event is dropped.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentSavingEventArgs e = (Autodesk.Revit.DB.Events.DocumentSavingEventArgs) null;
      APIFactory.bsvt(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvt does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
