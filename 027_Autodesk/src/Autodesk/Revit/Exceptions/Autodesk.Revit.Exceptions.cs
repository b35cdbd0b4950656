using System;
using System.Linq;
using System.Text;

using System.Runtime.Serialization;

namespace Autodesk.Revit.Exceptions
{
    /// <summary>
    /// This class encapsulates a native function id structure.
    /// </summary>
    [Serializable]
    public partial class FunctionId : ISerializable
    {
        // Private data reflecting the native FunctionId structure.
        //
        private string m_file;
        /// <summary>
        /// Line number in the native source file where the error arose.
        /// </summary>
        private Int32 m_line;
        private string m_function;

        internal FunctionId(string file, int line, string function)
        {
            m_file = file;
            m_line = line;
            m_function = function;
        }

        /// <summary>
        /// Copies the three fields so that every exception owns its own FunctionId instead of
        /// sharing the caller's instance.
        /// </summary>
        internal FunctionId(FunctionId fl)
        {
            m_file = fl.m_file;
            m_line = fl.m_line;
            m_function = fl.m_function;
        }

        /// <summary>
        /// Fills the fields from a native FunctionId. File and function come back as character data
        /// and are copied into new managed strings, so nothing here refers to native memory after
        /// construction.
        /// </summary>
        internal unsafe FunctionId(global::FunctionId *functionId)
        {
            m_file = new string(Module1.evcw(Module1.eytd(functionId)));
            m_line = Module1.eytc(functionId);
            m_function = new string(Module1.evcw(Module1.eytb(functionId)));
        }

        /// <summary>
        /// Leaves every field null or zero. The ApplicationException deserializing constructor uses
        /// such an instance only to obtain the FunctionId type.
        /// </summary>
        internal FunctionId()
        {
        }


        //////////////////////////////////////////////////////////////
        /// IMPLEMENT ISerializable
        /// 
        // A constructor is needed for deserialization when an exception is propagated 
        // from a remoting server to the client. 
        protected FunctionId(SerializationInfo info, StreamingContext context)
        {
            // The keys "m_file", "m_line" and "m_function" must match the ones written in
            // GetObjectData, or deserialization fails with a missing-member error.
            m_file = (string)info.GetString("m_file");
            
            // The line is stored as Int32 and read back with that same type, so a round trip keeps
            // the value exactly.
            m_line = (Int32)info.GetValue("m_line",typeof(Int32));
                             
            m_function = (string)info.GetString("m_function");

        }


        // Add the custom members values to be serialized for FunctionId exceptions.
        public virtual void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            // Add file, line and function name to the SerializationInfo.
            info.AddValue("m_file", m_file);
            // Renaming any of these keys breaks the round trip with the deserializing constructor
            // above.
            info.AddValue("m_line", m_line);
            info.AddValue("m_function", m_function);
        }

        ////////////////////////////////////////////////
        //  PROPERTIES
        //

        /// <summary>
        /// Returns the name of the source code file in which an exception occurred.
        /// </summary>
        public string File
        {
            get { return m_file; }
        }

        /// <summary>
        /// Returns the line number within the source code file in which an exception occurred.
        /// </summary>
        public Int32 Line
        {
            get { return m_line; }
        }

        /// <summary>
        /// Name of the native function in which the error arose.
        /// </summary>
        public string Function
        {
            get { return m_function; }
        }

    }


    /// <summary>
    /// This is the base class for all exceptions thrown by Revit.
    /// The Exception class is an end-user application exception.
    ///	This exception takes slightly different parameters, has 			
    /// different exception messaging behavior,					
    /// and exhibits several extra properties.					
    ///	The exception messaging behavior is that the auxMessage	passed 		
    /// to the constructor is returned if the System.Exception object	
    /// raised is not handled by the end application.							
    /// </summary>
    [Serializable]
    public partial class ApplicationException : Exception
    {

        /// <summary>
        /// Native location of the error. The regular constructors always set it to a fresh copy, so
        /// callers cannot change it through the FunctionId they passed in.
        /// </summary>
        private FunctionId m_functionId;

        // A constructor is needed for deserialization when an exception 
        // propagates from a remoting server to the client.  
        protected ApplicationException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // This throwaway instance exists only to supply the type for GetValue. The "as" cast
            // leaves m_functionId null if the stored value is not a FunctionId.
            FunctionId id = new FunctionId();
            // Reset the property value using the GetValue method.
            m_functionId = info.GetValue("m_functionId",
                id.GetType()) as FunctionId;
        }

        /// <summary>
        /// Formatting with "{0}" turns a null auxMessage into an empty string, so the message is
        /// then "" rather than the default text of System.Exception. The inner exception e is kept
        /// as InnerException.
        /// </summary>
        internal ApplicationException(FunctionId fl, string auxMessage, Exception e)
            : base(string.Format ("{0}",auxMessage),e)
        {
            m_functionId = new FunctionId(fl);
        }


        /// <summary>
        /// Constructor with message parameter
        /// </summary>
        internal ApplicationException(FunctionId fl, string msg)
            : base(msg)
        {
            // The location is copied, just as in the constructor above.
            m_functionId = new FunctionId(fl);
        }



        // Implement the ISerializable interface, which is exposed by the 
        // Exception class.   
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Add your property value to the SerializationInfo object;
            info.AddValue("m_functionId", m_functionId, m_functionId.GetType());
        }

        /////////////////////////////////////////////////////////////////////
        // Properties
        /////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Returns the FunctionId of the function throwing the exception
        /// </summary>
        public FunctionId FunctionId
        {
            // May be null on an instance restored by deserialization when the stored value was not
            // a FunctionId.
            get { return m_functionId; }
        }

    }


    /// <summary>
    ///	The exception that is thrown when one of the					
    ///	arguments provided to a method is not valid.							
    /// </summary>
    [Serializable]
    public partial class ArgumentException : ApplicationException
    {

        /// <summary>
        /// Stored under the key "m_argument", not under the field name. The key must stay the same
        /// in the deserializing constructor and in GetObjectData.
        /// </summary>
        private string m_paramName;

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ArgumentException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData below. The base constructor has
            // already restored the FunctionId.
            m_paramName = (string)info.GetString("m_argument");
        }

        internal ArgumentException(FunctionId fl, string auxMessage, System.ArgumentException e)
            : base(fl, auxMessage, e)
        {
            // Keeps the parameter name of the wrapped System.ArgumentException, so Message still
            // names it after wrapping.
            m_paramName = e.ParamName;
        }

        internal ArgumentException(FunctionId functionId, string message, string paramName)
            : base(functionId, message)
        {
            m_paramName = paramName;
        }

        /// <summary>
        /// The native exception is cast to its native base so that the ApplicationException
        /// constructor can fill the shared state. Only the parameter name is read here.
        /// </summary>
        internal unsafe ArgumentException(global::ArgumentException* exception)
            : base((global::ApplicationException*)exception)
        {
            m_paramName =  new string(Module1.evcw(Module1.eysz(exception)));
        }


        // Add the custom members values
        // to be serialized for FunctionId exceptions.
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            // The base data goes in first, so the FunctionId is stored under "m_functionId" as
            // well as the name.
            base.GetObjectData(info, context);

            // Add argument name
            info.AddValue("m_argument", m_paramName);
        }



        /// <summary>
        /// Appends the parameter name on a new line. For example, base text "Value out of range"
        /// with name "width" gives "Value out of range" + NewLine + "Parameter name: width". A null
        /// or empty name leaves the text unchanged.
        /// </summary>
        public override string Message
        {
            get {
                string msg = base.Message;
                if (!string.IsNullOrEmpty(m_paramName))
                {
                    // Environment.NewLine is "\r\n" on Windows, so the text splits over two lines
                    // there.
                    msg += Environment.NewLine + "Parameter name: " + m_paramName;
                }
                return msg;
            }
        }

        
        /// <summary>
        /// Null when the exception was built without a name, or when the wrapped
        /// System.ArgumentException had none.
        /// </summary>
        public string ParamName
        {
            get { return m_paramName; }
        }
    }


    /// <summary>
    /// This exception is thrown by ValteVio package library when one of the strings
    /// provided as file path argument is not valid.	
    /// </summary>
    /// <permission cref="System.Security.PermissionSet">Everyone can use this class.</permission>
    [Serializable]
    public class InvalidPathArgumentException : ArgumentException
    {
        // A constructor is needed for deserialization when an 
        // exception from attempting to save a document.
        protected InvalidPathArgumentException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The argument order is (functionId, paramName, message), the reverse of the base
        /// (functionId, message, paramName). Callers must not swap the two strings.
        /// </summary>
        internal InvalidPathArgumentException(FunctionId functionId, string paramName, string message)
            : base(functionId, message, paramName)
        {
        }

        /// <summary>
        /// Supplies a fixed message, so Message reads "String does not represent a valid file path"
        /// followed by the parameter name line.
        /// </summary>
        internal InvalidPathArgumentException(FunctionId functionId, string paramName)
            : base(functionId, "String does not represent a valid file path", paramName)
        {
        }

        /// <summary>
        /// The parameter name and location are taken from the native exception through the
        /// ArgumentException chain.
        /// </summary>
        internal unsafe InvalidPathArgumentException(global::InvalidPathArgumentException* exception)
            : base((global::ArgumentException*)exception)
        {
        }

        // Add the custom members values
        // to be serialized for FunctionId exceptions.
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }





    /// <summary>This exception is thrown by ValteVio package library when one of the file path arguments is not found.		</summary>
    /// <permission cref="System.Security.PermissionSet">Everyone can use this class.</permission>
    [Serializable]
    public class FileArgumentNotFoundException : ArgumentException
    {
        // A constructor is needed for deserialization when an 
        // exception from attempting to save a document.
        protected FileArgumentNotFoundException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Same reversed (paramName, message) order as InvalidPathArgumentException; the base gets
        /// them as (message, paramName).
        /// </summary>
        internal FileArgumentNotFoundException(FunctionId functionId, string paramName, string message)
            : base(functionId, message, paramName)
        {
        }

        /// <summary>
        /// With only a name given, Message reads "File not found" followed by the parameter name
        /// line.
        /// </summary>
        internal FileArgumentNotFoundException(FunctionId functionId, string paramName)
            : base(functionId, "File not found", paramName)
        {
        }

        internal unsafe FileArgumentNotFoundException(global::FileArgumentNotFoundException* exception)
            : base((global::ArgumentException*)exception)
        {
        }

        // Add the custom members values
        // to be serialized for FunctionId exceptions.
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>This exception is thrown when a file argument is not valid because the file already exists and a different file name was not specified.</summary>
    [Serializable]
    public class FileArgumentAlreadyExistsException : ArgumentException
    {
        // A constructor is needed for deserialization when an 
        // exception from attempting to save a document.
        protected FileArgumentAlreadyExistsException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The parameter name comes before the message, unlike the base constructor. Callers must
        /// keep this order.
        /// </summary>
        internal FileArgumentAlreadyExistsException(FunctionId functionId, string paramName, string message)
            : base(functionId, message, paramName)
        {
        }

        internal unsafe FileArgumentAlreadyExistsException(global::FileArgumentAlreadyExistsException* exception)
            : base((global::ArgumentException*)exception)
        {
        }

        // Add the custom members values
        // to be serialized for FunctionId exceptions.
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>This exception is thrown by ValteVio package library when an install location is not setup.</summary>
    [Serializable]
    public class ArgumentsInconsistentException : ArgumentException
    {
        // A constructor is needed for deserialization when an 
        // exception from attempting to save a document.
        protected ArgumentsInconsistentException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// No single argument is at fault, so the fixed name "multiple" is recorded and Message
        /// always ends with "Parameter name: multiple".
        /// </summary>
        internal ArgumentsInconsistentException(FunctionId functionId, string message)
            : base(functionId, message, "multiple")
        {
            
        }

        /// <summary>
        /// Uses the name stored in the native exception rather than "multiple".
        /// </summary>
        internal unsafe ArgumentsInconsistentException(global::ArgumentsInconsistentException* exception)
            : base((global::ArgumentException*)exception)
        {
            
        }

        // Add the custom members values
        // to be serialized for FunctionId exceptions.
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);

        }
    }

    /// <summary>
    /// This exception is thrown by ValteVio package library when the caller attempts 
    /// to use some ValteVio package method with invalid data.
    /// </summary>
    [Serializable]
    public class InvalidObjectException : InvalidOperationException
    {

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected InvalidObjectException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Carries only a location and a message; no parameter name is kept for this kind of error.
        /// </summary>
        internal InvalidObjectException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe InvalidObjectException(global::InvalidObjectException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown by ValteVio package when the caller attempts
    /// to modify the model outside the scope of a Transaction.							
    /// </summary>
    [Serializable]
    public class ModificationOutsideTransactionException : InvalidOperationException
    {

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ModificationOutsideTransactionException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal ModificationOutsideTransactionException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        /// <summary>
        /// Each native constructor casts to the native type of its managed base, so the chain of
        /// managed constructors follows the chain of native types.
        /// </summary>
        internal unsafe ModificationOutsideTransactionException(global::ModificationOutsideTransactionException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown by ValteVio package when the caller attempts
	/// to modify a database without permission to do so.	
    /// </summary>
    [Serializable]
    public class ModificationForbiddenException : InvalidOperationException
    {

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ModificationForbiddenException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal ModificationForbiddenException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }
        internal unsafe ModificationForbiddenException(global::ModificationForbiddenException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }
        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown by ValteVio package when the caller attempts to use a ValteVio object
    /// outside of it's context.  e.g - Referring to an APIABObject outside of a valid Transaction
    /// </summary>

    [Serializable]
    public class ObjectAccessException : InvalidOperationException
    {

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ObjectAccessException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal ObjectAccessException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe ObjectAccessException(global::ObjectAccessException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }



    /// <summary>
    /// This exception is thrown by ValteVio package when a caller attempts to get data from an object, or an object itself,
    /// that is not applicable to that object.  For example - Rise of a Room that does not have an Upper Limit.
    /// </summary>
    [Serializable]
    public class InapplicableDataException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.

        protected InapplicableDataException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal InapplicableDataException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe InapplicableDataException(global::InapplicableDataException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

     /// <summary>
    /// This exception is thrown when the ValteVio package does not have enough resource
    /// to complete an operation.
    /// </summary>
    [Serializable]
    public class InsufficientResourcesException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected InsufficientResourcesException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal InsufficientResourcesException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe InsufficientResourcesException(global::InsufficientResourcesException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>
    /// This exception is thrown by ValteVio package when it detects invalid data stream.
    /// </summary>
    [Serializable]
    public class InvalidDataStreamException : IOException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected InvalidDataStreamException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal InvalidDataStreamException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe InvalidDataStreamException(global::InvalidDataStreamException* exception)
            : base((global::IOException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }



    /// <summary>
    /// ValteVio users can derive their custom exceptions from this exception to get different 
    /// exception messaging behavior.
    /// It's behavior is exactly the same as ApplicationException.
    /// The default behavior of the System.Exception system is to return an unhandled exception					
    /// message if the object is thrown but not caught by the end application.
    ///	This exception specializes the 													
    /// display message in that case to display the auxMessage passed 					
    /// to the constructor instead.													
    /// </summary>
    [Serializable]
    public class ExternalApplicationException : Autodesk.Revit.Exceptions.ApplicationException
    {

        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ExternalApplicationException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Keeps e as InnerException. A null auxMessage gives an empty message, as in
        /// ApplicationException.
        /// </summary>
        internal ExternalApplicationException(FunctionId functionId, string auxMessage, System.Exception e)
            : base(functionId, auxMessage, e)
        {
        }
        internal ExternalApplicationException(FunctionId functionId, string msg)
            : base(functionId, msg)
        {
        }
    
        internal unsafe ExternalApplicationException(global::ExternalApplicationException* exception)
            : base((global::ApplicationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }



    /// <summary>
    /// This exception is thrown when regeneration of the model fails and predefined			
    /// regenerator failure handlers cannot resolve it.											
    /// </summary>
    [Serializable]
    public class RegenerationFailedException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RegenerationFailedException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RegenerationFailedException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        /// <summary>
        /// Supplies the fixed text "Regeneration failed." for callers that give no message.
        /// </summary>
        internal RegenerationFailedException(FunctionId functionId)			// Backward compatibility
            : base(functionId, "Regeneration failed.")
        {
        }

        internal unsafe RegenerationFailedException(global::RegenerationFailedException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>
    /// This exception is thrown when auto-join of two or more elements has failed.			
    /// </summary>
    [Serializable]
    public class AutoJoinFailedException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected AutoJoinFailedException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal AutoJoinFailedException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe AutoJoinFailedException(global::AutoJoinFailedException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown when a feature is not supported for a thread in dynamic update context.
    /// </summary>
    [Serializable]
    public class ForbiddenForDynamicUpdateException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected ForbiddenForDynamicUpdateException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal ForbiddenForDynamicUpdateException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe ForbiddenForDynamicUpdateException(global::ForbiddenForDynamicUpdateException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown when an option functionality is not available at an application.
    /// </summary>
    [Serializable]
    public class OptionalFunctionalityNotAvailableException : InvalidOperationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected OptionalFunctionalityNotAvailableException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal OptionalFunctionalityNotAvailableException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe OptionalFunctionalityNotAvailableException(global::OptionalFunctionalityNotAvailableException* exception)
            : base((global::InvalidOperationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>
    /// This exception is thrown by ValteVio package when Revit attempts to save a document that is 
    /// corrupted.														
    /// </summary>
    [Serializable]
    public class CorruptModelException : ApplicationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected CorruptModelException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal CorruptModelException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe CorruptModelException(global::CorruptModelException* exception)
            : base((global::ApplicationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Base exception thrown when a server call has failed.
    /// </summary>
    [Serializable]
    public partial class RevitServerException : ApplicationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        /// <summary>
        /// Server errors have their own native type, which is read through the native
        /// ApplicationException layout.
        /// </summary>
        internal unsafe RevitServerException(RevitServerNativeException* exception)
            : base((global::ApplicationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }

    /// <summary>
    /// Exception thrown when there is a comminucation has failed.
    /// </summary>
    [Serializable]
    public class RevitServerCommunicationException : RevitServerException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerCommunicationException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerCommunicationException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        /// <summary>
        /// Each server subtype converts through RevitServerNativeException, so its state passes
        /// through the RevitServerException constructor.
        /// </summary>
        internal unsafe RevitServerCommunicationException(RevitServerCommunicationNativeException* exception)
            : base((RevitServerNativeException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }


    /// <summary>
    /// Exception thrown when there is an internal server error.
    /// </summary>
    [Serializable]
    public class RevitServerInternalException : RevitServerException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerInternalException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerInternalException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe RevitServerInternalException(RevitServerInternalNativeException* exception)
            : base((RevitServerNativeException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

    }


    /// <summary>
    /// Exception thrown when there is an unauthorized access.
    /// </summary>
    [Serializable]
    public class RevitServerUnauthorizedException : RevitServerException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerUnauthorizedException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerUnauthorizedException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe RevitServerUnauthorizedException(RevitServerUnauthorizedNativeException* exception)
            : base((RevitServerNativeException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

     /// <summary>
    /// Exception thrown when there is an unauthorized access.
    /// </summary>
    [Serializable]
    public class RevitServerUnauthenticatedUserException : RevitServerException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerUnauthenticatedUserException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerUnauthenticatedUserException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe RevitServerUnauthenticatedUserException(RevitServerUnauthenticatedUserNativeException* exception)
            : base((RevitServerNativeException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Exception thrown when there is an collaboration not available.
    /// </summary>
    [Serializable]
    public class RevitServerCollaborationNotAvailableException : RevitServerException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected RevitServerCollaborationNotAvailableException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal RevitServerCollaborationNotAvailableException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe RevitServerCollaborationNotAvailableException(RevitServerCollaborationNotAvailableNativeException* exception)
            : base((RevitServerNativeException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// This exception is thrown when an operation on central/local model has failed. 
    /// </summary>
    [Serializable]
    public partial class CentralModelException : ApplicationException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected CentralModelException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal CentralModelException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        internal unsafe CentralModelException(global::CentralModelException* exception)
            : base((global::ApplicationException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// Declared without an access modifier, so this class is internal. Code outside the assembly
    /// can catch it only as CentralModelException.
    /// </summary>
    [Serializable]
    class CentralModelIncompatibleRollbackException : CentralModelException
    {
        // A constructor is needed for deserialization when an 
        // exception propagates from a remoting server to the client.
        protected CentralModelIncompatibleRollbackException(SerializationInfo info,
                StreamingContext context)
            : base(info, context)
        {
        }
        internal CentralModelIncompatibleRollbackException(FunctionId functionId, string message)
            : base(functionId, message)
        {
        }

        /// <summary>
        /// The native pointer is converted to the native CentralModelException, matching the
        /// managed base constructor.
        /// </summary>
        internal unsafe CentralModelIncompatibleRollbackException(global::CentralModelIncompatibleRollbackException* exception)
            : base((global::CentralModelException*)exception)
        {
        }

        public override void GetObjectData(SerializationInfo info,
                StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }

}
