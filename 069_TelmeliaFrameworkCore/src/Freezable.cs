/*
 * Adds a one-way frozen flag to Disposable; subclasses call AssertNonFrozenState before they
 * change state, and nothing here unfreezes.
 */
using System;

namespace Telmelia.Framework.Core
{
    public class Freezable : Disposable, IFreezable
    {
        public bool IsFrozen { get; private set; }

        public void Freeze()
        {
            IsFrozen = true;
        }

        protected void AssertNonFrozenState()
        {
            if (IsFrozen)
            {
                throw new Exception(string.Format("{0} is frozen and can not be modified!", this));
            }
        }
    }
}
