/*
 * Declares one method taking a delegate and its arguments by reference, returning an object.
 */
using System;

namespace CommandServiceClient
{
    public interface IRetryAlgorithm
    {
        object retryMethod(MulticastDelegate del, ref object[] argList);
   }
}
