// Stand-in for the design program behind Telmelia.Lk.Api: the results and answers it hands back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Shared;

namespace WinStart
{
    internal class OperationResult : IOperationResult
    {
        public OperationResult(OperationCode operationCode) { OperationCode = operationCode; }
        public OperationCode OperationCode { get; }
        public void Dispose() { }
    }

    internal sealed class ObjectResult<T> : OperationResult, ICoreObjectHierarchyResult<T> where T : class
    {
        public ObjectResult(T coreObject) : base(coreObject == null ? OperationCode.Cancel : OperationCode.OK) { CoreObject = coreObject; }
        public T CoreObject { get; }
    }

    internal class InfoResult<T> : OperationResult, ICoreInfoResult<T> where T : class
    {
        public InfoResult(T coreInfo) : base(coreInfo == null ? OperationCode.Error : OperationCode.OK) { CoreInfo = coreInfo; }
        public T CoreInfo { get; }
    }

    internal sealed class ListResult<T> : OperationResult, ICoreObjectListResult<T> where T : class
    {
        public ListResult(IEnumerable<T> coreObjects) : base(OperationCode.OK)
        {
            CoreObjectResults = coreObjects.Select(coreObject => new ObjectResult<T>(coreObject)).ToList();
        }
        public IEnumerable<ICoreObjectResult<T>> CoreObjectResults { get; }
    }

    internal sealed class StreamResult : OperationResult, IStreamResult
    {
        public StreamResult(byte[] content) : base(OperationCode.OK) { Stream = new MemoryStream(content, false); }
        public Stream Stream { get; }
    }

    internal sealed class ImportResult : InfoResult<IBaseProjectInfo>, IImportProjectResult
    {
        public ImportResult(IBaseProjectInfo project, IEnumerable<IElevationInfo> elevations) : base(project) { ImportedElevations = elevations.ToList(); }
        public IEnumerable<IElevationInfo> ImportedElevations { get; }
    }

    internal sealed class BeginShowResult : OperationResult, IBeginShowSynchronizedOperationResult
    {
        public BeginShowResult(object synchronizedOperation) : base(OperationCode.OK) { SynchronizedOperation = synchronizedOperation; }
        public object SynchronizedOperation { get; }
    }

    internal sealed class Restriction : IRestriction
    {
        public Restriction(int code, string reason) { Code = code; Reason = reason; }
        public int Code { get; }
        public string Reason { get; }
    }

    internal sealed class OperationInfo : IOperationInfo
    {
        private OperationInfo(IReadOnlyCollection<IRestriction> restrictions) { Restrictions = restrictions; }
        public bool CanExecute => Restrictions.Count == 0;
        public IReadOnlyCollection<IRestriction> Restrictions { get; }
        public void Dispose() { }

        public static OperationInfo Allowed() => new OperationInfo(new IRestriction[0]);

        /// <summary>
        /// Allowed when no reason is given, else refused with the design program's error code.
        /// </summary>
        public static OperationInfo Check(int code, string reason)
            => reason == null ? Allowed() : new OperationInfo(new IRestriction[] { new Restriction(code, reason) });
    }
}
