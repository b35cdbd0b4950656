// Stands in for the CAD host's external events (Autodesk.Revit.UI): an add-in raises an event from
// outside the API context, and the host calls its handler when it is idle.

namespace Autodesk.Revit.UI
{
    using System;
    using System.Collections.Generic;

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);

        string GetName();
    }

    public enum ExternalEventRequest
    {
        Accepted = 0,
        Pending = 1,
        Denied = 2,
        TimedOut = 3,
    }

    public partial class ExternalEvent : IDisposable
    {
        /// <summary>Events raised and not yet run by the host, in the order they were raised.</summary>
        internal static readonly List<ExternalEvent> Raised = new List<ExternalEvent>();

        private IExternalEventHandler m_handler;
        private bool m_disposed;

        private ExternalEvent(IExternalEventHandler handler)
        {
            m_handler = handler;
        }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIExternalEvent.cpp", 0, "Autodesk::Revit::UI::ExternalEvent::Create"), "handler");
            return new ExternalEvent(handler);
        }

        internal IExternalEventHandler Handler
        {
            get { return m_handler; }
        }

        public ExternalEventRequest Raise()
        {
            if (m_disposed)
                return ExternalEventRequest.Denied;
            lock (Raised)
            {
                if (Raised.Contains(this))
                    return ExternalEventRequest.Pending;
                Raised.Add(this);
            }
            return ExternalEventRequest.Accepted;
        }

        public void Dispose()
        {
            m_disposed = true;
            lock (Raised) Raised.Remove(this);
        }
    }
}
