/*
 * Abstract base with the sound, thermal and air values shared by both CE data subclasses; each is
 * a settable string that starts null.
 */
namespace Telmelia.BIM.Revit.Elevation.Model
{
    public abstract class CeData
    {
        public string AirborneSoundInsulation { get; set; }

        public string AirborneSoundInsulationC { get; set; }

        public string AirborneSoundInsulationCtr { get; set; }

        public string ThermalTransmittance { get; set; }

        public string AirPermability { get; set; }
    }
}
