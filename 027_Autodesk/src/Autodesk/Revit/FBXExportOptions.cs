/*
 * Holds one flag, StopOnError, which the constructor sets to false.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    [Guid("5CEE4533-A1E3-4c9b-B7D8-B53637B6219C")]
    public class FBXExportOptions
    {
        bool _stopOnError;
        public FBXExportOptions()
        {
            _stopOnError = false;
        }

        public bool StopOnError
        {
            get { return _stopOnError; }
            set { _stopOnError = value; }
        }
    }
}
