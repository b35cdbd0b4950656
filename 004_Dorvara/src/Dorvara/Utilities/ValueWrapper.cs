/*
 * Holds a struct value inside a heap object whose value can be replaced in place. The non-generic
 * base lets callers work with the wrapper without knowing T. GetConstructor hands out a cached,
 * emitted factory for each struct type, and ValueWrapper<T> moves values through casts to T,
 * IList<T> or another ValueWrapper<T>.
 */
namespace Dorvara.Utilities {
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Reflection.Emit;

	public abstract class ValueWrapper {
		public abstract Type WrappedType { get; }
		
		public abstract object BoxedValue { get; }
		
		public abstract void Assign(object value);
		
		public abstract void Assign(ValueWrapper other);
		
		public abstract void Assign(IList list, int index);
		
		public abstract void CopyTo(IList list, int index);
		
		static Func<ValueWrapper> CreateConstructor(Type type) {
			var dynamicMethod = new DynamicMethod(string.Empty, typeof(ValueWrapper), Type.EmptyTypes);
			var dynamicMethodIL = dynamicMethod.GetILGenerator();
			// The emitted body runs new ValueWrapper<type>() and returns it. MakeGenericType
			// throws if type is not a struct, because of the constraint on T.
			dynamicMethodIL.Emit(OpCodes.Newobj, typeof(ValueWrapper<>).MakeGenericType(type).GetConstructor(Type.EmptyTypes));
			dynamicMethodIL.Emit(OpCodes.Ret);
			return (Func<ValueWrapper>)dynamicMethod.CreateDelegate(typeof(Func<ValueWrapper>));
		}
		
		static ConcurrentDictionary<Type, Func<ValueWrapper>> constructors = new ConcurrentDictionary<Type, Func<ValueWrapper>>();

		public static Func<ValueWrapper> GetConstructor(Type type) {
			Func<ValueWrapper> factoryFunction;
			if (!constructors.TryGetValue(type, out factoryFunction)) {
				// On a miss the factory is built before GetOrAdd runs. Under a race it can be
				// built twice, but the first stored factory is the one returned.
				factoryFunction = constructors.GetOrAdd(type, CreateConstructor(type));
			}
			return factoryFunction;
		}
	}

	public class ValueWrapper<T> : ValueWrapper where T : struct {
		public T Value { get; set; }
		
		public override Type WrappedType { get { return typeof(T); } }
		
		public override object BoxedValue { get { return this.Value; } }
		
		/// <summary>
		/// Each Assign and CopyTo casts to T, IList&lt;T&gt; or ValueWrapper&lt;T&gt;. A value or
		/// list of another type throws InvalidCastException.
		/// </summary>
		public override void Assign(object value) { this.Value = (T)value;	}
		
		public override void Assign(ValueWrapper other) { this.Value = ((ValueWrapper<T>)other).Value; }
		
		public override void Assign(IList other, int index) { Value = ((IList<T>)other)[index]; }
		
		public override void CopyTo(IList other, int index) { ((IList<T>)other)[index] = this.Value; }
	}
}
