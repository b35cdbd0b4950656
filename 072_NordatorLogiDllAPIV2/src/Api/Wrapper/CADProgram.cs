/*
 * Holds an ICADProgram instance with no members of its own. It passes false as the release flag,
 * unlike its sibling wrappers, so disposing it does not ask for the COM object to be released. In
 * test configuration the flag is not used at all.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class CADProgram : WrappedApiInterface<ICADProgram>
    {
        public CADProgram(ICADProgram interf, IProxy parentProxy)
            : base(interf, false, parentProxy)
        { }
    }
}
