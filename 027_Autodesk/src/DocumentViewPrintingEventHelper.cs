/*
 * Forwards a native view printing event to the host document's managed handler after converting
 * arguments and sender.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using System;
using Document = global::Autodesk.Revit.Document;

internal class DocumentViewPrintingEventHelper
{
  private Document m_eventHost;

  internal DocumentViewPrintingEventHelper(Document eventHost)
  {
    this.m_eventHost = eventHost;
  }

  internal void ViewPrintingEventHandler(
    object sender,
    Autodesk.Revit.Proxy.DB.Events.ViewPrintingEventArgsProxy args)
  {
    // If the current handler is null or a different delegate type, nothing is invoked.
    if (this.m_eventHost.m_proxy.getCurrentPublicEventHandler() is EventHandler<Autodesk.Revit.DB.Events.ViewPrintingEventArgs> eventHandler)
    {
      Autodesk.Revit.DB.Events.ViewPrintingEventArgs e = (Autodesk.Revit.DB.Events.ViewPrintingEventArgs) null;
      APIFactory.bsvz(args, ref e);
      object managedSender = (object) null;
      // bsoe fills managedSender by ref, as bsvz does for e.
      APIFactory.bsoe(sender, ref managedSender);
      eventHandler(managedSender, e);
    }
    GC.KeepAlive((object) this);
  }
}
