using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Answer to a "Can..." question: whether the operation may run, and the restrictions that stand
    /// in its way.
    /// </summary>
    public interface IOperationInfo : IDisposable
    {
        bool CanExecute { get; }

        IReadOnlyCollection<IRestriction> Restrictions { get; }
    }

    /// <summary>
    /// One reason why an operation cannot run, with the design program's error code.
    /// </summary>
    public interface IRestriction
    {
        int Code { get; }

        string Reason { get; }
    }
}
