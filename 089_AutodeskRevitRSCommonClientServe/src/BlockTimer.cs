using System;
using System.Diagnostics;
using System.Reflection;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
   /// <summary>
   /// A block timer that log the time cost in a c# in using block
   /// </summary>
   public class BlockTimer : IDisposable
   {
      private string mMessage = string.Empty;

      /// <summary>
      /// Construct with a string
      /// </summary>
      /// <param name="msg">The message</param>
      public BlockTimer(string msg)
      {
         mMessage = msg;
         // The start entry is logged with true and the end entry in Dispose with false, both with
         // the same message.
         LogUtils.LogBockTimer(mMessage + getMemoryUsageInfo(), true);
      }

      /// <summary>
      /// Construct with a method
      /// </summary>
      /// <param name="methodBse">The method</param>
      public BlockTimer(MethodBase methodBse)
         : this(string.Format("{0}.{1}", methodBse.DeclaringType.FullName, methodBse.Name))
      {

      }

      /// <summary>
      /// The dispose function of IDisposable, will be called by C# runtime when the using block is exited
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The nondeterministic dispose
      /// </summary>
      /// <param name="disposing">Dispose the manager objs or not</param>
      protected virtual void Dispose(bool disposing)
      {
         // Only an explicit Dispose logs the end entry; a timer left to the finalizer or never
         // disposed logs nothing more.
         if (disposing)
         {
            LogUtils.LogBockTimer(mMessage + getMemoryUsageInfo(), false);
         }
      }

      private string getMemoryUsageInfo()
      {
         try
         {
            // Integer division truncates, e.g. 1,572,864 bytes shows as 1 MB.
            return string.Format(" Current Private Memory Size: " + (Process.GetCurrentProcess().PrivateMemorySize64/1024/1024) + " MB. ");
         }
         catch (Exception ex)
         {
            // The exception text replaces the memory info, so logging never throws from here.
            return ex.ToString();
         }
      }

   }
}
