namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Identifies a message reported during a data exchange.
    /// </summary>
    public enum DataExchangeMessageId
    {
        /// <summary>
        /// No message.
        /// </summary>
        None,
        /// <summary>
        /// A unit of progress was completed.
        /// </summary>
        UnitOfProgressCompleted,
        /// <summary>
        /// An object was created.
        /// </summary>
        ObjectCreated,
        /// <summary>
        /// An unexpected result occurred.
        /// </summary>
        UnexpectedResult,
        /// <summary>
        /// The source object is invalid.
        /// </summary>
        InvalidSourceObject,
        /// <summary>
        /// The data set is invalid.
        /// </summary>
        InvalidDataSet,
        /// <summary>
        /// A generic error occurred.
        /// </summary>
        GenericError,
        /// <summary>
        /// The object is not supported.
        /// </summary>
        ObjectNotSupported,
        /// <summary>
        /// The object was not converted.
        /// </summary>
        ObjectNotConverted,
        /// <summary>
        /// The rendering style is invalid.
        /// </summary>
        InvalidRenderingStyle,
        /// <summary>
        /// The object is empty.
        /// </summary>
        EmptyObject
    }
}
