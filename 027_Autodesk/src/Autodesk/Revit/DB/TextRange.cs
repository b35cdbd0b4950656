/*
 * Public wrapper owning a TextRangeProxy, made by one of three Module1.cdbr overloads: from a
 * start and length, with no arguments, or from another TextRange. Dispose(bool) goes through
 * DisposeManaged or DisposeUnmanaged, and only the managed route disposes the proxy.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using TextRangeProxy = global::Autodesk.Revit.Proxy.DB.TextRangeProxy;

public class TextRange : IDisposable
{
    internal TextRangeProxy m_proxy;

    internal TextRange(object proxy)
    {
        m_proxy = proxy as TextRangeProxy;
    }

    /// <summary>
    /// start and length go to Module1.cdbr unchanged; negative or overflowing values are not
    /// checked here.
    /// </summary>
    public TextRange(int start, int length)
    {
        m_proxy = Module1.cdbr(start, length);
        GC.KeepAlive(this);
    }

    public TextRange()
    {
        m_proxy = Module1.cdbr();
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The other range is passed whole; its proxy is neither read nor disposed by this constructor.
    /// </summary>
    public TextRange(TextRange other)
    {
        m_proxy = Module1.cdbr(other);
        GC.KeepAlive(this);
    }

    private void DisposeManaged()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    private void DisposeUnmanaged()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            TextRangeProxy textRangeProxy = m_proxy;
            if (textRangeProxy != null)
            {
                ((IDisposable)textRangeProxy).Dispose();
            }
        }
        GC.KeepAlive(this);
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool isValidObject = m_proxy.IsValidObject;
            GC.KeepAlive(this);
            return isValidObject;
        }
    }

    internal TextRangeProxy getProxy()
    {
        return m_proxy;
    }

    internal TextRangeProxy getProxyAsTextRangeProxy()
    {
        return m_proxy;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // For Dispose(), this calls ReleaseUnmanagedResources(true), which disposes a non-null
            // proxy, then suppresses finalization; Dispose() then suppresses it again and keeps
            // this object alive.
            DisposeManaged();
            return;
        }

        // The false path reaches ReleaseUnmanagedResources(false), which disposes nothing.
        DisposeUnmanaged();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
