using System;

namespace Autodesk.Revit.Exceptions
{
    /// <summary>
    /// Represents the exception thrown when a Central model related failure happens.
    /// </summary>
    [Serializable]
    public class CentralFileCommunicationException : CentralModelException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected CentralFileCommunicationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Builds the managed exception from a calling function's identity and message; the
      /// FunctionId travels to the base so the failure can name where it came from.
      /// </summary>
      internal CentralFileCommunicationException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// Wraps a native exception of the matching type; the pointer is cast up to the native
      /// central-model base so the shared base constructor can read it.
      /// </summary>
      internal unsafe CentralFileCommunicationException(global::CentralFileCommunicationException* exception)
        : base((global::CentralModelException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // No fields are added here, so the base serialization already captures all state; the
        // override exists only to keep the serialization contract explicit on this type.
        base.GetObjectData(info, context);
      }
    }

    /// <summary>
    /// The CentralModelAccessDeniedException exception indicates failures because the user opened the central
    /// model does not have enough access right to fulfill the operation.
    /// </summary>
    [Serializable]
    public class CentralModelAccessDeniedException : CentralModelException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected CentralModelAccessDeniedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Builds the managed exception from a calling function's identity and message, passed
      /// unchanged to the central-model base.
      /// </summary>
      internal CentralModelAccessDeniedException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// Wraps the matching native exception; the cast to the native central-model base must mirror
      /// the managed inheritance, or the base would read the wrong layout.
      /// </summary>
      internal unsafe CentralModelAccessDeniedException(global::CentralModelAccessDeniedException* exception)
        : base((global::CentralModelException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // Nothing extra to store; everything serialized comes from the base.
        base.GetObjectData(info, context);
      }
    }

    /// <summary>
    /// Represents the exception thrown when uploading local changes causes contention.
    /// </summary>
    [Serializable]
    public class CentralModelContentionException : CentralModelException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected CentralModelContentionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Builds the managed exception from a calling function's identity and message, passed
      /// unchanged to the central-model base.
      /// </summary>
      internal CentralModelContentionException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// Wraps the matching native contention exception through the native central-model base,
      /// mirroring the managed inheritance.
      /// </summary>
      internal unsafe CentralModelContentionException(global::CentralModelContentionException* exception)
        : base((global::CentralModelException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // Nothing extra to store; everything serialized comes from the base.
        base.GetObjectData(info, context);
      }
    }

    /// <summary>
    /// An OutdatedDirectlyOpenedCentralException exception signifies that the user has tried to save
    /// a central model after another user has released the read-write lock on it.  It is the responsenplnr
    /// of the user to close and re-open the model before saving again.  
    /// </summary>
    [Serializable]
    public class  OutdatedDirectlyOpenedCentralException : CentralModelException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected OutdatedDirectlyOpenedCentralException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Builds the managed exception from a calling function's identity and message, passed
      /// unchanged to the central-model base.
      /// </summary>
      internal OutdatedDirectlyOpenedCentralException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// Wraps the matching native exception through the native central-model base, mirroring the
      /// managed inheritance.
      /// </summary>
      internal unsafe OutdatedDirectlyOpenedCentralException(global::OutdatedDirectlyOpenedCentralException* exception)
        : base((global::CentralModelException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // Nothing extra to store; everything serialized comes from the base.
        base.GetObjectData(info, context);
      }
    }

    /// <summary>
    /// An CentralModelAlreadyExistsException exception signifies that the user has tried to
    /// create a new central model where one already exists.
    /// </summary>
    [Serializable]
    public class CentralModelAlreadyExistsException : CentralModelException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected CentralModelAlreadyExistsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Builds the managed exception from a calling function's identity and message, passed
      /// unchanged to the central-model base.
      /// </summary>
      internal CentralModelAlreadyExistsException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// Wraps the matching native exception through the native central-model base, mirroring the
      /// managed inheritance.
      /// </summary>
      internal unsafe CentralModelAlreadyExistsException(global::CentralModelAlreadyExistsException* exception)
        : base((global::CentralModelException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // Nothing extra to store; everything serialized comes from the base.
        base.GetObjectData(info, context);
      }
    }

    /// <summary>
    /// An WrongUserException exception signifies that the document cannot be loaded because
    /// it belongs to a different user.
    /// </summary>
    [Serializable]
    public class WrongUserException : InvalidOperationException
    {
      /*-------------------constructors/destructors------------------------------*/
      /// <summary>
      /// Constructs the exception with the data for serialization context.
      /// </summary>
      /// <param name="info">The serialization information of the exception.</param>
      /// <param name="context">The serialization context.</param>
      protected WrongUserException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }

      /// <summary>
      /// Unlike the central-model types above, this one derives from the API's
      /// InvalidOperationException, so handlers catching that type also catch it.
      /// </summary>
      internal WrongUserException(FunctionId functionId, System.String message)
        : base(functionId, message)
      {
      }

      /// <summary>
      /// The native pointer is cast to the native InvalidOperationException, matching the managed
      /// base chosen for this type.
      /// </summary>
      internal unsafe WrongUserException(global::WrongUserException* exception) 
          : base((global::InvalidOperationException*)exception) {}

      /// <summary>
      /// Sets the exeption object with the arguments required to serialize data for the exception.
      /// </summary>
      /// <remarks>
      /// This member overrides the System.Exception.GetObjectData.
      /// </remarks>
      /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
      /// <param name="context">A class that holds  information about the source or destination.</param>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      {
        // Nothing extra to store; everything serialized comes from the base.
        base.GetObjectData(info, context);
      }
    }

  /// <summary>
  /// An TransmittedModelException exception signifies that the model has been transmitted and not be able to synchronize.
  /// </summary>
  [Serializable]
  public class TransmittedModelException : InvalidOperationException
  {
    /*-------------------constructors/destructors------------------------------*/
    /// <summary>
    /// Constructs the exception with the data for serialization context.
    /// </summary>
    /// <param name="info">The serialization information of the exception.</param>
    /// <param name="context">The serialization context.</param>
    protected TransmittedModelException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Derives from the API's InvalidOperationException, so handlers for that type catch it; it is
    /// not a central-model exception.
    /// </summary>
    internal TransmittedModelException(FunctionId functionId, System.String message)
      : base(functionId, message)
    {
    }

    /// <summary>
    /// The native pointer is cast to the native InvalidOperationException, matching the managed
    /// base.
    /// </summary>
    internal unsafe TransmittedModelException(global::TransmittedModelException* exception) 
      : base((global::InvalidOperationException*)exception) {}

    /// <summary>
    /// Sets the exeption object with the arguments required to serialize data for the exception.
    /// </summary>
    /// <remarks>
    /// This member overrides the System.Exception.GetObjectData.
    /// </remarks>
    /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
    /// <param name="context">A class that holds  information about the source or destination.</param>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
    System.Runtime.Serialization.StreamingContext context)
    {
      // Nothing extra to store; everything serialized comes from the base.
      base.GetObjectData(info, context);
    }
  }

  /// <summary>
  /// An NotTransmittedModelException exception signifies that the model has not been transmitted and not be able to
  /// perform the command that only for a model has been already transmitted. 
  /// </summary>
  [Serializable]
  public class NotTransmittedModelException : InvalidOperationException
  {
    /*-------------------constructors/destructors------------------------------*/
    /// <summary>
    /// Constructs the exception with the data for serialization context.
    /// </summary>
    /// <param name="info">The serialization information of the exception.</param>
    /// <param name="context">The serialization context.</param>
    protected NotTransmittedModelException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Derives from the API's InvalidOperationException, the same as the transmitted-model case it
    /// pairs with.
    /// </summary>
    internal NotTransmittedModelException(FunctionId functionId, System.String message)
      : base(functionId, message)
    {
    }

    /// <summary>
    /// The native pointer is cast to the native InvalidOperationException, matching the managed
    /// base.
    /// </summary>
    internal unsafe NotTransmittedModelException(global::NotTransmittedModelException* exception) 
      : base((global::InvalidOperationException*)exception) {}

    /// <summary>
    /// Sets the exeption object with the arguments required to serialize data for the exception.
    /// </summary>
    /// <remarks>
    /// This member overrides the System.Exception.GetObjectData.
    /// </remarks>
    /// <param name="info">A class that holds all the data needed to describe the exception item.</param>
    /// <param name="context">A class that holds  information about the source or destination.</param>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
    System.Runtime.Serialization.StreamingContext context)
    {
      // Nothing extra to store; everything serialized comes from the base.
      base.GetObjectData(info, context);
    }
  }
  
  /// <summary>
    /// A CannotOpenBothCentralAndLocalException signifies that the user has tried to open a Central and 
    /// its local, together and used just one.
  /// </summary>
  [Serializable]
  public class CannotOpenBothCentralAndLocalException : InvalidOperationException
    {
    /// <summary>
    /// Serialization constructor; it must stay for the Serializable attribute to round-trip this
    /// type.
    /// </summary>
    protected CannotOpenBothCentralAndLocalException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Builds the managed exception from a calling function's identity and message.
    /// </summary>
    internal CannotOpenBothCentralAndLocalException(FunctionId functionId, System.String message)
      : base(functionId, message)
    {
    }

    /// <summary>
    /// The native pointer is cast to the native InvalidOperationException, matching the managed
    /// base.
    /// </summary>
    internal unsafe CannotOpenBothCentralAndLocalException(global::CannotOpenBothCentralAndLocalException* exception) 
                : base((global::InvalidOperationException*)exception) {}

    /// <summary>
    /// Nothing extra to store; everything serialized comes from the base.
    /// </summary>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
    {
      base.GetObjectData(info, context);
    }
    }

    /// <summary>
    /// The interface class of Exception object converter.
    /// The converter converts the internal exception throws to the external exception throws.
    /// </summary>
    internal class ExceptionConvertor
    {
      /// <summary>
      /// Turns a native application exception into its managed API counterpart; the native side
      /// chooses the concrete managed type.
      /// </summary>
      public static unsafe ApplicationException GenerateAPIException(global::ApplicationException* e)
      {
        // Starts as null so a conversion that fills nothing yields null rather than a stale
        // object.
        ApplicationException result = null;
        // The result is passed by ref, so the native converter writes the managed exception
        // straight into it.
        NativeMethods.ConvertNativeException(e, ref result);
        return result;
      }
    }
}
