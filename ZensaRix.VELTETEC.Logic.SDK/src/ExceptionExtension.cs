using System;
using System.Runtime.CompilerServices;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    public static class ExceptionExtension
    {
        /// <summary> Logs the exception: <c>ex.Error()</c>. </summary>
        public static void Error(this Exception exception, string message = null, [CallerMemberName] string caller = null) => Logger.Error(exception, message, caller);
    }
}
