using System.Runtime.InteropServices;

namespace Autodesk.Revit.IO
{
   #region OleCOMException
   /// <summary>
   /// Adds the name of the storage or stream that failed to a COMException.
   /// </summary>
   public class OleCOMException : COMException
   {
      public string Name = string.Empty;

      /// <summary>
      ///   Constructor
      /// </summary>
      /// <param name="name">The name of the affected storage/stream</param>
      /// <param name="comException">The innerexception</param>
      public OleCOMException( string name, COMException comException )
         :base( comException.Message, comException )
      {
         Name = name;
      }

      /// <summary>
      ///   Constructor
      /// </summary>
      /// <param name="name">The name of the affected storage/stream</param>
      /// <param name="message">The message for this exception</param>
      /// <param name="comException">The innerexception</param>
      public OleCOMException( string name, string message, COMException comException )
         : base( message + " : " + comException.Message, comException )
      {
         Name = name;
      }

      /// <summary>
      ///   The HRESULT of the exception.
      /// </summary>
      public override int ErrorCode
      {
         // Both constructors require a COMException inner exception, so the HRESULT is always
         // taken from it.
         get { return ( this.InnerException as COMException ).ErrorCode; }
      }

      /// <summary>
      /// The message carries the name and HRESULT so a logged stack trace alone identifies the
      /// failing part.
      /// </summary>
      public override string Message
      {
         get
         {
            return string.Format(
               "{0} ; Name : {1}; Error Code : {2}", base.Message, Name, ErrorCode );
         }
      }
   }
   #endregion
}
