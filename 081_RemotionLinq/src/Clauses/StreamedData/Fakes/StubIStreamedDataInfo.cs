/*
 * Stands in for IStreamedDataInfo, and for its IEquatable comparison, so tests can set what
 * DataType, AdjustDataType, ExecuteQueryModel and Equals return without a real implementation.
 * Each member is implemented explicitly and takes the same route. It reports itself to the
 * instance observer when one is attached, passing the call's arguments for methods. It then
 * invokes the matching public delegate field when that field is set. Otherwise it defers to the
 * stub's instance behaviour, named by the member's full interface signature. The fields hold no
 * shared state beyond the delegates a test assigns, so members can be configured in any order and
 * independently.
 */
using System;


namespace Remotion.Linq.Clauses.StreamedData.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IStreamedDataInfo")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIStreamedDataInfo : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>, IStreamedDataInfo, System.IEquatable<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>
    {
        
        /// <summary>
        /// Sets the stub of IStreamedDataInfo.AdjustDataType(Type dataType)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Type, IStreamedDataInfo> AdjustDataTypeType;
        
        /// <summary>
        /// Sets the stub of IStreamedDataInfo.ExecuteQueryModel(QueryModel queryModel, IQueryExecutor executor)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<QueryModel, IQueryExecutor, IStreamedData> ExecuteQueryModelQueryModelIQueryExecutor;
        
        /// <summary>
        /// Sets the stub of IEquatable`1.Equals(T other)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> EqualsIStreamedDataInfo;
        
        /// <summary>
        /// Sets the stub of IStreamedDataInfo.get_DataType()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> DataTypeGet;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StubIStreamedDataInfo"/> class
        /// </summary>
        public StubIStreamedDataInfo()
        {
        }

        #region Stub implementation accessors for properties

        /// <summary>
        /// Reached only through an IStreamedDataInfo reference, because the property is implemented
        /// explicitly; DataTypeGet supplies the returned Type.
        /// </summary>
        System.Type IStreamedDataInfo.DataType
        {
            get
            {
                // Same pattern as every member here: the observer hears of the call first, before
                // the delegate or the fallback runs.
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> stub = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type>), this, typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), "DataType", true, typeof(System.Type));
                    observer.Enter(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), stub);
                }
                // Copied into a local so the null test and the invocation see one delegate; an
                // unset field falls through to the instance behaviour.
                var del = this.DataTypeGet;
                if ((del != null))
                    return del();
                else
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedDataInfo, System.Type>(this, "Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo.get_DataType");
            }
        }
        #endregion

        #region Stub implementation accessors for hidden methods

        /// <summary>
        /// A test sets AdjustDataTypeType to choose which IStreamedDataInfo comes back for a given
        /// dataType; the argument is passed to the delegate unchanged.
        /// </summary>
        Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo.AdjustDataType(System.Type dataType)
        {
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Unlike the property getters, which bind through StubRuntime.BindProperty,
                // methods hand the observer a delegate built over this explicit interface method
                // itself, along with the dataType argument.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, IStreamedDataInfo> stub = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, IStreamedDataInfo>(((IStreamedDataInfo)this).AdjustDataType);
                observer.Enter(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), stub, dataType);
            }
            // When no delegate is assigned, the fallback is keyed by the string
            // "IStreamedDataInfo.AdjustDataType", so the instance behaviour can tell which member
            // was called.
            var del = this.AdjustDataTypeType;
            if ((del != null))
                return del(dataType);
            else
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, "Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo.AdjustDataType");
        }
        
        /// <summary>
        /// ExecuteQueryModelQueryModelIQueryExecutor receives queryModel and executor in the same
        /// order as the interface method, and its IStreamedData result is returned as is.
        /// </summary>
        Remotion.Linq.Clauses.StreamedData.IStreamedData Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo.ExecuteQueryModel(Remotion.Linq.QueryModel queryModel, Remotion.Linq.IQueryExecutor executor)
        {
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Both arguments go to the observer in parameter order, after the delegate that
                // wraps this same method.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.QueryModel, Remotion.Linq.IQueryExecutor, IStreamedData> stub = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.QueryModel, Remotion.Linq.IQueryExecutor, IStreamedData>(((IStreamedDataInfo)this).ExecuteQueryModel);
                observer.Enter(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), stub, queryModel, executor);
            }
            var del = this.ExecuteQueryModelQueryModelIQueryExecutor;
            if ((del != null))
                return del(queryModel, executor);
            else
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedData>(this, "Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo.ExecuteQueryModel");
        }
        
        /// <summary>
        /// Only calls made through an IEquatable&lt;IStreamedDataInfo&gt; reference land here; the
        /// delegate gets the other instance, which may be null, exactly as passed.
        /// </summary>
        bool System.IEquatable<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>.Equals(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo other)
        {
            var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The observer is registered under IEquatable rather than IStreamedDataInfo, since
                // Equals belongs to that interface.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool> stub = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, bool>(((System.IEquatable<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>)this).Equals);
                observer.Enter(typeof(System.IEquatable<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>), stub, other);
            }
            // Without EqualsIStreamedDataInfo set, the result comes from the instance behaviour
            // under the IEquatable Equals name, not from a reference comparison.
            var del = this.EqualsIStreamedDataInfo;
            if ((del != null))
                return del(other);
            else
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedDataInfo, bool>(this, "System.IEquatable`1<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>.Equals");
        }
        #endregion
    }
}
