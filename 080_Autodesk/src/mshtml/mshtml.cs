/*
 * Minimal COM interop declarations for handling an HTML document click and reading the clicked
 * element's id, tied to the MSHTML types by Guid and TypeIdentifier.
 */
using System;
using System.Runtime.InteropServices;

namespace mshtml
{
    [Guid("3050f32d-98b5-11cf-bb82-00aa00bdce0b"), ComImport, TypeIdentifier]
    public interface IHTMLEventObj
    {
        IHTMLElement srcElement { [DispId(1001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("3050f1ff-98b5-11cf-bb82-00aa00bdce0b"), TypeIdentifier]
    public interface IHTMLElement
    {
        /// <summary>
        /// Reserves the vtable slots of members not declared here so id binds to the correct slot.
        /// </summary>
        void _VtblGap1_5();
        string id { [DispId(-2147417110)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [DispId(-2147417110)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [TypeIdentifier("3050f1c5-98b5-11cf-bb82-00aa00bdce0b", "mshtml.HTMLDocumentEvents2_onclickEventHandler")]
    public delegate bool HTMLDocumentEvents2_onclickEventHandler([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEvtObj);
}
