/*
 * Passes a native document saved event to the host document's managed handler, after converting
 * the proxy arguments and sender.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentSavedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavedEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentSavedEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentSavedEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentSavedEventHandler(
    object sender,
    DocumentSavedEventArgsProxy args)
  {
    // A null handler or one of another delegate type fails the match, so nothing is invoked.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentSavedEventArgs e = (Autodesk.Revit.DB.Events.DocumentSavedEventArgs) null;
      APIFactory.bsvu(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvu does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
