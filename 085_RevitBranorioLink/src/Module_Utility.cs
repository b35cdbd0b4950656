using System;
using System.Diagnostics;
using Autodesk.Revit.DB;

namespace RevitBranorioLink
{
    /// <summary>Helpers the modules and the form share: array item removal, the report viewer and the geometry listing.</summary>
    internal static class Module_Utility
    {
        /// <summary>
        /// Removes the item at <paramref name="index"/> by moving the items after it one slot down; the
        /// last slot is cleared and the array keeps its length (callers shrink their count themselves).
        /// </summary>
        public static void ArrayDeleteElement<T>(T[] array, int index)
        {
            Array.Copy(array, index + 1, array, index, array.Length - index - 1);
            array[array.Length - 1] = default(T);
        }

        /// <summary>Opens the text file in the text editor and returns when the editor is closed.</summary>
        public static void OpenTextFile(string path)
        {
            using (Process editor = Process.Start("notepad.exe", "\"" + path + "\""))
                editor.WaitForExit();
        }

        internal static class RvtUtils
        {
            /// <summary>Appends one line for each geometry object of the element, with the faces of each solid.</summary>
            public static void ListGeometry(Autodesk.Revit.ApplicationServices.Application app, Element elem, ref string str)
            {
                Options options = app.Create.NewGeometryOptions();
                GeometryElement geometry = elem.get_Geometry(options);
                str += "Geometry of element " + elem.Id + "\r\n";
                if (geometry == null)
                    return;
                foreach (GeometryObject obj in geometry)
                {
                    Solid solid = obj as Solid;
                    if (solid == null)
                    {
                        str += obj.GetType().Name + "\r\n";
                        continue;
                    }
                    str += "Solid: " + solid.Faces.Size + " faces, " + solid.Edges.Size + " edges\r\n";
                    foreach (Face face in solid.Faces)
                    {
                        PlanarFace planar = face as PlanarFace;
                        str += planar != null ? "  Planar face, normal " + planar.Normal + "\r\n" : "  " + face.GetType().Name + "\r\n";
                    }
                }
            }
        }
    }
}
