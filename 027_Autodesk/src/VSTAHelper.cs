/*
 * Static lookups from native application and document pointers to the managed Application and
 * Document wrappers.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

internal class VSTAHelper
{
    public static unsafe Autodesk.Revit.Application GetApplication(MFCApp *pMFCApp)
    {
        // The as cast yields null if the factory returns another type.
        return ObjectFactoryUtils.getExternalApplication(pMFCApp) as Autodesk.Revit.Application;
    }

    public static unsafe Autodesk.Revit.Document GetDocument(MFCDoc *pMFCDoc)
    {
        return ObjectFactoryUtils.getExternalDocument(pMFCDoc) as Autodesk.Revit.Document;
    }
}
