using System;
using System.Collections;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace CommandServiceClient
{
    /// <summary>
    /// Runs a service call through a retry algorithm. The method names tell the result type, the
    /// number of distinct parameter types and, for each parameter, whether it is in (I) or out (O).
    /// </summary>
    public class Retry
    {
        public delegate TResult OutFunc<T1, T2, T3, TResult>(T1 arg1, out T2 arg2, T3 arg3);

        public delegate TResult OutFunc<T1, T2, T3, T4, T5, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, out T5 arg5);

        private readonly IRetryAlgorithm m_retryAlgorithm;

        public Retry(IRetryAlgorithm retryAlgorithm)
        {
            m_retryAlgorithm = retryAlgorithm;
        }

        private object run(MulticastDelegate del, ref object[] args)
        {
            return m_retryAlgorithm.retryMethod(del, ref args);
        }

        private TResult run<TResult>(MulticastDelegate del, params object[] args)
        {
            return (TResult)run(del, ref args);
        }

        public bool RetBoolTwoDiffParamII<A, B>(Func<A, B, bool> func, A a, B b)
        {
            return run<bool>(func, a, b);
        }

        public bool RetBoolTwoDiffParamIII<A, B>(Func<A, B, B, bool> func, A a, B b1, B b2)
        {
            return run<bool>(func, a, b1, b2);
        }

        public bool RetBoolThreeDiffParamIIIIII<A, B, C>(Func<A, B, B, B, B, C, bool> func, A a, B b1, B b2, B b3, B b4, C c)
        {
            return run<bool>(func, a, b1, b2, b3, b4, c);
        }

        public string RetStringTwoDiffParamII<A, B>(Func<A, B, string> func, A a, B b)
        {
            return run<string>(func, a, b);
        }

        public int RetIntTwoDiffParamII<A, B>(Func<A, B, int> func, A a, B b)
        {
            return run<int>(func, a, b);
        }

        public LockStatus RetLockStatusTwoDiffParamII<A, B>(Func<A, B, LockStatus> func, A a, B b)
        {
            return run<LockStatus>(func, a, b);
        }

        public DataFormatVersion RetDataFormatVersionTwoDiffParamII<A, B>(Func<A, B, DataFormatVersion> func, A a, B b)
        {
            return run<DataFormatVersion>(func, a, b);
        }

        public IsModelLockedByAdminResponseMessage RetIsModelLockedByAdminResponseMessageTwoDiffParamII<A, B>(Func<A, B, IsModelLockedByAdminResponseMessage> func, A a, B b)
        {
            return run<IsModelLockedByAdminResponseMessage>(func, a, b);
        }

        public ModelIdentity RetModelIdentityThreeDiffParamIIII(Func<ServiceSessionToken, string, bool, string, ModelIdentity> func, ServiceSessionToken token, string modelPath, bool bUsedForAccess, string hostNode)
        {
            return run<ModelIdentity>(func, token, modelPath, bUsedForAccess, hostNode);
        }

        public ValidationStatus RetValidationStatusThreeDiffParamIOI<A, B, C>(OutFunc<A, B, C, ValidationStatus> func, A a, out B b, C c)
        {
            object[] args = { a, null, c };
            ValidationStatus result = (ValidationStatus)run(func, ref args);
            b = (B)args[1];
            return result;
        }

        public LockStatus RetLockStatusFiveDiffParamIIIIO<A, B, C, D, E>(OutFunc<A, B, C, D, E, LockStatus> func, A a, B b, C c, D d, out E e)
        {
            object[] args = { a, b, c, d, null };
            LockStatus result = (LockStatus)run(func, ref args);
            e = (E)args[4];
            return result;
        }
    }

    /// <summary>
    /// Calls through an accelerator and, when the accelerator cannot be reached, once more
    /// straight to the host (the call's "acceleratorNode" argument is then emptied).
    /// </summary>
    public class HostFailoverRetryAlgo : IRetryAlgorithm
    {
        private const string sAcceleratorParameterName = "acceleratorNode";

        public HostFailoverRetryAlgo(ModelIdentity modelIdentity)
        {
            ModelIdentity = modelIdentity;
        }

        public ModelIdentity ModelIdentity { get; private set; }

        public object retryMethod(MulticastDelegate del, ref object[] argList)
        {
            int acceleratorIndex = Array.FindIndex(del.Method.GetParameters(), p => p.Name == sAcceleratorParameterName);
            try
            {
                return del.DynamicInvoke(argList);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                bool viaAccelerator = acceleratorIndex >= 0 && !string.IsNullOrEmpty(argList[acceleratorIndex] as string);
                if (!viaAccelerator || !DataStorageExceptionHandlerUtility.IsServiceCommunicationException(ex.InnerException))
                {
                    throw ex.InnerException;
                }

                DataStorageClientUtils.LogMessage("Accelerator " + argList[acceleratorIndex] + " failed, calling the host: " + ex.InnerException.Message);
                argList[acceleratorIndex] = string.Empty;
            }

            try
            {
                return del.DynamicInvoke(argList);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }

    /// <summary>
    /// Logging of the client.
    /// </summary>
    public static class DataStorageClientUtils
    {
        public static void LogMessage(string message)
        {
            Autodesk.Revit.RS.Common.ClientServer.Helper.Logging.LogUtils.LogMessage(message);
        }
    }
}
