// Stands in for the CAD host's external events (Autodesk.Revit.UI): an add-in raises an event from
// outside the API context for the host to run its handler when idle. The host here runs none, so a
// raised event stays pending.

namespace Autodesk.Revit.UI
{
    using System;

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
        private bool m_raised;
        private bool m_disposed;

        private ExternalEvent()
        {
        }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIExternalEvent.cpp", 0, "Autodesk::Revit::UI::ExternalEvent::Create"), "handler");
            return new ExternalEvent();
        }

        public ExternalEventRequest Raise()
        {
            if (m_disposed)
                return ExternalEventRequest.Denied;
            if (m_raised)
                return ExternalEventRequest.Pending;
            m_raised = true;
            return ExternalEventRequest.Accepted;
        }

        public void Dispose()
        {
            m_disposed = true;
        }
    }
}
