/*
 * Forwards a native document printing event to the host document's managed handler, converting the
 * proxy arguments and sender before the call.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentPrintingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentPrintingEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentPrintingEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentPrintingEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentPrintingEventHandler(
    object sender,
    DocumentPrintingEventArgsProxy args)
  {
    // If the current handler is null or a different delegate type, the match fails and nothing
    // runs.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentPrintingEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentPrintingEventArgs e = (Autodesk.Revit.DB.Events.DocumentPrintingEventArgs) null;
      APIFactory.bsvx(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvx does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
