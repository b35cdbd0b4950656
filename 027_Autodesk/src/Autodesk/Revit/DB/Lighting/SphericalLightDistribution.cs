/*
 * Wraps a native spherical light distribution as a LightDistribution. The internal constructors
 * adopt an existing pointer. The public default and copy constructors each build a native object
 * through Module1.esnn and pass it to the base with true. Disposal runs this class's empty release
 * hook before handing the same flag to LightDistribution.Dispose in a finally block.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Lighting
{
	public class SphericalLightDistribution: LightDistribution
	{
		#region Class Implementation
		/// <summary>
		/// Adopts an existing native pointer; the bool is forwarded as is, unlike the public
		/// constructors, which always pass true.
		/// </summary>
		internal unsafe SphericalLightDistribution(global::SphericalLightDistribution * p, bool b) : base((global::LightDistribution *)p, b)
		{
		}


    internal unsafe SphericalLightDistribution(global::SphericalLightDistribution * p) : base((global::LightDistribution *)p)
    {
    }


    /// <summary>
    /// 
    /// 
    /// Copy-constructor. Make a spherical light distribution that is a duplicate of the given distribution.
    /// </summary>
    /// <param name="other">The other distribution to copy.</param>
		public unsafe SphericalLightDistribution(Autodesk.Revit.DB.Lighting.SphericalLightDistribution other): base((global::LightDistribution *)Module1.esnn(other), true)
		{
		}


    /// <summary>
    /// 
    /// 
    /// Default constructor
    /// </summary>
		public unsafe SphericalLightDistribution(): base((global::LightDistribution *)Module1.esnn(), true)
		{
		}


    /// <summary>
    /// Runs only the empty hook with false and does not call Dispose itself.
    /// </summary>
    ~SphericalLightDistribution()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual, not override, so Dispose calls this hook (or a subclass override of it)
    /// rather than a hook in LightDistribution.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion
    
    
    #region Dispose
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // The two branches differ only in the flag. The finally block makes sure the base release
      // follows the hook.
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
    
	}
}
