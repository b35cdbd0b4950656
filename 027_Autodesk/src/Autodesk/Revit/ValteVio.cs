namespace Autodesk.Revit
{
	class ImageExportOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0232* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0232 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmo(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0232 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe ImageExportOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0232 *)(null);
		}

		internal unsafe void assign(global::ImageExportOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0232 *link = (NativeBlock0232 *)(Autodesk.Revit.Module1.@new(8));
			bool completed = false;
			NativeBlock0232 *result;
			try
			{
				if (link != null)
				{
					Autodesk.Revit.ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(Autodesk.Revit.Module1.evbu((Autodesk.Revit.ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(null);
					}
					Autodesk.Revit.Module1.evbv((Autodesk.Revit.ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0232 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Autodesk.Revit.Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		internal unsafe global::ImageExportOptions *getValidPtr()
		{
			Autodesk.Revit.Module1.validateManagedInstance((void*)(m_weakPtr));
			global::ImageExportOptions *native = (global::ImageExportOptions *)(Autodesk.Revit.Module1.evbq((Autodesk.Revit.ProxyLink *)(m_weakPtr)));
			Autodesk.Revit.Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public class ImageExportOptions : System.IDisposable
		{
			readonly Autodesk.Revit.ImageExportOptionsWeakHandle m_wpRefObject;

			unsafe global::ImageExportOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::ImageExportOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::ImageExportOptions *target = owned;
						Autodesk.Revit.Module1.fdvn(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.enuj(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::ImageExportOptions *)(null);
				}
			}

			protected unsafe global::ImageExportOptions *getNativeObject()
			{
				global::ImageExportOptions *owned = m_pOwnedObject;
				global::ImageExportOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::ImageExportOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::ImageExportOptions *getNativeObjectAsImageExportOptions()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	namespace DB
	{
		namespace Analysis
		{
			public class MassGBXMLExportOptions : System.IDisposable
			{
				unsafe global::MassGBXMLExportOptions* m_pOwnedObject;

				internal unsafe MassGBXMLExportOptions(global::MassGBXMLExportOptions *@object)
				{
					m_pOwnedObject = @object;
					if (@object == null)
					{
						throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIMassGBXMLExportOptions.cpp", 29, "Autodesk::Revit::DB::Analysis::MassGBXMLExportOptions::MassGBXMLExportOptions"), "object");
					}
				}

				unsafe void ReleaseOnDispose()
				{
					ReleaseUnmanagedResources(true);
				}

				unsafe void ReleaseOnFinalize()
				{
					ReleaseUnmanagedResources(false);
				}

				protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
				{
					global::MassGBXMLExportOptions *owned = m_pOwnedObject;
					if (owned != null)
					{
						if (disposing)
						{
							global::MassGBXMLExportOptions *target = owned;
							Autodesk.Revit.Module1.femc(target);
							Autodesk.Revit.Module1.delete((void*)(target));
						}
						else
						{
							if (Autodesk.Revit.Module1.evni() != null)
							{
								global::RevitApplication *application = Autodesk.Revit.Module1.evni();
								owned = m_pOwnedObject;
								Autodesk.Revit.Module1.epdk(Autodesk.Revit.Module1.evrh(application), owned);
							}
						}
						m_pOwnedObject = (global::MassGBXMLExportOptions *)(null);
					}
				}

				protected unsafe global::MassGBXMLExportOptions *getNativeObject()
				{
					return m_pOwnedObject;
				}

				internal unsafe global::MassGBXMLExportOptions *getNativeObjectAsMassGBXMLExportOptions()
				{
					return m_pOwnedObject;
				}

				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
				{
					if (disposing)
					{
						ReleaseOnDispose();
					}
					else
					{
						ReleaseOnFinalize();
					}
				}

				public void Dispose()
				{
					Dispose(true);
					System.GC.SuppressFinalize(this);
				}
			}
		}
	}
	namespace DB
	{
		public class NavisworksExportOptions : System.IDisposable
		{
			unsafe global::NavisworksExportOptions* m_pOwnedObject;

			internal unsafe NavisworksExportOptions(global::NavisworksExportOptions *@object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APINavisworksExportOptions.cpp", 33, "Autodesk::Revit::DB::NavisworksExportOptions::NavisworksExportOptions"), "object");
				}
			}

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::NavisworksExportOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::NavisworksExportOptions *target = owned;
						Autodesk.Revit.Module1.fdvr(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.epgx(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::NavisworksExportOptions *)(null);
				}
			}

			protected unsafe global::NavisworksExportOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::NavisworksExportOptions *getNativeObjectAsNavisworksExportOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class WorksetTableWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0422* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0422 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmp(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0422 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	namespace DB
	{
		public partial class WorksetTable : System.IDisposable
		{
			readonly Autodesk.Revit.WorksetTableWeakHandle m_wpRefObject;

			unsafe global::PartitionTableInterface* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected unsafe global::PartitionTableInterface *getNativeObject()
			{
				global::PartitionTableInterface *owned = m_pOwnedObject;
				global::PartitionTableInterface *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::PartitionTableInterface *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::PartitionTableInterface *getNativeObjectAsPartitionTableInterface()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class ReloadLatestOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0683* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0683 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmq(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0683 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe ReloadLatestOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0683 *)(null);
		}

		internal unsafe void assign(global::ReloadLatestOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0683 *link = (NativeBlock0683 *)(Autodesk.Revit.Module1.@new(8));
			bool completed = false;
			NativeBlock0683 *result;
			try
			{
				if (link != null)
				{
					Autodesk.Revit.ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(Autodesk.Revit.Module1.evbu((Autodesk.Revit.ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(null);
					}
					Autodesk.Revit.Module1.evbv((Autodesk.Revit.ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0683 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Autodesk.Revit.Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		internal unsafe global::ReloadLatestOptions *getValidPtr()
		{
			Autodesk.Revit.Module1.validateManagedInstance((void*)(m_weakPtr));
			global::ReloadLatestOptions *native = (global::ReloadLatestOptions *)(Autodesk.Revit.Module1.evbq((Autodesk.Revit.ProxyLink *)(m_weakPtr)));
			Autodesk.Revit.Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public class ReloadLatestOptions : System.IDisposable
		{
			readonly Autodesk.Revit.ReloadLatestOptionsWeakHandle m_wpRefObject;

			unsafe global::ReloadLatestOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::ReloadLatestOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::ReloadLatestOptions *target = owned;
						Autodesk.Revit.Module1.ffwx(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.erpq(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::ReloadLatestOptions *)(null);
				}
			}

			protected unsafe global::ReloadLatestOptions *getNativeObject()
			{
				global::ReloadLatestOptions *owned = m_pOwnedObject;
				global::ReloadLatestOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::ReloadLatestOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::ReloadLatestOptions *getNativeObjectAsReloadLatestOptions()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
		public class SaveAsOptions : System.IDisposable
		{
			unsafe global::SaveAsOptions* m_pOwnedObject;

			internal unsafe SaveAsOptions(global::SaveAsOptions *@object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APISaveAsOptions.cpp", 32, "Autodesk::Revit::DB::SaveAsOptions::SaveAsOptions"), "object");
				}
			}

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SaveAsOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SaveAsOptions *target = owned;
						Autodesk.Revit.Module1.fihu(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.eswu(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SaveAsOptions *)(null);
				}
			}

			protected unsafe global::SaveAsOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::SaveAsOptions *getNativeObjectAsSaveAsOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
		public class SaveOptions : System.IDisposable
		{
			unsafe global::SaveOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SaveOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SaveOptions *target = owned;
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.eswy(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SaveOptions *)(null);
				}
			}

			protected unsafe global::SaveOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::SaveOptions *getNativeObjectAsSaveOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class RelinquishOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0672* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0672 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmr(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0672 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe RelinquishOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0672 *)(null);
		}

		internal unsafe void assign(global::RelinquishOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0672 *link = (NativeBlock0672 *)(Autodesk.Revit.Module1.@new(8));
			bool completed = false;
			NativeBlock0672 *result;
			try
			{
				if (link != null)
				{
					Autodesk.Revit.ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(Autodesk.Revit.Module1.evbu((Autodesk.Revit.ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(null);
					}
					Autodesk.Revit.Module1.evbv((Autodesk.Revit.ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0672 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Autodesk.Revit.Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		internal unsafe global::RelinquishOptions *getValidPtr()
		{
			Autodesk.Revit.Module1.validateManagedInstance((void*)(m_weakPtr));
			global::RelinquishOptions *native = (global::RelinquishOptions *)(Autodesk.Revit.Module1.evbq((Autodesk.Revit.ProxyLink *)(m_weakPtr)));
			Autodesk.Revit.Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public class RelinquishOptions : System.IDisposable
		{
			readonly Autodesk.Revit.RelinquishOptionsWeakHandle m_wpRefObject;

			unsafe global::RelinquishOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::RelinquishOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::RelinquishOptions *target = owned;
						Autodesk.Revit.Module1.ffwv(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.erpn(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::RelinquishOptions *)(null);
				}
			}

			protected unsafe global::RelinquishOptions *getNativeObject()
			{
				global::RelinquishOptions *owned = m_pOwnedObject;
				global::RelinquishOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::RelinquishOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::RelinquishOptions *getNativeObjectAsRelinquishOptions()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class SynchronizeWithCentralOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0892* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0892 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehms(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0892 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe SynchronizeWithCentralOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0892 *)(null);
		}

		internal unsafe void assign(global::SynchronizeWithCentralOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0892 *link = (NativeBlock0892 *)(Autodesk.Revit.Module1.@new(8));
			bool completed = false;
			NativeBlock0892 *result;
			try
			{
				if (link != null)
				{
					Autodesk.Revit.ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(Autodesk.Revit.Module1.evbu((Autodesk.Revit.ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (Autodesk.Revit.ReferenceableClass *)(null);
					}
					Autodesk.Revit.Module1.evbv((Autodesk.Revit.ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0892 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					Autodesk.Revit.Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		internal unsafe global::SynchronizeWithCentralOptions *getValidPtr()
		{
			Autodesk.Revit.Module1.validateManagedInstance((void*)(m_weakPtr));
			global::SynchronizeWithCentralOptions *native = (global::SynchronizeWithCentralOptions *)(Autodesk.Revit.Module1.evbq((Autodesk.Revit.ProxyLink *)(m_weakPtr)));
			Autodesk.Revit.Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public class SynchronizeWithCentralOptions : System.IDisposable
		{
			readonly Autodesk.Revit.SynchronizeWithCentralOptionsWeakHandle m_wpRefObject;

			unsafe global::SynchronizeWithCentralOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SynchronizeWithCentralOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SynchronizeWithCentralOptions *target = owned;
						Autodesk.Revit.Module1.fhmu(target);
						Autodesk.Revit.Module1.delete((void*)(target));
					}
					else
					{
						if (Autodesk.Revit.Module1.evni() != null)
						{
							global::RevitApplication *application = Autodesk.Revit.Module1.evni();
							owned = m_pOwnedObject;
							Autodesk.Revit.Module1.etaz(Autodesk.Revit.Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SynchronizeWithCentralOptions *)(null);
				}
			}

			protected unsafe global::SynchronizeWithCentralOptions *getNativeObject()
			{
				global::SynchronizeWithCentralOptions *owned = m_pOwnedObject;
				global::SynchronizeWithCentralOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::SynchronizeWithCentralOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::SynchronizeWithCentralOptions *getNativeObjectAsSynchronizeWithCentralOptions()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class TransactWithCentralOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0992* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0992 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmt(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0992 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe TransactWithCentralOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0992 *)(null);
		}
	}
	namespace DB
	{
		public partial class TransactWithCentralOptions : System.IDisposable
		{
			readonly Autodesk.Revit.TransactWithCentralOptionsWeakHandle m_wpRefObject;

			unsafe global::TransactWithCentralOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			protected unsafe global::TransactWithCentralOptions *getNativeObject()
			{
				global::TransactWithCentralOptions *owned = m_pOwnedObject;
				global::TransactWithCentralOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::TransactWithCentralOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::TransactWithCentralOptions *getNativeObjectAsTransactWithCentralOptions()
			{
				return getNativeObject();
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	class DuctFittingAndAccessoryConnectorDataWeakHandle : System.IDisposable
	{
		private unsafe NativeStruct26* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		internal unsafe global::DuctFittingAndAccessoryConnectorData *getValidPtr()
		{
			Autodesk.Revit.Module1.validateManagedInstance((void*)(m_weakPtr));
			global::DuctFittingAndAccessoryConnectorData *native = (global::DuctFittingAndAccessoryConnectorData *)(Autodesk.Revit.Module1.evbq((Autodesk.Revit.ProxyLink *)(m_weakPtr)));
			Autodesk.Revit.Module1.validateNativeInstance((void*)(native));
			return native;
		}

		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct26 *link = m_weakPtr;
				if (link != null)
				{
					Autodesk.Revit.Module1.ehmu(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeStruct26 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}

}
