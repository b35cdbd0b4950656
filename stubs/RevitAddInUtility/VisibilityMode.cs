// Stands in for the CAD host's add-in utility library (RevitAddInUtility.dll): the visibility flags of an
// external command, each set flag written as one <VisibilityMode> element of the manifest.
using System;

namespace Autodesk.RevitAddIns {
    [Flags]
    public enum VisibilityMode {
        AlwaysVisible = 0,
        NotVisibleInFamily = 1,
        NotVisibleInArchitecture = 2
    }
}
