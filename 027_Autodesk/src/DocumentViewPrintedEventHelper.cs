/*
 * Relays a native view printed event to the host document's managed handler, converting arguments
 * and sender first.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using System;
using Document = global::Autodesk.Revit.Document;

internal class DocumentViewPrintedEventHelper
{
  private Document m_eventHost;

  internal DocumentViewPrintedEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void ViewPrintedEventHandler(
    object sender,
    Autodesk.Revit.Proxy.DB.Events.ViewPrintedEventArgsProxy args)
  {
    // A null handler or one of another delegate type fails the match, so nothing is invoked.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.ViewPrintedEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.ViewPrintedEventArgs e = (Autodesk.Revit.DB.Events.ViewPrintedEventArgs) null;
      APIFactory.bswa(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bswa does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
