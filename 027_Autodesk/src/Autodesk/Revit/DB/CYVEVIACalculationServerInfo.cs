/*
 * Holds one native CYVEVIACalculationServerInfo pointer and returns it through two accessors. When
 * disposing is true, as from the public Dispose, the pointer goes to Module1.feuf and then
 * Module1.fema. On the finalizer path it goes to Module1.epdh together with Module1.evrh of
 * Module1.evni(), and that call is skipped when evni() returns null. Either path then clears the
 * field, so later calls do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class CYVEVIACalculationServerInfo : IDisposable
	{
		private unsafe global::CYVEVIACalculationServerInfo* m_pOwnedObject;

		/// <summary>
		/// The field is set before the null check. After the throw it is therefore null, and the
		/// finalizer, which still runs for this allocated object, finds nothing to pass on.
		/// </summary>
		internal unsafe CYVEVIACalculationServerInfo(global::CYVEVIACalculationServerInfo* @object)
		{
			global::CYVEVIACalculationServerInfo* ptr = @object;
			this.m_pOwnedObject = ptr;
			if (ptr == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIMEPCalculationEnums.cpp", 36, "Autodesk::Revit::DB::CYVEVIACalculationServerInfo::CYVEVIACalculationServerInfo"), "object");
			}
		}

		~CYVEVIACalculationServerInfo()
		{
			this.Dispose(false);
		}

		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// The disposing flag picks direct calls on the pointer or calls routed through the
		/// application object from Module1.evni(). If evni() is null, the field is cleared without
		/// any call.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::CYVEVIACalculationServerInfo* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::CYVEVIACalculationServerInfo* ptr = pOwnedObject;
					Module1.feuf(ptr);
					Module1.fema((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::CYVEVIACalculationServerInfo* ownedObject = this.m_pOwnedObject;
					Module1.epdh(Module1.evrh(pInstance), ownedObject);
				}
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::CYVEVIACalculationServerInfo* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::CYVEVIACalculationServerInfo* getNativeObjectAsCYVEVIACalculationServerInfo()
		{
			return this.m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				this.ReleaseUnmanagedResources(false);
			}
			else
			{
				this.ReleaseUnmanagedResources(true);
			}
		}

		/// <summary>
		/// SuppressFinalize comes after Dispose(true), so if that call throws, the finalizer still
		/// runs later.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
