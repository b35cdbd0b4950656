/*
 * Lets native code call a managed IDuplicateTypeNamesHandler. ValteVio converts the args proxy
 * into DuplicateTypeNamesHandlerArgs, the handler returns a DuplicateTypeAction, and that result
 * is cast to DuplicateTypeActionProxy for the caller.
 */
using System;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DuplicateTypeNamesHandlerArgsProxy = global::Autodesk.Revit.Proxy.DB.DuplicateTypeNamesHandlerArgsProxy;
    using DuplicateTypeActionProxy = global::Autodesk.Revit.Proxy.DB.DuplicateTypeActionProxy;
	internal class IDuplicateTypeNamesHandlerManagedWrapper : IDuplicateTypeNamesHandlerBase
	{
		protected IDuplicateTypeNamesHandler m_managedInstance;

		/// <summary>
		/// No null check here; a null handler would make the first callback throw
		/// NullReferenceException.
		/// </summary>
		internal IDuplicateTypeNamesHandlerManagedWrapper(IDuplicateTypeNamesHandler managedInstance)
		{
			m_managedInstance = managedInstance;
		}

		public virtual DuplicateTypeActionProxy OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgsProxy args)
		{
			DuplicateTypeNamesHandlerArgs args2 = null;
			// Starting from null, ConvertDuplicateTypeNamesHandlerArgs fills args2 through its ref
			// parameter before the handler sees it.
			ValteVio.ConvertDuplicateTypeNamesHandlerArgs(args, ref args2);
			IDuplicateTypeNamesHandler managedInstance = m_managedInstance;
			DuplicateTypeNamesHandlerArgs args3 = args2;
			DuplicateTypeAction result = managedInstance.OnDuplicateTypeNamesFound(args3);
			GC.KeepAlive((object)this);
			return (global::Autodesk.Revit.Proxy.DB.DuplicateTypeActionProxy)(result);
		}

		internal IDuplicateTypeNamesHandler getManagedIDuplicateTypeNamesHandler()
		{
			return m_managedInstance;
		}
	}
}
