/*
 * Declares the Fault codes of the admin service and a family of exception types. Each type is
 * tagged through the AdminFault attribute with one Fault member. Lock, unlock and cancel-lock
 * errors derive from AdminLockException, and the rest derive from AdminException. Every class
 * offers the same constructor set: a domain constructor that hands AdminData, usually with a path,
 * to its base; the three conventional message constructors; and a protected serialization
 * constructor. None of them adds fields or logic of its own.
 */
using System;
using System.Runtime.Serialization;


namespace DataStorage.Admin.Service
{
    /// <summary>
    /// Enum that represents the possible faults in the Admin service.
    /// </summary>
    public enum Fault
    {
        /// <summary>
        /// Members take implicit values starting at 0 with System, in declared order. Inserting a
        /// member anywhere but the end therefore shifts the number of every member after it. System
        /// is also the value that a default-initialized Fault holds.
        /// </summary>
        System,
        ServerNotAvailable,
        ServerNotHost,
        ListFailed,
        PathIsEmpty,
        PathDoesNotExist,
        PathAlreadyExists,
        PathIsTooLong,
        PathIsAModel,
        PathIsNotAModel,
        DestinationIsSource,
        DestinationIsUnderSource,
        InvalidName,
        InvalidCharacters,
        DownloadFailed,
        LockAlreadyLocked,
        LockFailed,
        LockHasLockedAncestor,
        LockHasLockedDescendent,
        LockLockInProgress,
        LockPathDoesNotExist,
        LockUnlockInProgress,
        UnlockAlreadyUnlocked,
        UnlockFailed,
        UnlockHasLockedAncestor,
        UnlockHasLockedDescendent,
        UnlockLockInProgress,
        UnlockPathDoesNotExist,
        UnlockUnlockInProgress,
        CancelLockAlreadyLocked,
        CancelLockAlreadyUnlocked,
        CancelLockHasLockedAncestor,
        CancelLockHasLockedDescendent,
        CancelLockUnlockInProgress,
        CancelLockFailed,
        Unsupported,
        ModelCorrupted,
        PasteOnDestinationOperationCanceled,
        PasteOnDestinationOperationFailed,
        InvalidLockContext,
        UpdateLockContextNotLocked,
        CrossServerPasteInProgress,
        CrossServerPasteNotInProgress,
        CrossServerPasteAlreadyFailed,
        CrossServerPasteAlreadySucceeded,
		ExtractModelThumbnailFailed,
		InUse,
		EntitlementsFailed
    }


    /// <summary>
    /// Tagged with Fault.LockHasLockedAncestor and derived from AdminLockException, so a catch on
    /// AdminLockException also receives it. Its name pairs with the HasLockedAncestor member of
    /// LockState.
    /// </summary>
    [AdminFault(Fault.LockHasLockedAncestor)]
    public class LockHasLockedAncestorException : AdminLockException
    {
        /// <summary>
        /// Only this constructor supplies AdminData and a path. The message-based constructors
        /// leave both to whatever the base class does without them.
        /// </summary>
        public LockHasLockedAncestorException(AdminData data, string path)
            : base(data, path)
        {
        }

        /// <summary>
        /// The parameterless and message constructors keep the conventional exception constructor
        /// set, so general code can create the type without any AdminData.
        /// </summary>
        public LockHasLockedAncestorException()
        {
        }

        public LockHasLockedAncestorException(string message)
            : base(message)
        {
        }

        public LockHasLockedAncestorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Called when the exception is deserialized through the ISerializable pattern. It forwards
        /// the SerializationInfo to the base unchanged, so any state is restored by the base
        /// classes alone.
        /// </summary>
        protected LockHasLockedAncestorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.LockHasLockedDescendent, the descendent counterpart of the ancestor case.
    /// Its constructors mirror LockHasLockedAncestorException one for one.
    /// </summary>
    [AdminFault(Fault.LockHasLockedDescendent)]
    public class LockHasLockedDescendentException : AdminLockException
    {
        public LockHasLockedDescendentException(AdminData data, string path)
            : base(data, path)
        {
        }

        public LockHasLockedDescendentException()
        {
        }

        public LockHasLockedDescendentException(string message)
            : base(message)
        {
        }

        public LockHasLockedDescendentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected LockHasLockedDescendentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.UnlockPathDoesNotExist. The path given to the data constructor goes to
    /// AdminLockException as given, with no check here for null or empty.
    /// </summary>
    [AdminFault(Fault.UnlockPathDoesNotExist)]
    public class UnlockPathDoesNotExistException : AdminLockException
    {
        public UnlockPathDoesNotExistException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnlockPathDoesNotExistException()
        {
        }

        public UnlockPathDoesNotExistException(string message)
            : base(message)
        {
        }

        public UnlockPathDoesNotExistException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnlockPathDoesNotExistException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// UnlockUnlockInProgressException and the next class differ only in their Fault tag: one marks
    /// an unlock in progress and the other a lock in progress, as their Fault names say. Both
    /// derive from AdminLockException.
    /// </summary>
    [AdminFault(Fault.UnlockUnlockInProgress)]
    public class UnlockUnlockInProgressException : AdminLockException
    {
        public UnlockUnlockInProgressException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnlockUnlockInProgressException()
        {
        }

        public UnlockUnlockInProgressException(string message)
            : base(message)
        {
        }

        public UnlockUnlockInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnlockUnlockInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.UnlockLockInProgress. Like every class here it adds no members, so its own
    /// type and the attribute are all that tell it apart from its siblings.
    /// </summary>
    [AdminFault(Fault.UnlockLockInProgress)]
    public class UnlockLockInProgressException : AdminLockException
    {
        public UnlockLockInProgressException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnlockLockInProgressException()
        {
        }

        public UnlockLockInProgressException(string message)
            : base(message)
        {
        }

        public UnlockLockInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnlockLockInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.UnlockHasLockedAncestor. The unlock-side ancestor and descendent faults
    /// are separate types from the lock-side ones, so a catch on LockHasLockedAncestorException
    /// does not see this one.
    /// </summary>
    [AdminFault(Fault.UnlockHasLockedAncestor)]
    public class UnlockHasLockedAncestorException : AdminLockException
    {
        public UnlockHasLockedAncestorException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnlockHasLockedAncestorException()
        {
        }

        public UnlockHasLockedAncestorException(string message)
            : base(message)
        {
        }

        public UnlockHasLockedAncestorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnlockHasLockedAncestorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.UnlockHasLockedDescendent and built exactly like
    /// UnlockHasLockedAncestorException.
    /// </summary>
    [AdminFault(Fault.UnlockHasLockedDescendent)]
    public class UnlockHasLockedDescendentException : AdminLockException
    {
        public UnlockHasLockedDescendentException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnlockHasLockedDescendentException()
        {
        }

        public UnlockHasLockedDescendentException(string message)
            : base(message)
        {
        }

        public UnlockHasLockedDescendentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnlockHasLockedDescendentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// First of the cancel-lock group, tagged with Fault.CancelLockAlreadyLocked. All six
    /// CancelLock types, down to CancelLockFailedException, derive from AdminLockException and take
    /// AdminData with a path.
    /// </summary>
    [AdminFault(Fault.CancelLockAlreadyLocked)]
    public class CancelLockAlreadyLockedException : AdminLockException
    {
        public CancelLockAlreadyLockedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockAlreadyLockedException()
        {
        }

        public CancelLockAlreadyLockedException(string message)
            : base(message)
        {
        }

        public CancelLockAlreadyLockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockAlreadyLockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CancelLockAlreadyUnlocked, the opposite case to the class above.
    /// </summary>
    [AdminFault(Fault.CancelLockAlreadyUnlocked)]
    public class CancelLockAlreadyUnlockedException : AdminLockException
    {
        public CancelLockAlreadyUnlockedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockAlreadyUnlockedException()
        {
        }

        public CancelLockAlreadyUnlockedException(string message)
            : base(message)
        {
        }

        public CancelLockAlreadyUnlockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockAlreadyUnlockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CancelLockHasLockedAncestor. It is distinct from both the lock and unlock
    /// ancestor exceptions, so each has to be caught by its own type or through AdminLockException.
    /// </summary>
    [AdminFault(Fault.CancelLockHasLockedAncestor)]
    public class CancelLockHasLockedAncestorException : AdminLockException
    {
        public CancelLockHasLockedAncestorException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockHasLockedAncestorException()
        {
        }

        public CancelLockHasLockedAncestorException(string message)
            : base(message)
        {
        }

        public CancelLockHasLockedAncestorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockHasLockedAncestorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CancelLockHasLockedDescendent, the descendent counterpart of the class
    /// above.
    /// </summary>
    [AdminFault(Fault.CancelLockHasLockedDescendent)]
    public class CancelLockHasLockedDescendentException : AdminLockException
    {
        public CancelLockHasLockedDescendentException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockHasLockedDescendentException()
        {
        }

        public CancelLockHasLockedDescendentException(string message)
            : base(message)
        {
        }

        public CancelLockHasLockedDescendentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockHasLockedDescendentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CancelLockUnlockInProgress.
    /// </summary>
    [AdminFault(Fault.CancelLockUnlockInProgress)]
    public class CancelLockUnlockInProgressException : AdminLockException
    {
        public CancelLockUnlockInProgressException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockUnlockInProgressException()
        {
        }

        public CancelLockUnlockInProgressException(string message)
            : base(message)
        {
        }

        public CancelLockUnlockInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockUnlockInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CancelLockFailed. The data constructor has no slot for a cause, so
    /// wrapping a lower-level error needs the constructor that takes an inner exception, which in
    /// turn carries no AdminData or path.
    /// </summary>
    [AdminFault(Fault.CancelLockFailed)]
    public class CancelLockFailedException : AdminLockException
    {
        public CancelLockFailedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CancelLockFailedException()
        {
        }

        public CancelLockFailedException(string message)
            : base(message)
        {
        }

        public CancelLockFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CancelLockFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.Unsupported. From here on the classes derive from AdminException directly
    /// rather than from AdminLockException.
    /// </summary>
    [AdminFault(Fault.Unsupported)]
    public class UnsupportedException : AdminException
    {
        public UnsupportedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UnsupportedException()
        {
        }

        public UnsupportedException(string message)
            : base(message)
        {
        }

        public UnsupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UnsupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    
    /// <summary>
    /// Tagged with Fault.ModelCorrupted; it takes AdminData and a path like the lock exceptions,
    /// but through AdminException.
    /// </summary>
    [AdminFault(Fault.ModelCorrupted)]
    public class ModelCorruptedException : AdminException
    {
        public ModelCorruptedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public ModelCorruptedException()
        {
        }

        public ModelCorruptedException(string message)
            : base(message)
        {
        }

        public ModelCorruptedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ModelCorruptedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    
    /// <summary>
    /// Tagged with Fault.PasteOnDestinationOperationCanceled. Unlike most classes here, the data
    /// constructor takes only AdminData and calls the single-argument base constructor, so no
    /// separate path is passed. A PasteData, which derives from AdminData and carries both paths,
    /// is one value it accepts.
    /// </summary>
    [AdminFault(Fault.PasteOnDestinationOperationCanceled)]
    public class PasteOnDestinationOperationCanceledException : AdminException
    {
        public PasteOnDestinationOperationCanceledException(AdminData data)
            : base(data)
        {
        }

        public PasteOnDestinationOperationCanceledException()
        {
        }

        public PasteOnDestinationOperationCanceledException(string message)
            : base(message)
        {
        }

        public PasteOnDestinationOperationCanceledException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PasteOnDestinationOperationCanceledException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.PasteOnDestinationOperationFailed. It uses the same single-argument data
    /// constructor as the canceled case, so callers must build it without a path.
    /// </summary>
    [AdminFault(Fault.PasteOnDestinationOperationFailed)]
    public class PasteOnDestinationOperationFailedException : AdminException
    {
        public PasteOnDestinationOperationFailedException(AdminData data)
            : base(data)
        {
        }

        public PasteOnDestinationOperationFailedException()
        {
        }

        public PasteOnDestinationOperationFailedException(string message)
            : base(message)
        {
        }

        public PasteOnDestinationOperationFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected PasteOnDestinationOperationFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.InvalidLockContext. Its data constructor also reports the lock context
    /// involved.
    /// </summary>
    [AdminFault(Fault.InvalidLockContext)]
    public class InvalidLockContextException : AdminException
    {
        /// <summary>
        /// Passes the context's Context value as a third base argument and substitutes the literal
        /// text "null" when no context is given, so building the exception never dereferences null.
        /// For example, a null context yields the base arguments (data, path, "null").
        /// </summary>
        public InvalidLockContextException(AdminData data, string path, LockContext context)
            : base(data, path, context == null ? "null" : context.Context)
        {
        }

        public InvalidLockContextException()
        {
        }

        public InvalidLockContextException(string message)
            : base(message)
        {
        }

        public InvalidLockContextException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected InvalidLockContextException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.UpdateLockContextNotLocked. It derives from AdminException, not
    /// AdminLockException, so lock-exception handlers do not catch it.
    /// </summary>
    [AdminFault(Fault.UpdateLockContextNotLocked)]
    public class UpdateLockContextNotLockedException : AdminException
    {
        public UpdateLockContextNotLockedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public UpdateLockContextNotLockedException()
        {
        }

        public UpdateLockContextNotLockedException(string message)
            : base(message)
        {
        }

        public UpdateLockContextNotLockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected UpdateLockContextNotLockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CrossServerPasteInProgress. This and the next three types cover the
    /// in-progress, not-in-progress, already-failed and already-succeeded faults, and all four
    /// share the AdminData-and-path constructor.
    /// </summary>
    [AdminFault(Fault.CrossServerPasteInProgress)]
    public class CrossServerPasteInProgressException : AdminException
    {
        public CrossServerPasteInProgressException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CrossServerPasteInProgressException()
        {
        }

        public CrossServerPasteInProgressException(string message)
            : base(message)
        {
        }

        public CrossServerPasteInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CrossServerPasteInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CrossServerPasteNotInProgress.
    /// </summary>
    [AdminFault(Fault.CrossServerPasteNotInProgress)]
    public class CrossServerPasteNotInProgressException : AdminException
    {
        public CrossServerPasteNotInProgressException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CrossServerPasteNotInProgressException()
        {
        }

        public CrossServerPasteNotInProgressException(string message)
            : base(message)
        {
        }

        public CrossServerPasteNotInProgressException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CrossServerPasteNotInProgressException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CrossServerPasteAlreadyFailed.
    /// </summary>
    [AdminFault(Fault.CrossServerPasteAlreadyFailed)]
    public class CrossServerPasteAlreadyFailedException : AdminException
    {
        public CrossServerPasteAlreadyFailedException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CrossServerPasteAlreadyFailedException()
        {
        }

        public CrossServerPasteAlreadyFailedException(string message)
            : base(message)
        {
        }

        public CrossServerPasteAlreadyFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CrossServerPasteAlreadyFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }


    /// <summary>
    /// Tagged with Fault.CrossServerPasteAlreadySucceeded.
    /// </summary>
    [AdminFault(Fault.CrossServerPasteAlreadySucceeded)]
    public class CrossServerPasteAlreadySucceededException : AdminException
    {
        public CrossServerPasteAlreadySucceededException(AdminData data, string path)
            : base(data, path)
        {
        }

        public CrossServerPasteAlreadySucceededException()
        {
        }

        public CrossServerPasteAlreadySucceededException(string message)
            : base(message)
        {
        }

        public CrossServerPasteAlreadySucceededException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected CrossServerPasteAlreadySucceededException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
