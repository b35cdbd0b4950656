/*
 * Registers the factory for IPhotoRenderContext implementations. create() keeps the instance, and
 * the private constructor adds it to MapOfManagedWrapperCreators under
 * typeof(IPhotoRenderContext).
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal class IPhotoRenderContextInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IPhotoRenderContextInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IPhotoRenderContextInterfaceWrapperCreator();
		}

		/// <summary>
		/// Returns an IPhotoRenderContextManagedWrapper for IPhotoRenderContext objects; null and
		/// anything else give null.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IPhotoRenderContext iPhotoRenderContext)
			{
				return new IPhotoRenderContextManagedWrapper(iPhotoRenderContext);
			}
			return null;
		}

		private IPhotoRenderContextInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IPhotoRenderContext), this);
		}

		static IPhotoRenderContextInterfaceWrapperCreator()
		{
		}
	}
}
