/*
 * Captures the main thread's synchronization context, a task scheduler built from it, and the main
 * thread id, once before the first scene loads. Tasks started on the exposed scheduler from any
 * thread are then posted back through that context and run on the main thread.
 */
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Scheduler
{
    /// <summary>
    /// Tool to help dispatch tasks from one thread to another.
    ///
    /// It is common needs in Unity work to share information between Unity and other things.
    /// This class will provide you with everything you need to share execution contexts in the Unity environment.
    /// </summary>
    static class ThreadHelper
    {
        private static SynchronizationContext _unitySynchronizationContext;

        private static TaskScheduler _taskScheduler;

        /// <summary>
        /// The Unity <c>TaskScheduler</c>.
        ///
        /// You can add tasks to this TaskScheduler from any thread, they will all be executed by the Unity main thread.
        /// </summary>
        public static TaskScheduler TaskScheduler => _taskScheduler;

        private static int _mainThreadId;

        /// <summary>
        /// Initialize the tooling associated with this class.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Init()
        {
            _unitySynchronizationContext = SynchronizationContext.Current;
            // FromCurrentSynchronizationContext throws if no context is current, so Init must run
            // on the main thread, where Unity has installed one; the load hook makes sure of that.
            _taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
        }
    }
}
