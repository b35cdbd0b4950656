/*
 * Lets tests control the node type provider's two lookups, GetNodeType and IsRegistered, through
 * the public delegate fields GetNodeTypeMethodInfo and IsRegisteredMethodInfo. Both members are
 * explicit interface implementations and follow the same sequence: notify an attached observer,
 * run the matching delegate if set, otherwise defer to InstanceBehavior. The two fields are
 * independent, so setting one leaves the other method on the fallback path.
 */
namespace Remotion.Linq.Parsing.Structure.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.INodeTypeProvider</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Parsing.Structure.INodeTypeProvider))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of INodeTypeProvider")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public  class StubINodeTypeProvider : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Remotion.Linq.Parsing.Structure.INodeTypeProvider>, global::Remotion.Linq.Parsing.Structure.INodeTypeProvider
    {
        /// <summary>Sets the stub of INodeTypeProvider.GetNodeType(MethodInfo method)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, global::System.Type> GetNodeTypeMethodInfo;
        /// <summary>Sets the stub of INodeTypeProvider.IsRegistered(MethodInfo method)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, bool> IsRegisteredMethodInfo;
        
        /// <summary>Stub for Remotion.Linq.Parsing.Structure.INodeTypeProvider.GetNodeType(MethodInfo method)</summary>
        global::System.Type global::Remotion.Linq.Parsing.Structure.INodeTypeProvider.GetNodeType(global::System.Reflection.MethodInfo method)
        {
            // The observer is looked up fresh on each call, so attaching or removing one affects
            // later calls immediately.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer gets the interface type, a delegate bound to GetNodeType itself and
                // the MethodInfo boxed as object, enough to record which member ran and with which
                // argument.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Parsing.Structure.INodeTypeProvider), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, global::System.Type>(((global::Remotion.Linq.Parsing.Structure.INodeTypeProvider)this).GetNodeType), (object)method);
            }
            // A single read of the field means the checked delegate is the one invoked; for
            // example, with GetNodeTypeMethodInfo set to m => typeof(string), every lookup yields
            // typeof(string).
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, global::System.Type> ExternalDelegate = GetNodeTypeMethodInfo;
            // When no delegate is set, InstanceBehavior supplies the Type, keyed by the method's
            // full name.
            if ((ExternalDelegate != null))
                return ExternalDelegate(method);
            else
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Remotion.Linq.Parsing.Structure.Fakes.StubINodeTypeProvider, global::System.Type>(this, "Remotion.Linq.Parsing.Structure.INodeTypeProvider.GetNodeType");
        }
        
        /// <summary>Stub for Remotion.Linq.Parsing.Structure.INodeTypeProvider.IsRegistered(MethodInfo method)</summary>
        bool global::Remotion.Linq.Parsing.Structure.INodeTypeProvider.IsRegistered(global::System.Reflection.MethodInfo method)
        {
            // IsRegistered repeats GetNodeType's observer, delegate and fallback sequence but uses
            // its own field.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The bound delegate points at IsRegistered, so an observer can tell the two
                // lookups apart.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Parsing.Structure.INodeTypeProvider), new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, bool>(((global::Remotion.Linq.Parsing.Structure.INodeTypeProvider)this).IsRegistered), (object)method);
            }
            // Setting IsRegisteredMethodInfo to m => true makes every method count as registered,
            // independent of GetNodeType.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, bool> ExternalDelegate = IsRegisteredMethodInfo;
            // Without a delegate, the bool result comes from InstanceBehavior under this method's
            // name.
            if ((ExternalDelegate != null))
                return ExternalDelegate(method);
            else
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Remotion.Linq.Parsing.Structure.Fakes.StubINodeTypeProvider, bool>(this, "Remotion.Linq.Parsing.Structure.INodeTypeProvider.IsRegistered");
        }
    }
}
