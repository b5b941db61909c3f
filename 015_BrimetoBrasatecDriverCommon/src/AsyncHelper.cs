using System;
using System.Threading.Tasks;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Runs a synchronous call in the Begin/End pattern: the call runs on the thread pool, the
    /// callback runs when it is done, and End returns its result or throws its exception.
    /// </summary>
    public static class AsyncHelper
    {
        /// <summary>Begins a call without result.</summary>
        public static IAsyncResult BeginMethod(Action work, AsyncCallback callback, object state)
        {
            return Run<object>(() => { work(); return null; }, callback, state);
        }

        /// <summary>Begins a call without result taking one argument.</summary>
        public static IAsyncResult BeginMethod<T>(Action<T> work, T arg, AsyncCallback callback, object state)
        {
            return Run<object>(() => { work(arg); return null; }, callback, state);
        }

        /// <summary>Begins a call without result taking two arguments.</summary>
        public static IAsyncResult BeginMethod<T1, T2>(Action<T1, T2> work, T1 arg1, T2 arg2, AsyncCallback callback, object state)
        {
            return Run<object>(() => { work(arg1, arg2); return null; }, callback, state);
        }

        /// <summary>Begins a call with a result.</summary>
        public static IAsyncResult BeginMethod<TResult>(Func<TResult> work, AsyncCallback callback, object state)
        {
            return Run(work, callback, state);
        }

        /// <summary>Begins a call with a result taking one argument.</summary>
        public static IAsyncResult BeginMethod<T, TResult>(Func<T, TResult> work, T arg, AsyncCallback callback, object state)
        {
            return Run(() => work(arg), callback, state);
        }

        /// <summary>Ends a call: waits for it and throws its exception, if any.</summary>
        public static void EndMethod(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>Ends a call: waits for it and returns its result or throws its exception.</summary>
        public static TResult EndMethod<TResult>(IAsyncResult asyncResult)
        {
            return ((Task<TResult>)asyncResult).GetAwaiter().GetResult();
        }

        private static IAsyncResult Run<TResult>(Func<TResult> work, AsyncCallback callback, object state)
        {
            var completion = new TaskCompletionSource<TResult>(state);
            Task.Run(() =>
            {
                try
                {
                    completion.SetResult(work());
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
                callback?.Invoke(completion.Task);
            });
            return completion.Task;
        }
    }
}
