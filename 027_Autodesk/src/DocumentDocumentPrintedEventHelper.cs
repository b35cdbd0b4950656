/*
 * Passes a native document printed event on to the managed handler held by the host document,
 * after converting its proxy arguments and sender.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentPrintedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentPrintedEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentPrintedEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentPrintedEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentPrintedEventHandler(
    object sender,
    DocumentPrintedEventArgsProxy args)
  {
    // A null handler or one of another delegate type fails the match, so nothing is invoked.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentPrintedEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentPrintedEventArgs e = (Autodesk.Revit.DB.Events.DocumentPrintedEventArgs) null;
      APIFactory.bsvy(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvy does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
