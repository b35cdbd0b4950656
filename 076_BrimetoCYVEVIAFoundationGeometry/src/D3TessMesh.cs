using System;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// D3TessMesh ist eine Klasse zur Repräsentation von tesselierten (trianguliert) Mesh-Geometrie im 3D-Raum.
    /// Sie verwaltet einen D3TessPart, der die Vertex-Positionen und Dreiecksdefinitionen für die Mesh-Oberfläche enthält.
    /// D3TessMesh bietet effiziente Operationen zur Manipulation von Dreiecksmesh-Strukturen und stellt Grenzboxen und Transformationsunterstützung für komplexe 3D-Oberflächen bereit.
    /// </summary>
    public sealed class D3TessMesh : ID3BoxBounded, ID3Reproducible
    {
        readonly ID3TessPart tessPart;
        readonly D3Box box;
        //Creation
        //--------
        public D3TessMesh(ID3TessPart tessPart)
        {
            // A mesh needs at least one point, because the bounding box is built from the points.
            this.tessPart = tessPart ?? throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            if (tessPart.Points == null || tessPart.Points.Count == 0)
                throw new ArgumentException("tess part must not be empty", nameof(tessPart));
            // The box is computed once at construction. Transform and Move build new meshes, so
            // the box stays consistent with the points.
            this.box = D3Box.CreateBox(tessPart.Points.Select(tp => tp.Point));
        }

        public ID3TessPart TessPart => this.tessPart;

        public D3Box Box => this.box;
        //Manipulation
        //------------
        public D3TessMesh Transform(D3Trans trans)
        {
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // Each transform makes a new part and a new mesh; the original part is left as it is.
            return new D3TessMesh(this.tessPart.GetTransformedCopy(p => trans.Transform(p)));
        }

        public D3TessMesh Move(D3Vector vector) => new D3TessMesh(this.tessPart.GetTransformedCopy(p => p + vector));

        public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);
        public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

        //Interface
        //---------
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => this.CreateMoved(vector);

    }
}
