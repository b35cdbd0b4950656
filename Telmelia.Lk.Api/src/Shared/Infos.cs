using System;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Identifies an object of the design program.
    /// </summary>
    public interface ICoreInfo
    {
        Guid Guid { get; }
    }

    public interface IBaseProjectInfo : ICoreInfo
    {
        string Name { get; }
    }

    public interface IProjectInfo : IBaseProjectInfo
    {
        string PersonInCharge { get; }
    }

    public interface IPhaseInfo : ICoreInfo
    {
    }

    public interface IElevationState
    {
        /// <summary>
        /// 1 for a finished elevation.
        /// </summary>
        int Id { get; }
    }

    public interface IElevationInfo : ICoreInfo
    {
        string Name { get; }

        /// <summary>
        /// Number of instances of the elevation.
        /// </summary>
        int Amount { get; }

        IPhaseInfo ParentInfo { get; }

        IElevationState State { get; }

        bool IsStandardElevation();

        IStandardElevationInfo AsStandardElevation();
    }

    public interface IStandardElevationInfo : IElevationInfo
    {
        Guid VersionGuid { get; }

        double Height { get; }

        double Width { get; }

        /// <summary>
        /// The thermal transmittance as invariant-culture text.
        /// </summary>
        string UValue { get; }

        string SystemDescription { get; }

        string AutomaticDescription { get; }

        string ModelDescription { get; }

        string UserDescription { get; }

        bool IsAlternative { get; }

        bool IsInRecycleBin { get; }
    }

    public interface IElevationInstanceInfo : ICoreInfo
    {
        string Description { get; }
    }
}
