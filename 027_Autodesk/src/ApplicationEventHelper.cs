/*
 * Forwards events raised with proxy-side argument types to subscribers registered for the matching
 * public Revit argument types. Each helper class holds one Application. When its handler method is
 * called, it reads the current public handler from that Application's m_proxy and casts it to
 * EventHandler of the public argument type. It stops if the cast gives null; otherwise it converts
 * the proxy arguments and then the sender through ProxyConverter.Convert and invokes the handler
 * synchronously. The classes share no state beyond the Application each was built with, and every
 * handler ends with GC.KeepAlive(this).
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Proxy.DB.Events;
using ApplicationInitializedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ApplicationInitializedEventArgsProxy;
using DocumentCreatingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentCreatingEventArgsProxy;
using DocumentCreatedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentCreatedEventArgsProxy;
using FileImportingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.FileImportingEventArgsProxy;
using FileImportedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.FileImportedEventArgsProxy;
using FileExportingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.FileExportingEventArgsProxy;
using FileExportedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.FileExportedEventArgsProxy;
using ViewExportingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy;
using ViewExportedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy;
using ViewsExportingByContextEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy;
using ViewsExportedByContextEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy;
using DocumentOpeningEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentOpeningEventArgsProxy;
using DocumentOpenedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentOpenedEventArgsProxy;
using DocumentSynchronizingWithCentralEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSynchronizingWithCentralEventArgsProxy;
using ExtendedApiToConfigureEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ExtendedApiToConfigureEventArgsProxy;
using DocumentChangedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentChangedEventArgsProxy;
using LoadLinkExceptionEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.LoadLinkExceptionEventArgsProxy;
using FailuresProcessingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.FailuresProcessingEventArgsProxy;
using DocumentSavingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavingEventArgsProxy;
using DocumentSavedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavedEventArgsProxy;
using DocumentSavingAsEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavingAsEventArgsProxy;
using DocumentSavedAsEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentSavedAsEventArgsProxy;
using DocumentPrintingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentPrintingEventArgsProxy;
using DocumentPrintedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentPrintedEventArgsProxy;
using ViewPrintingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewPrintingEventArgsProxy;
using ViewPrintedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.ViewPrintedEventArgsProxy;
using DocumentClosingEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentClosingEventArgsProxy;
using DocumentClosedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.Events.DocumentClosedEventArgsProxy;

 /// <summary>
 /// Forwards the ApplicationInitialized event. Its handler accepts the proxy-side argument type and
 /// calls subscribers that expect Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs.
 /// </summary>
 internal class ApplicationApplicationInitializedEventHelper
{
    /// <summary>
    /// The Application whose m_proxy is asked for the current public handler on every call. Only
    /// the constructor assigns it in this code, so the helper stays tied to one Application for its
    /// whole life.
    /// </summary>
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    /// <summary>
    /// Stores the host without checking it. A null host is not detected here; it fails with a
    /// NullReferenceException only when the handler first reads m_eventHost.m_proxy.
    /// </summary>
    internal ApplicationApplicationInitializedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    /// <summary>
    /// Returns nothing; its whole effect is the call to the public handler. That call is made only
    /// when a handler of the matching delegate type is current, and only after the arguments and
    /// the sender have both been converted.
    /// </summary>
    internal void ApplicationInitializedEventHandler(object sender, ApplicationInitializedEventArgsProxy args)
    {
        // The handler is fetched on every event rather than cached, so a handler changed between
        // two events is picked up at the next one. Using as instead of a direct cast means an
        // object of another type yields null rather than throwing InvalidCastException.
        System.EventHandler<Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs>;
        // Copying the delegate into a local first means the null test and the call below use the
        // same reference, even if the stored handler changes meanwhile. On the null path no
        // conversion work is done at all.
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs _Arg = null;
            // The out parameter replaces the null assigned just above. Subscribers receive
            // whatever object this conversion produces, not the proxy argument itself.
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            // The sender is converted too, so subscribers see the sender as ProxyConverter returns
            // it rather than the raw object the proxy side passed in.
            ProxyConverter.Convert(sender, out _sender);

            // A multicast delegate calls its subscribers in order on this thread. If one throws,
            // later subscribers are skipped and the exception leaves this method before KeepAlive
            // is reached.
            _EventHandler(_sender, _Arg);
        }
        // Keeps this helper reachable by the garbage collector up to this point, including across
        // the subscriber call. After the field read, nothing else in the method uses this.
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ExtendedApiToConfigure. It keeps no link to the ApplicationInitialized helper above,
 /// even when both are built with the same Application.
 /// </summary>
 internal class ApplicationExtendedApiToConfigureEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationExtendedApiToConfigureEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ExtendedApiToConfigureEventHandler(object sender, ExtendedApiToConfigureEventArgsProxy args)
    {
        // Worked case: a handler stored for ApplicationInitializedEventArgs is not an
        // EventHandler<ExtendedApiToConfigureEventArgs>, so this cast gives null. In that case no
        // conversion happens and no subscriber runs.
        System.EventHandler<Autodesk.Revit.DB.Events.ExtendedApiToConfigureEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ExtendedApiToConfigureEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ExtendedApiToConfigureEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentChanged. _Arg and _sender are locals, so the helper keeps none of the
 /// converted objects after returning.
 /// </summary>
 internal class ApplicationDocumentChangedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentChangedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    /// <summary>
    /// The parameter types fix the delegate shape this method can be attached to: (object,
    /// DocumentChangedEventArgsProxy).
    /// </summary>
    internal void DocumentChangedEventHandler(object sender, DocumentChangedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentChangedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            // The call is synchronous, so whoever invoked this method waits until every
            // DocumentChanged subscriber has returned.
            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards LoadLinkException.
 /// </summary>
 internal class ApplicationLoadLinkExceptionEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationLoadLinkExceptionEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void LoadLinkExceptionEventHandler(object sender, LoadLinkExceptionEventArgsProxy args)
    {
        // A null here covers two cases: nothing is stored as the current handler, or what is
        // stored has another delegate type. The method cannot tell these apart and does nothing in
        // either case.
        System.EventHandler<Autodesk.Revit.DB.Events.LoadLinkExceptionEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.LoadLinkExceptionEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.LoadLinkExceptionEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        // KeepAlive also runs on the path where no handler was found, so the helper stays
        // reachable to this point whether or not anything was invoked.
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards FailuresProcessing. Like every helper here, it catches no exceptions from conversion
 /// or from subscribers, so any exception reaches the caller of the handler.
 /// </summary>
 internal class ApplicationFailuresProcessingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationFailuresProcessingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void FailuresProcessingEventHandler(object sender, FailuresProcessingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.FailuresProcessingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.FailuresProcessingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.FailuresProcessingEventArgs _Arg = null;
            // The argument is converted before the sender. If this conversion throws, the sender
            // conversion below is never attempted and no subscriber is called.
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentSaving. Nothing in these helpers ties an -ing event to its -ed counterpart,
 /// such as DocumentSaved below; each call is handled on its own.
 /// </summary>
 internal class ApplicationDocumentSavingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentSavingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentSavingEventHandler(object sender, DocumentSavingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentSavingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            // The call passes the converted _Arg and returns nothing. Anything a subscriber sets
            // is set on that converted object, and no result flows back out through this method.
            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentSaved through the same four steps: look up the handler, test for null, convert
 /// the argument then the sender, and invoke.
 /// </summary>
 internal class ApplicationDocumentSavedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentSavedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentSavedEventHandler(object sender, DocumentSavedEventArgsProxy args)
    {
        // This read of m_eventHost.m_proxy is the field's only use. The host's m_proxy must
        // therefore be set before the first DocumentSaved event reaches this helper.
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentSavedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentSavingAs.
 /// </summary>
 internal class ApplicationDocumentSavingAsEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentSavingAsEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    /// <summary>
    /// The method is internal, so only code in this assembly can attach it to a proxy event or call
    /// it directly.
    /// </summary>
    internal void DocumentSavingAsEventHandler(object sender, DocumentSavingAsEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentSavedAs.
 /// </summary>
 internal class ApplicationDocumentSavedAsEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentSavedAsEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentSavedAsEventHandler(object sender, DocumentSavedAsEventArgsProxy args)
    {
        // Two helpers built with the same Application read the same m_proxy. Which handler each
        // one receives is decided entirely by getCurrentPublicEventHandler at the moment of the
        // call.
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentPrinting.
 /// </summary>
 internal class ApplicationDocumentPrintingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentPrintingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentPrintingEventHandler(object sender, DocumentPrintingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentPrintingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentPrintingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentPrintingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            // When several subscribers are combined in the delegate, each receives the same
            // converted _Arg and _sender instances. Conversion happens once, before the single
            // delegate call.
            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentPrinted.
 /// </summary>
 internal class ApplicationDocumentPrintedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentPrintedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentPrintedEventHandler(object sender, DocumentPrintedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentPrintedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentPrintedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentPrintedEventArgs _Arg = null;
            // args goes to ProxyConverter.Convert without a null check, so this method adds no
            // rule of its own for a null proxy argument.
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewPrinting.
 /// </summary>
 internal class ApplicationViewPrintingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewPrintingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewPrintingEventHandler(object sender, ViewPrintingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.ViewPrintingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewPrintingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewPrintingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            // _sender is declared as object, so the converted sender is passed on untyped.
            // Subscribers must cast it themselves to use it.
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewPrinted.
 /// </summary>
 internal class ApplicationViewPrintedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewPrintedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewPrintedEventHandler(object sender, ViewPrintedEventArgsProxy args)
    {
        // The lookup happens only when this method runs. Attaching or detaching public subscribers
        // between ViewPrinted events therefore needs no action on the helper.
        System.EventHandler<Autodesk.Revit.DB.Events.ViewPrintedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewPrintedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewPrintedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentClosing.
 /// </summary>
 internal class ApplicationDocumentClosingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentClosingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentClosingEventHandler(object sender, DocumentClosingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentClosingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            // The converted argument is created for this call only. A subscriber that keeps a
            // reference to it holds the converted object, not the DocumentClosingEventArgsProxy.
            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentClosed.
 /// </summary>
 internal class ApplicationDocumentClosedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentClosedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentClosedEventHandler(object sender, DocumentClosedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentClosedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentCreating. Constructing the helper subscribes nothing by itself, because the
 /// constructor only stores the host; the handler runs only when other code attaches or calls it.
 /// </summary>
 internal class ApplicationDocumentCreatingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentCreatingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentCreatingEventHandler(object sender, DocumentCreatingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentCreatingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentCreatingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentCreatingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentCreated. The helper holds the Application strongly through m_eventHost, so as
 /// long as the helper is reachable, the Application is too.
 /// </summary>
 internal class ApplicationDocumentCreatedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentCreatedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentCreatedEventHandler(object sender, DocumentCreatedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentCreatedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards FileImporting. Its FileImportingEventArgsProxy parameter is used only as input to the
 /// conversion.
 /// </summary>
 internal class ApplicationFileImportingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationFileImportingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void FileImportingEventHandler(object sender, FileImportingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.FileImportingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.FileImportingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.FileImportingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards FileImported.
 /// </summary>
 internal class ApplicationFileImportedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationFileImportedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    /// <summary>
    /// Calling this method directly, outside any event, behaves the same as a raised event: it
    /// still looks up the current handler and forwards to it.
    /// </summary>
    internal void FileImportedEventHandler(object sender, FileImportedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.FileImportedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.FileImportedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.FileImportedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards FileExporting.
 /// </summary>
 internal class ApplicationFileExportingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationFileExportingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void FileExportingEventHandler(object sender, FileExportingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.FileExportingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.FileExportingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.FileExportingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards FileExported. When no matching handler is current, the only work done is the m_proxy
 /// read, the handler lookup and the KeepAlive call.
 /// </summary>
 internal class ApplicationFileExportedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationFileExportedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void FileExportedEventHandler(object sender, FileExportedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.FileExportedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.FileExportedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.FileExportedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewExporting.
 /// </summary>
 internal class ApplicationViewExportingEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewExportingEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewExportingEventHandler(object sender, ViewExportingEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.ViewExportingEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewExportingEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewExportingEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewExported.
 /// </summary>
 internal class ApplicationViewExportedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewExportedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewExportedEventHandler(object sender, ViewExportedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.ViewExportedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewExportedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewExportedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewsExportingByContext.
 /// </summary>
 internal class ApplicationViewsExportingByContextEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewsExportingByContextEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewsExportingByContextEventHandler(object sender, ViewsExportingByContextEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.ViewsExportingByContextEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewsExportingByContextEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewsExportingByContextEventArgs _Arg = null;
            // The declared type of _Arg selects, at compile time, which ProxyConverter.Convert
            // overload is bound. It must match the type in the cast above, or the delegate call
            // below would not compile.
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards ViewsExportedByContext.
 /// </summary>
 internal class ApplicationViewsExportedByContextEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationViewsExportedByContextEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void ViewsExportedByContextEventHandler(object sender, ViewsExportedByContextEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.ViewsExportedByContextEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.ViewsExportedByContextEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.ViewsExportedByContextEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentOpening.
 /// </summary>
 internal class ApplicationDocumentOpeningEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentOpeningEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentOpeningEventHandler(object sender, DocumentOpeningEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentOpeningEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentOpeningEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentOpeningEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentOpened.
 /// </summary>
 internal class ApplicationDocumentOpenedEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentOpenedEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentOpenedEventHandler(object sender, DocumentOpenedEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentOpenedEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}

 /// <summary>
 /// Forwards DocumentSynchronizingWithCentral. A helper for another event follows this shape: a
 /// proxy alias at the top, and the public argument type in the cast, the _Arg declaration and the
 /// delegate type.
 /// </summary>
 internal class ApplicationDocumentSynchronizingWithCentralEventHelper
{
    private Autodesk.Revit.ApplicationServices.Application m_eventHost;

    internal ApplicationDocumentSynchronizingWithCentralEventHelper(Autodesk.Revit.ApplicationServices.Application eventHost)
    {
        m_eventHost = eventHost;
    }

    internal void DocumentSynchronizingWithCentralEventHandler(object sender, DocumentSynchronizingWithCentralEventArgsProxy args)
    {
        System.EventHandler<Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs> _EventHandler = m_eventHost.m_proxy.getCurrentPublicEventHandler() as System.EventHandler<Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs>;
        if (_EventHandler != null)
        {

            Autodesk.Revit.DB.Events.DocumentSynchronizingWithCentralEventArgs _Arg = null;
            ProxyConverter.Convert(args, out _Arg);

            object _sender = null;
            ProxyConverter.Convert(sender, out _sender);

            _EventHandler(_sender, _Arg);
        }
        System.GC.KeepAlive(this);
    }
}
