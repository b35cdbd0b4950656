using System;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.DB
{
    using TextNoteOptionsProxy = global::Autodesk.Revit.Proxy.DB.TextNoteOptionsProxy;
    /// <summary>
    /// Represents options used to create text note element.
    /// </summary>
    public class TextNoteOptions : IDisposable
    {
        internal TextNoteOptionsProxy m_proxy;

	    internal TextNoteOptions(object proxy)
	    {
    		// A proxy of any other type leaves m_proxy null, so IsValidObject then throws.
    		m_proxy = proxy as TextNoteOptionsProxy;
		}

        /// <summary>
        /// Constructs options using specific text note type.
        /// </summary>
        /// <param name="typeId">The type of text.</param>
		public TextNoteOptions(ElementId typeId)
		{
			m_proxy = API.Create.TextNoteOptions(typeId);
			// Keeps this instance reachable until the proxy is stored.
			GC.KeepAlive(this);
		}

        /// <summary>
        /// Constructs options using default type.
        /// Will rely on default type setting.
        /// </summary>
		public TextNoteOptions()
		{
			m_proxy = API.Create.TextNoteOptions();
			GC.KeepAlive(this);
		}

	    /// <summary>
	    /// Releases unmanaged and - optionally - managed resources
	    /// </summary>
	    protected virtual void ReleaseUnmanagedResources(bool disposing) {
			// Only the disposing path releases the proxy; with false nothing is freed here.
			if (disposing)
			{
            // Read once into a local so the null check and Dispose act on the same reference.
            TextNoteOptionsProxy thisProxy = m_proxy;
            if (thisProxy != null)
                thisProxy.Dispose();
			}
		    GC.KeepAlive(this);
	    }

        /// <summary>
        /// Returns whether the TextNoteOptions object is valid.
        /// </summary>
        public bool IsValidObject
        {
            get 
            { 
                // Read into a local so KeepAlive can run before the value is returned.
                bool ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
				return ret;
            }
        }

        internal TextNoteOptionsProxy getProxy()
        {
            return m_proxy;
        }
        internal TextNoteOptionsProxy getProxyAsTextNoteOptionsProxy()
        { return m_proxy; }
        /// <summary>
        /// Disposes resources
        /// </summary>
    	protected virtual void Dispose(bool disposing) {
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
    	
    	/// <summary>
    	/// Disposes resources
    	/// </summary>
    	public void Dispose()
    	{
    		Dispose(true);
    		System.GC.SuppressFinalize(this);
    		System.GC.KeepAlive(this);
    	}
    }
}
