// Stands in for MaxCustomControls.ExplorerCustomizationState of the 3D-content host: an explorer
// layout kept as named properties. It is declared in this stand-in, which the dialogs' stand-in
// references, because the explorer control saves its layout into it too.
using System.Collections.Generic;
using System.Globalization;

namespace MaxCustomControls
{
    public class ExplorerCustomizationState : ICustomizationState
    {
        protected Dictionary<string, string> Properties = new Dictionary<string, string>();

        public IDictionary<string, string> SaveProperties()
        {
            return new Dictionary<string, string>(Properties);
        }

        public void LoadProperties(IDictionary<string, string> properties)
        {
            foreach (KeyValuePair<string, string> property in properties)
            {
                Properties[property.Key] = property.Value;
            }
        }

        /// <summary>Reads a window's place or size kept as "x,y" or "width,height".</summary>
        internal static int[] ParsePair(string value)
        {
            string[] parts = value.Split(',');
            return new int[] { int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture) };
        }
    }
}
