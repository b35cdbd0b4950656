/*
 * Runs the given action on the first Dispose and then does nothing; if the action throws, the
 * field is not cleared, so the next Dispose runs it again.
 */
using System;

namespace Telmelia.Framework.Core
{
    public class DelegateDisposable : IDisposable
    {
        private Action _action;

        public DelegateDisposable(Action action)
        {
            _action = action;
        }

        void IDisposable.Dispose()
        {
            if (_action != null)
            {
                _action();
                _action = null;
            }
        }
    }
}
