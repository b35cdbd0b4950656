using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Lighting
{
	public class SpotLightDistribution: LightDistribution
	{
		#region Class Implementation
		internal unsafe SpotLightDistribution(global::SpotLightDistribution * p, bool b) : base((global::LightDistribution *)p, b)
		{
		}


    /// <summary>
    /// Wraps an existing native distribution, using the base default for ownership.
    /// </summary>
    internal unsafe SpotLightDistribution(global::SpotLightDistribution * p) : base((global::LightDistribution *)p)
    {
    }


    /// <summary>
    /// 
    /// 
    /// The copy constructor. Makes a spot light beam distribution that is a duplicate of the
    /// given beam distribution.
    /// </summary>
    /// <param name="other">The other beam distribution to copy data from.</param>
		public unsafe SpotLightDistribution(Autodesk.Revit.DB.Lighting.SpotLightDistribution other): base((global::LightDistribution *)Module1.esnv(other), true)
		{
		}


    /// <summary>
    /// 
    /// 
    /// Initialize a light distribution with the given beam and field angle. The illumination
    /// in the beam angle is roughly 50%, while the field angle region has roughly 10% illumination.
    /// These two angles are measured along the spot axis from the source. The one-sided beam
    /// angle ranges from 10 to 170 degrees. The beam angle must be less than or equal to the
    /// field angle. The tilt angle ranges from -180 to 180 degrees. All tilt angles except 0
    /// degrees cause the light distribution to be asymmetric.
    /// </summary>
    /// <param name="spotBeamAngle">
    /// The beam angle of this spot distribution in degrees.
    /// </param>
    /// <param name="spotFieldAngle">
    /// The field angle of this spot distribution in degrees.
    /// </param>
    /// <param name="tiltAngle">The tilt angle of the light beam in degrees.</param>
		public unsafe SpotLightDistribution(double spotBeamAngle, double spotFieldAngle, double tiltAngle): base((global::LightDistribution *)Module1.esnv(spotBeamAngle, spotFieldAngle, tiltAngle), true)
		{
		}


    /// <summary>
    /// 
    /// 
    /// Default constructor.
    /// </summary>
		public unsafe SpotLightDistribution(): base((global::LightDistribution *)Module1.esnv(), true)
		{
		}


    ~SpotLightDistribution()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion
    
    
    #region Dispose
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The base is always disposed through finally, even if an override throws.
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
