/*
 * Derives a Definitions subtype that adds no state of its own. Its Dispose override forwards the
 * disposing flag unchanged to the base class, and its constructor only calls the base constructor.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  public class InternalDefinitions : Definitions
  {
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches pass the same flag the method received.
      if (disposing)
      {
        base.Dispose(true);
        return;
      }
      base.Dispose(false);
    }

    //
    // Parameterless constructor for type 'InternalDefinitions'
    //
    public InternalDefinitions()
        : base()
    { // Empty
    }
  }
}
