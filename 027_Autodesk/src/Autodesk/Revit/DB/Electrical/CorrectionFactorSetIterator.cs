namespace Autodesk.Revit.DB.Electrical
{
    /// <exclude />
    /// <summary>
    /// An iterator for objects derived from CorrectionFactor.
    /// </summary>
    public abstract partial class CorrectionFactorSetIterator : APIObject, System.Collections.IEnumerator
    {
        private CorrectionFactorSet m_pContainer;
        /// <summary>
        /// Resets the iterator to the position before the first object.
        /// </summary>
        public virtual void Reset()
        {
            if (hasIterator())
                deleteIterator();
        }
        /// <summary>
        /// Moves iterator to the next item.
        /// </summary>
        /// <returns>True if position incremented, false if reached the end.</returns>
        public virtual unsafe bool MoveNext()
        {
            // On the first call no native iterator exists yet; one is made only when the set has a
            // first element, and the result tells whether that gave a position. Later calls just
            // advance it.
            if (!hasIterator() && !Functions.cppRootSetStartIsZero((Native.Layouts.NativeCorrectionFactorSet*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }
        /// <summary>
        /// Gets the current object that's being iterated over.
        /// </summary>
        /// <returns>The object.</returns>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                    return fromIterator();
                // Reading Current before the first successful MoveNext, or after Reset, throws
                // instead of returning null.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 28, "Autodesk::Revit::DB::Electrical::CorrectionFactorSetIterator::Current::get"), "");
            }
        }
        /// <summary>
        /// Member method, protected. Returns the container for the iterator.
        /// </summary>
        private protected unsafe Native.NativeCorrectionFactorSet* container()
        {
            return m_pContainer.container();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        /// <summary>
        /// The derived forward and reverse iterators supply these. MoveNext, Reset and Current all
        /// rely on hasIterator reporting whether a native position exists.
        /// </summary>
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        private protected abstract bool incrementIterator();
        private protected abstract CorrectionFactor fromIterator();
    }
}
