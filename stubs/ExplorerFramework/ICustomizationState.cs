// Stands in for MaxCustomControls.ICustomizationState of the 3D-content host: a saved explorer
// layout as named properties. It is declared in this stand-in, which the dialogs' stand-in
// references, because the explorer controls save and load it too.
using System.Collections.Generic;

namespace MaxCustomControls
{
    public interface ICustomizationState
    {
        IDictionary<string, string> SaveProperties();

        void LoadProperties(IDictionary<string, string> properties);
    }
}
