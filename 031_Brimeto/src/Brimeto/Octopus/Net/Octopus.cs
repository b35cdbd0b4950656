/*
 * Sends a named command with a payload to a native library as null-terminated UTF-8 JSON and
 * returns the JSON text the library hands back through a completion callback. Execute serializes
 * the input, wraps the caller's progress delegate and a closure that captures the result, turns
 * both into function pointers and passes them to the native export. DecodeString then parses the
 * returned text into a success flag and a typed payload. If the completion callback has not run by
 * the time the native call returns, the caller gets a serialized object whose CmdResult is false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;


namespace Brimeto.Octopus.Net
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
    public delegate bool InternalProgressionDelegate(float percentage, IntPtr userData);

    /// <summary>
    /// The native side passes the result as a UTF-8 string, which is marshalled to a managed
    /// string; Execute ignores size and userData.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
    public delegate void InternalExecutionDoneDelegate([In, MarshalAs(UnmanagedType.LPUTF8Str)] string Str, Int64 size, IntPtr userData);

    [DataContract]
    public class OctopusInputParameter<PAYLOAD>
    {
        public OctopusInputParameter(string aCommand, PAYLOAD aPayload)
        {
            CommandName = aCommand;
            Payload = aPayload;
        }

        [DataMember]
        public string CommandName;
        [DataMember]
        public PAYLOAD Payload;
    }

    public class Octopus
    {
        /// <summary>
        /// Storing the delegates in fields keeps them reachable, so the garbage collector cannot
        /// reclaim them while native code holds their function pointers; each thread keeps its own
        /// pair until its next Execute call replaces them.
        /// </summary>
        [ThreadStatic]
        static InternalProgressionDelegate mInternalProgression = null;
        [ThreadStatic]
        static InternalExecutionDoneDelegate mInternalExecution = null;

        private const string OCTOPUS_DLL = "Octopus_x64.dll";

        /// <summary>
        /// jsonCommand must end with a zero byte, because the native side receives only a pointer
        /// and no length; GetUtf8Bytes adds that byte.
        /// </summary>
        [DllImport(OCTOPUS_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 Octopus_Execute([MarshalAs(UnmanagedType.LPArray)] byte[] jsonCommand, IntPtr progressCb, IntPtr progressUserData, IntPtr executionDoneCb, IntPtr executionDoneCbUserData);

        public delegate bool ProgressDelegate(float percentage);

        public static InternalProgressionDelegate Progression { get => mInternalProgression; set => mInternalProgression = value; }
        public static InternalExecutionDoneDelegate Execution { get => mInternalExecution; set => mInternalExecution = value; }

        public static string GetJsonString<T>(T obj)
        {

            // Enums are written as their names rather than numbers, and the output is indented.
            return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented,
                                new JsonConverter[] { new StringEnumConverter() });
        }

        /// <summary>
        /// For example, "ab" becomes the three bytes 0x61, 0x62, 0.
        /// </summary>
        private static byte[] GetUtf8Bytes(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            var nullTerminatedBytes = new byte[bytes.Length + 1];
            bytes.CopyTo(nullTerminatedBytes, 0);
            nullTerminatedBytes[bytes.Length] = 0; // Add the null terminator
            return nullTerminatedBytes;
        }

        /// <summary>
        /// Result shape expected in the JSON returned by Execute; the default text built there has
        /// the same CmdResult field.
        /// </summary>
        [DataContract]
        public class OctopusOutputParameter<PAYLOAD>
        {
            public OctopusOutputParameter() { }
            public OctopusOutputParameter(bool aResult, PAYLOAD aPayload)
            {
                CmdResult = aResult;
                Payload = aPayload;
            }
            [DataMember]
            public bool CmdResult;
            [DataMember]
            public PAYLOAD Payload;
        }

        [DataContract]
        private class EmptyParameter
        {
            public EmptyParameter() { }
        }


        public static OctopusOutputParameter<PAYLOAD> DecodeString<PAYLOAD>(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<OctopusOutputParameter<PAYLOAD>>(json);
        }

        public static string Execute<PAYLOAD>(OctopusInputParameter<PAYLOAD> input, ProgressDelegate progressDelegate)
        {
            // When no progress delegate is given, the callback returns false to the native side.
            Progression = (percentage, userData) => { return (progressDelegate != null) ? progressDelegate(percentage) : false; };
            string strOuptput = Octopus.GetJsonString(new { CmdResult = false });
            // The closure overwrites the captured local, so Execute returns whatever text the
            // callback delivered last.
            Execution = (str, size, userData) => { strOuptput = str; };

            // Both userData pointers are null because the closures already carry the state they
            // need.
            var nullPtr = IntPtr.Zero;
            IntPtr progPtr = Marshal.GetFunctionPointerForDelegate(Octopus.Progression);
            IntPtr execDonePtr = Marshal.GetFunctionPointerForDelegate(Octopus.Execution);

            Octopus_Execute(GetUtf8Bytes(GetJsonString(input)), progPtr, nullPtr, execDonePtr, nullPtr);

            return strOuptput;
        }
    }
}
