/*
 * Wraps four kinds of proxy progress-change event arguments as public event-argument classes: save
 * to local, reload latest, save to central and create related file. All four follow one pattern.
 * One constructor adopts an existing proxy object. A copy constructor asks API.Create to build a
 * new proxy from another instance. An accessor recasts the proxy held by the base class to the
 * class's own proxy type. Save to local derives from WorksharedOperationProgressChangedEventArgs,
 * and the other three derive from DataTransferProgressChangedEventArgs.
 */
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.DB.Events
{
    using DocumentSaveToLocalProgressChangedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.DocumentSaveToLocalProgressChangedEventArgsProxy;
    using DocumentReloadLatestProgressChangedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.DocumentReloadLatestProgressChangedEventArgsProxy;
    using DocumentSaveToCentralProgressChangedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.DocumentSaveToCentralProgressChangedEventArgsProxy;
    using CreateRelatedFileProgressChangedEventArgsProxy = global::Autodesk.Revit.Proxy.DB.CreateRelatedFileProgressChangedEventArgsProxy;
    /// <summary>
    /// Provides notification when a document progress changed.
    /// </summary>
    public partial class DocumentSaveToLocalProgressChangedEventArgs : WorksharedOperationProgressChangedEventArgs
    {
        /// <summary>
        /// Because of the as cast, an object of any other type reaches the base constructor as null
        /// instead of throwing here.
        /// </summary>
        internal DocumentSaveToLocalProgressChangedEventArgs(object proxy)
    	    : base(proxy as DocumentSaveToLocalProgressChangedEventArgsProxy)
	    {
	    }
        /// <summary>
        /// The new proxy comes from API.Create, which receives the other instance itself, so what
        /// gets copied is decided by that factory.
        /// </summary>
        internal DocumentSaveToLocalProgressChangedEventArgs(DocumentSaveToLocalProgressChangedEventArgs other) : base(API.Create.DocumentSaveToLocalProgressChangedEventArgs(other)) { }
        /// <summary>
        /// Yields null when the base holds no proxy or one of a different type.
        /// </summary>
        internal DocumentSaveToLocalProgressChangedEventArgsProxy getProxyAsDocumentSaveToLocalProgressChangedEventArgsProxy()
        { return getProxy() as DocumentSaveToLocalProgressChangedEventArgsProxy; }
    }
    /// <summary>
    /// Provides notification when document reload latest progress changed.
    /// </summary>
    public partial class DocumentReloadLatestProgressChangedEventArgs : DataTransferProgressChangedEventArgs
    {
        /// <summary>
        /// The same adopt-by-cast rule applies, so a mismatched object gives a null proxy.
        /// </summary>
        internal DocumentReloadLatestProgressChangedEventArgs(object proxy)
    	    : base(proxy as DocumentReloadLatestProgressChangedEventArgsProxy)
	    {
	    }
        /// <summary>
        /// The copy goes through API.Create with the source instance, as for save to local.
        /// </summary>
        internal DocumentReloadLatestProgressChangedEventArgs(DocumentReloadLatestProgressChangedEventArgs other) : base(API.Create.DocumentReloadLatestProgressChangedEventArgs(other)) { }
        internal DocumentReloadLatestProgressChangedEventArgsProxy getProxyAsDocumentReloadLatestProgressChangedEventArgsProxy()
        { return getProxy() as DocumentReloadLatestProgressChangedEventArgsProxy; }
    }
    /// <summary>
    /// Provides notification when a document is saving to Central.
    /// </summary>
    public partial class DocumentSaveToCentralProgressChangedEventArgs : DataTransferProgressChangedEventArgs
    {
        /// <summary>
        /// A mismatched proxy type reaches the base as null.
        /// </summary>
        internal DocumentSaveToCentralProgressChangedEventArgs(object proxy)
    	    : base(proxy as DocumentSaveToCentralProgressChangedEventArgsProxy)
	    {
	    }
        /// <summary>
        /// The new proxy comes from API.Create, built from the other instance.
        /// </summary>
        internal DocumentSaveToCentralProgressChangedEventArgs(DocumentSaveToCentralProgressChangedEventArgs other) : base(API.Create.DocumentSaveToCentralProgressChangedEventArgs(other)) { }
        internal DocumentSaveToCentralProgressChangedEventArgsProxy getProxyAsDocumentSaveToCentralProgressChangedEventArgsProxy()
        { return getProxy() as DocumentSaveToCentralProgressChangedEventArgsProxy; }
    }
    /// <summary>
    /// Provides notification when a related file is created.
    /// </summary>
    public partial class CreateRelatedFileProgressChangedEventArgs : DataTransferProgressChangedEventArgs
    {
        /// <summary>
        /// The as cast turns any other object type into a null proxy for the base.
        /// </summary>
        internal CreateRelatedFileProgressChangedEventArgs(object proxy)
    	    : base(proxy as CreateRelatedFileProgressChangedEventArgsProxy)
	    {
	    }
        internal CreateRelatedFileProgressChangedEventArgs(CreateRelatedFileProgressChangedEventArgs other) : base(API.Create.CreateRelatedFileProgressChangedEventArgs(other)) { }
        /// <summary>
        /// Recasts the base's proxy and gives null if it is missing or of another type.
        /// </summary>
        internal CreateRelatedFileProgressChangedEventArgsProxy getProxyAsCreateRelatedFileProgressChangedEventArgsProxy()
        { return getProxy() as CreateRelatedFileProgressChangedEventArgsProxy; }
    }
}
