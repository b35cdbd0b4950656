/*
 * Helpers that build an already completed task and read a task's outcome synchronously. They throw
 * InvalidOperationException instead of blocking when the task is still running.
 */
using System.Threading.Tasks;

namespace IxviRio.Common
{
    internal static class TaskExtensions
    {
        public static Task<T> FromResult<T>(T value)
        {
            var completionSource = new TaskCompletionSource<T>();
            completionSource.SetResult(value);
            return completionSource.Task;
        }

        public static T EnsureCompleted<T>(this Task<T> task)
        {
            VerifyTaskCompleted(task.IsCompleted);

            // GetResult rethrows the task's own exception rather than wrapping it in an
            // AggregateException the way Result would.
            return task.GetAwaiter().GetResult();
        }

        public static void EnsureCompleted(this Task task)
        {
            VerifyTaskCompleted(task.IsCompleted);

            task.GetAwaiter().GetResult();
        }

        private static void VerifyTaskCompleted(bool isCompleted)
        {
            if (!isCompleted)
            {
                throw new System.InvalidOperationException("Task is not completed");
            }
        }
    }
}
