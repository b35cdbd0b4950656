namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    using System;

    /// <summary>
    /// Represents an elevation instance task.
    /// </summary>
    public sealed class ElevationInstaceAssignment
    {
        /// <summary>
        /// Represents the constructor of the <see cref="ElevationInstaceAssignment"/> class.
        /// </summary>
        public ElevationInstaceAssignment()
        {
            // A new assignment starts as UnsetInstance with an empty guid, until AddInstance or
            // SetInstance is called.
            this.UnsetInstance();
        }

        /// <summary>
        /// Gets the guid of the instance.
        /// </summary>
        public Guid Guid { get; private set; }

        /// <summary>
        /// Gets the task.
        /// </summary>
        public ElevationInstanceTask Task { get; private set; }

        /// <summary>
        /// Set an adding instance task.
        /// </summary>
        public void AddInstance()
        {
            // Adding has no instance guid yet, so the empty guid marks it as a new instance.
            this.Guid = Guid.Empty;
            this.Task = ElevationInstanceTask.AddInstance;
        }

        /// <summary>
        /// Set an instance update operation.
        /// </summary>
        /// <param name="instanceGuid">The instance guid.</param>
        public void SetInstance(Guid instanceGuid)
        {
            this.Guid = instanceGuid;
            this.Task = ElevationInstanceTask.SetInstance;
        }

        /// <summary>
        /// Set an unset instance operation.
        /// </summary>
        public void UnsetInstance()
        {
            // Every task except SetInstance keeps Guid empty, so Guid has meaning only when Task
            // is SetInstance.
            this.Guid = Guid.Empty;
            this.Task = ElevationInstanceTask.UnsetInstance;
        }
    }
}
