/*
 * Forwards a native document saving-as event to the managed handler held by the host document,
 * converting the proxy arguments and sender before the call.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentSavingAsEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavingAsEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentSavingAsEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentSavingAsEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentSavingAsEventHandler(
    object sender,
    DocumentSavingAsEventArgsProxy args)
  {
    // If the current handler is null or a different delegate type, the match fails and nothing
    // runs.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs e = (Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs) null;
      APIFactory.bsvv(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvv does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
