/*
 * Wraps a COMException raised by OLE structured storage, adding a Name and putting both that name
 * and the inner exception's error code into the message.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    #region OleCOMException class declaration
    /// <summary>
    /// OleCOMException is defined to handle the error thrown by the OLE structure storage which wraps the 
    /// native COM structure storage component
    /// </summary>
    public class OleCOMException : System.Runtime.InteropServices.COMException
    {
        public string Name = string.Empty;

        /// <summary>
        /// comException must not be null: its Message is read while the base constructor is called,
        /// and ErrorCode later casts InnerException back to it.
        /// </summary>
        public OleCOMException(string name, System.Runtime.InteropServices.COMException comException)
            : base(comException.Message, comException)
        {
            Name = name;
        }

        public OleCOMException(string name, string message, System.Runtime.InteropServices.COMException comException)
            : base(message + " : " + comException.Message, comException)
        {
            Name = name;
        }

        public override int ErrorCode
        {
            get
            {
                return ((System.Runtime.InteropServices.COMException)InnerException).ErrorCode;
            }
        }

        public override string Message
        {
            get
            {
                // For example, base message "Failed", Name "Root" and code 5 give "Failed ; Name :
                // Root; Error Code : 5".
                return string.Format("{0} ; Name : {1}; Error Code : {2}", base.Message, Name, ErrorCode);
            }
        }
    }
    #endregion
}
