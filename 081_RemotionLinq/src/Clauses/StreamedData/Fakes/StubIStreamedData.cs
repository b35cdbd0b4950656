/*
 * Stands in for IStreamedData in tests: a test assigns ValueGet or DataInfoGet, and each interface
 * getter calls that delegate in place of real behaviour. Every getter takes the same path: it
 * first reports the call to the instance observer when one is attached, then runs the assigned
 * delegate, and when none is assigned it hands the call to the stub's instance behaviour, keyed by
 * the getter's full interface name. The two delegate fields are the only state a test needs to
 * set, and they can be changed between calls.
 */
using System;



namespace Remotion.Linq.Clauses.StreamedData.Fakes
{
    
    
    /// <summary>
    /// Stub type of Remotion.Linq.Clauses.StreamedData.IStreamedData
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData))]
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IStreamedData")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIStreamedData : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Remotion.Linq.Clauses.StreamedData.IStreamedData>, IStreamedData
    {
        
        /// <summary>
        /// Sets the stub of IStreamedData.get_Value()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> ValueGet;
        
        /// <summary>
        /// Sets the stub of IStreamedData.get_DataInfo()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> DataInfoGet;

        /// <summary>
        /// Initializes a new instance of the <see cref="StubIStreamedData"/> class
        /// </summary>
        public StubIStreamedData()
        {
        }

        #region Stub implementation accessors for properties

        /// <summary>
        /// Implemented explicitly, so a test reaches this getter only through an IStreamedData
        /// reference, never through a StubIStreamedData variable.
        /// </summary>
        object IStreamedData.Value
        {
            get
            {
                // The observer is told about the call before the delegate runs, so the call is
                // recorded even when the delegate throws.
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> stub = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), "Value", true, typeof(object));
                    observer.Enter(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), stub);
                }
                // Reading the field once into a local means the null check and the call use the
                // same delegate, even if the field is reassigned between them.
                var del = this.ValueGet;
                if ((del != null))
                    return del();
                else
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedData, object>(this, "Remotion.Linq.Clauses.StreamedData.IStreamedData.get_Value");
            }
        }
        
        /// <summary>
        /// Follows the same observer, then delegate, then fallback order as Value, with DataInfoGet
        /// as its delegate.
        /// </summary>
        Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo IStreamedData.DataInfo
        {
            get
            {
                var observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> stub = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>), this, typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), "DataInfo", true, typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo));
                    observer.Enter(typeof(Remotion.Linq.Clauses.StreamedData.IStreamedData), stub);
                }
                var del = this.DataInfoGet;
                if ((del != null))
                    return del();
                else
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIStreamedData, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, "Remotion.Linq.Clauses.StreamedData.IStreamedData.get_DataInfo");
            }
        }
        #endregion
    }
}
