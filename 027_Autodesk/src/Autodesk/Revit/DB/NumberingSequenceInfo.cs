using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.DB
{
	/// <summary>
    /// Contains a numbering sequence information which can be used to show information for numbered groups of parameter or reference.
	/// </summary>
    public class NumberingSequenceInfo : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.NumberingSequenceInfoProxy m_proxy;
        internal NumberingSequenceInfo(object proxy)
        {
            // Null when handed another proxy type; IsValidObject then throws.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.NumberingSequenceInfoProxy);
        }

        /// <summary>
        /// Only the native side defines how these values must relate, such as the range
        /// firstNumber..lastNumber against count and hasGaps. Nothing is checked here. hasGaps is
        /// marshalled as a one-byte bool.
        /// </summary>
        internal NumberingSequenceInfo(string partitionName, string formattedFirstNumber, string formattedLastNumber, int firstNumber, int lastNumber, int count, [MarshalAs(UnmanagedType.U1)] bool hasGaps)
        {
            m_proxy  = Module1.bzvu(partitionName, formattedFirstNumber, formattedLastNumber, firstNumber, lastNumber, count, hasGaps);
            GC.KeepAlive(this);
        }

        internal NumberingSequenceInfo()
        {
            // Builds an empty sequence through the parameterless overload of the same factory.
            m_proxy  = Module1.bzvu();
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The proxy is managed, so it is disposed only when disposing is true; during
            // finalization it may already have been collected.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            // Keeps this wrapper reachable until the release completes.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // No null check: a wrapper whose proxy cast failed throws NullReferenceException
                // here.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.NumberingSequenceInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.NumberingSequenceInfoProxy getProxyAsNumberingSequenceInfoProxy()
        {
            return this.m_proxy;
        }
        /// <summary>
        /// disposing is marshalled as a one-byte bool; true releases the proxy, false (finalization) does
        /// not.
        /// </summary>
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Dispose(true) already suppressed finalization; a second Dispose call reaches the
            // proxy's Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NumberingSequenceInfo

    /// <summary>
    /// Encapsulates the information that specifies how a parameter should be or is numbered.
    /// </summary>
    public class NumberingParameter : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.NumberingParameterProxy m_proxy;
        
        internal NumberingParameter(object proxy)
        {
            // Null when handed another proxy type; the error shows on first use.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.NumberingParameterProxy);
        }

        /// <summary>
        /// Constructor for NumberingParameter used when provided with ElementId and NumberingParameterType
        /// </summary>
        /// <param name="parameterId">The parameter id of numbered parameter.</param>
        /// <param name="numberingParameterType">The type of parameter being numbered Type or Instance.</param>
        /// <threadsafety>Thread safe</threadsafety>
        public NumberingParameter(ElementId parameterId, NumberingParameterType numberingParameterType)
        {
            // numberingParameterType chooses between numbering a type parameter and an instance
            // parameter for parameterId.
            m_proxy  = Module1.bzvx(parameterId, numberingParameterType);
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit dispose path releases the managed proxy.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Throws when m_proxy is null instead of reporting an invalid object.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.NumberingParameterProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.NumberingParameterProxy getProxyAsNumberingParameterProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // On the finalizer path (false) the proxy is left to its own finalization.
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Dispose(true) already suppresses finalization; KeepAlive holds the wrapper until the
            // release has returned.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NumberingParameter

    /// <summary>
    /// Each instance of this class represents a single formatted numbered parameter.
    /// </summary>
    public class NumberingFormattedParameter : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.NumberingFormattedParameterProxy m_proxy;
        internal NumberingFormattedParameter(object proxy)
        {
            // A proxy of the wrong type leaves m_proxy null.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.NumberingFormattedParameterProxy);
        }

        public NumberingFormattedParameter()
        {
            m_proxy  = Module1.bzwa();
            GC.KeepAlive(this);
        }

        public NumberingFormattedParameter(NumberingFormattedParameter other)
        {
            // Builds a separate proxy from "other"; each wrapper must be disposed on its own.
            m_proxy  = Module1.bzwa(other);
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Disposes the proxy only on the explicit path, because a finalizer must not touch
            // other managed objects.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Dereferences m_proxy with no null check.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.NumberingFormattedParameterProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.NumberingFormattedParameterProxy getProxyAsNumberingFormattedParameterProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // The SuppressFinalize inside Dispose(true) makes this second call redundant but
            // harmless.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NumberingFormattedParameter

    /// <summary>
    /// Contains a settings on how a numbered parameter or reference information should be numbered. This class supports formatted numbering.
    /// </summary>
    public class NumberingFormatSettings : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.NumberingFormatSettingsProxy m_proxy;
        
        internal NumberingFormatSettings(object proxy)
        {
            // Null when the object passed in is not a NumberingFormatSettingsProxy.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.NumberingFormatSettingsProxy);
        }

        public NumberingFormatSettings()
        {
            m_proxy  = Module1.bzwd();
            GC.KeepAlive(this);
        }

        public NumberingFormatSettings(NumberingFormatSettings other)
        {
            // The copy owns its own proxy, so disposing the copy leaves "other" usable.
            m_proxy  = Module1.bzwd(other);
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal releases the proxy; the finalizer path does nothing.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Throws on a null proxy rather than returning false.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.NumberingFormatSettingsProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.NumberingFormatSettingsProxy getProxyAsNumberingFormatSettingsProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Releases the proxy once; repeated calls reach the proxy's Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NumberingFormatSettings

    /// <summary>
    /// Each instance of this structure represents a single numbered reference for element.
    /// </summary>
    public class NumberedReferenceInfo : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.NumberedReferenceInfoProxy m_proxy;
        internal NumberedReferenceInfo(object proxy)
        {
            // A proxy of the wrong type leaves m_proxy null.
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.NumberedReferenceInfoProxy);
        }

        /// <summary>
        /// This is the only public constructor, so new instances are either copies of existing ones
        /// or are built from a proxy internally.
        /// </summary>
        public NumberedReferenceInfo(NumberedReferenceInfo other)
        {
            m_proxy  = Module1.bzwg(other);
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The managed proxy is released only on the explicit Dispose path.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // No null check is made before the proxy is dereferenced.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.NumberedReferenceInfoProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.NumberedReferenceInfoProxy getProxyAsNumberedReferenceInfoProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Dispose(true) has already suppressed finalization; KeepAlive holds the wrapper until
            // the end.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class NumberedReferenceInfo

    /// <summary>
    /// Internal-only wrapper; it uses the same rules for owning and releasing its proxy as the
    /// public numbering classes.
    /// </summary>
    internal class AdvancedNumberingSchemaSettings : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.AdvancedNumberingSchemaSettingsProxy m_proxy;
        internal AdvancedNumberingSchemaSettings(object proxy)
        {
            m_proxy = (proxy as Autodesk.Revit.Proxy.DB.AdvancedNumberingSchemaSettingsProxy);
        }

        internal AdvancedNumberingSchemaSettings()
        {
            // Creates a fresh default proxy that this wrapper owns and releases on Dispose.
            m_proxy  = Module1.bzwj();
            GC.KeepAlive(this);
        }

        /// <summary>Releases unmanaged resources held by the API object.</summary>
        private void DisposeObject()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void FinalizeObject()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>Releases the underlying proxy of this API object.</summary>
        /// <param name="disposing">True if disposing, false if finalizing.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Finalization skips the proxy; only Dispose releases it.
            if (null != this.m_proxy && disposing)
            {	// dispose proxy which will dispose underlying api object
                this.m_proxy.Dispose();

            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Indicates if the underlying API object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get
            {
                // Throws when m_proxy is null.
                bool retVal = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return retVal;
            }
        }
        internal Autodesk.Revit.Proxy.DB.AdvancedNumberingSchemaSettingsProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.AdvancedNumberingSchemaSettingsProxy getProxyAsAdvancedNumberingSchemaSettingsProxy()
        {
            return this.m_proxy;
        }
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Suppressing finalization a second time has no effect; KeepAlive holds the wrapper
            // until the release returns.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    } // End of class AdvancedNumberingSchemaSettings

} // End of namespace Autodesk.Revit.DB
