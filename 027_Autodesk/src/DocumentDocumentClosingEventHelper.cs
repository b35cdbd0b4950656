/*
 * Relays a native document closing event to the managed handler held by the host document,
 * converting the proxy arguments and sender first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.Events;
using QUC;
using System;
using DocumentClosingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentClosingEventArgsProxy;
using Document = global::Autodesk.Revit.Document;

internal class DocumentDocumentClosingEventHelper
{
  private Document m_eventHost;

  internal DocumentDocumentClosingEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void DocumentClosingEventHandler(
    object sender,
    DocumentClosingEventArgsProxy args)
  {
    // A handler of any other type, or null, fails the pattern match and the event is dropped.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.DocumentClosingEventArgs e = (Autodesk.Revit.DB.Events.DocumentClosingEventArgs) null;
      APIFactory.bswb(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bswb does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
