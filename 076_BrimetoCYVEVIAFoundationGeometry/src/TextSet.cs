/*
 * Groups 2D text items with an alignment and a 3D transformation that places the whole set in
 * space. Instances are immutable: Transform composes a further transformation and Move shifts the
 * current one, and both reuse the same item list and alignment. A null transformation is replaced
 * by the identity, so Transformation never returns null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed partial class TextSet : ID3Reproducible
    {
        private readonly IList<TextItem> textItems;
        private readonly Alignment2 alignment;
        private readonly D3Trans transformation;

        private TextSet(IList<TextItem> textItems, Alignment2 alignment, D3Trans transformation)
        {
            // ReadOnlyCollection wraps the given list without copying it, so later changes a
            // caller makes to that list show through TextItems, and transformed or moved sets
            // share the list.
            this.textItems = new ReadOnlyCollection<TextItem>(textItems);
            this.alignment = alignment;
            this.transformation = transformation ?? D3Trans.Identity;
        }

        public IList<TextItem> TextItems => this.textItems;
        public Alignment2 Alignment => this.alignment;
        public D3Trans Transformation => this.transformation;

        /// <summary>Creates a valid <see cref="TextSet"/> value.</summary>
        /// <exception cref="ArgumentNullException">
        /// <see cref="textItems"/> is null
        /// </exception>
        public static TextSet Create(IList<TextItem> textItems, Alignment2 alignment, D3Trans transformation)
        {
            if (textItems == null)
                throw new ArgumentNullException(nameof(textItems), "textItems must not be null");
            // Rejects the whole list when any entry is null, so each item can be used without a
            // null check; an empty list is accepted.
            if (textItems.Any(t => t == null))
                throw new ArgumentNullException(nameof(textItems), "any text item must not be null");

            return new TextSet(textItems, alignment, transformation ?? D3Trans.Identity);
        }

        /// <inheritdoc cref="Create(IList{TextItem}, Alignment2, D3Trans)"/>
        /// <exception cref="ArgumentNullException">
        /// <see cref="textItem"/> is null
        /// </exception>
        public static TextSet Create(TextItem textItem, Alignment2 alignment, D3Trans transformation)
        {
            if (textItem == null)
                throw new ArgumentNullException(nameof(textItem), "textItem must not be null");

            // The single item is wrapped in a new one-element array, so this set never shares a
            // caller's list.
            return new TextSet(new TextItem[] { textItem }, alignment, transformation ?? D3Trans.Identity);
        }

        /// <summary>Creates a transformed <see cref="TextSet"/> value.</summary>
        /// <exception cref="ArgumentNullException">
        /// <see cref="trans"/> is null
        /// </exception>
        public TextSet Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // The existing transformation is the left operand, the same order that
            // TextItem.Transform uses for its 2D transformation.
            return new TextSet(this.textItems, this.alignment, this.transformation * trans);
        }

        #region ID3Reproducible implementation
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return this.Transform(trans);
        }

        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return this.Move(vector);
        }

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return this.CreateMoved(vector);
        }
        #endregion

        /// <summary>
        /// Creates the text set moved by the vector.
        /// </summary>
        public TextSet Move(in D3Vector vector)
        {
            // Only the transformation moves; the items keep their positions relative to it.
            return new TextSet(this.textItems, this.alignment, this.transformation + vector);
        }
    }
}
