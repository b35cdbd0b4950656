using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CommandServiceClient
{
   /// <summary>
   /// General retry algorithm class with a configurable retry count
   /// </summary>
    public class GeneralRetryAlgo : IRetryAlgorithm
    {
       // maximum number of retries, default to 1
        private UInt32 m_nRetryCount = 1;

        /// <summary>
        /// A count of 0 allows a single attempt with no retry; a count of N allows up to N+1
        /// attempts.
        /// </summary>
        public GeneralRetryAlgo(UInt32 nRetryCount)
        {
            m_nRetryCount = nRetryCount;
        }


       /// <summary>
       /// General retry method that calls the given method and uses its given endpoint(i.e., host)
       /// </summary>
       /// <param name="del">Given delegate/method</param>
       /// <param name="argList">Given arguments to run the given method</param>
       /// <returns></returns>
       public virtual object retryMethod(MulticastDelegate del, ref object[] argList)
       {
           object retval = null;
           Int32 nRun = 0;                      // Retry count
           
           // save original exception from the first call to retryMethod
           Exception saveException = null;      

           // With a count of 1: nRun is 0 on the first try and 1 on the retry; after a second
           // failure the increment makes it 2, which is greater than 1, and the saved exception is
           // thrown.
           while (nRun <= m_nRetryCount)
           {
               try
               {
                   DateTime EnterMethodTime = DateTime.Now;
                   DataStorageClientUtils.LogMessage(String.Format("Time: {0}:{1:d3} Calling: {2}", EnterMethodTime.ToString("M/d/yyyy HH:mm:ss"),
                       EnterMethodTime.Millisecond, del.Method.ToString()));
                   // DynamicInvoke wraps the target's exception in TargetInvocationException, so
                   // the handling below works on ex.InnerException.
                   retval = del.DynamicInvoke(argList);
                   DateTime ExitMethodTime = DateTime.Now;
                   DataStorageClientUtils.LogMessage(String.Format("Time: {0}:{1:d3} Returned from: {2}", ExitMethodTime.ToString("M/d/yyyy HH:mm:ss"),
                       ExitMethodTime.Millisecond, del.Method.ToString()));
                   
                   break;
               }
               catch (Exception ex)
               {
                   // At the first run keep the original exception if it is a communication
                   // failure, otherwise rethrow it
                   if (nRun == 0)
                   {
                       // Only a communication failure on the first attempt is eligible for retry;
                       // any other fault is rethrown at once. The exception from the first failure
                       // is the one eventually thrown, not the later ones.
                       if (DataStorageExceptionHandlerUtility.IsServiceCommunicationException(ex.InnerException))
                           saveException = ex.InnerException;
                       else
                           throw ex.InnerException;
                   }
                   
                   DataStorageClientUtils.LogMessage("Retry Count: " + nRun + " . Caught exception: ");
                   DataStorageDataClient.outputExceptionMessageToLogFile(ex.InnerException);

                   // If this is a communication fault passed back from the central server
                   // we do NOT want to retry.
                   if (DataStorageExceptionHandlerUtility.IsLocalToCentralCommunicationException(ex.InnerException))
                       throw ex.InnerException;
                   
                   if (++nRun > m_nRetryCount)
                       throw saveException;
               }
           } // End looping for retry

           return retval;
       }

    }
}
