/*
 * Pairs a box in local coordinates with a D3Trans that places it in space. The corners are
 * transformed on demand for ToD3PointArray and Box. Transform appends a further transformation
 * after the stored one and keeps the local box. ToString and TryParse store the box and the
 * transformation as two blocks.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry;


public class D3TransformedBox : ID3BoxBounded
{
    private readonly D3Box localBox;
    private readonly D3Trans transformation;


    public D3TransformedBox(in D3Box localBox, D3Trans transformation)
    {
        // An invalid box or a null transformation is rejected, so every instance holds both.
        if(!localBox.IsValid)
            throw new ArgumentException("box must be valid", nameof(localBox));

        this.localBox = localBox;
        this.transformation = transformation ?? throw new ArgumentNullException(nameof(transformation), "transformation must not be null");
    }



    public D3Box LocalBox => localBox;

    public D3Trans Trans => transformation;

    /// <summary>
    /// Rebuilt from the transformed corners on every access.
    /// </summary>
    public D3Box Box => D3Box.CreateBox(ToD3PointArray());

    #region ToString and Parsing
    public static D3TransformedBox? TryParse(string value)
    {
        if (value is null)
            throw new ArgumentNullException(nameof(value), "value must not be null");

        // Needs at least two blocks, the box and then the transformation; a failure in either
        // returns null.
        string[]? subStrings = ParseStringTools.ParseBlocks(value);
        if (subStrings is null || subStrings.Length < 2)
            return null;

        // box
        if (!D3Box.TryParse(subStrings[0], out D3Box box))
            return null;

        // transformation
        D3Trans? trans = D3Trans.TryParse(subStrings[1]);
        if (trans is null)
            return null;

        return new D3TransformedBox(box, trans);
    }

    public override string ToString()
    {
        var parseStringTools = new ParseStringTools(2);
        parseStringTools.AppendBlock(localBox.ToString());
        parseStringTools.AppendBlock(transformation.ToString());

        return parseStringTools.ToString();
    }
    #endregion

    public D3Point[] ToD3PointArray()
    {
        // Each point of the array LocalBox returns is replaced in place by its transformed
        // position.
        D3Point[] pointArray = LocalBox.ToD3PointArray();

        for (int i = 0; i < pointArray.Length; i++)
            pointArray[i] = transformation.Transform(pointArray[i]);

        return pointArray;
    }

    public D3TransformedBox? Transform(D3Trans trans)
    {
        if (trans is null)
            throw new ArgumentNullException(nameof(trans), "trans must not be null");

        // The stored transformation is applied first and then trans, while the local box stays as
        // it is.
        D3Trans? transformation = this.transformation * trans;
        if (transformation is null)
            return null;

        return new D3TransformedBox(localBox, transformation);
    }
}
