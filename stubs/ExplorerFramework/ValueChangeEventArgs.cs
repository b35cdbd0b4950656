// Stands in for ExplorerFramework.ValueChangingEventArgs<T> and ValueChangedEventArgs<T> of the
// 3D-content host: a value about to change (which a handler may refuse) and a value that changed.
using System;

namespace ExplorerFramework
{
    public class ValueChangingEventArgs<T> : EventArgs
    {
        public ValueChangingEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
            AllowValueChange = true;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }

        public bool AllowValueChange { get; set; }
    }

    public class ValueChangedEventArgs<T> : EventArgs
    {
        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }
    }
}
