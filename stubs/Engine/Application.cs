/*
 * Stand-in for the game engine's Application, not the engine itself. Besides the engine's version
 * and play state it plays the engine's own start: Run installs a single-thread synchronization
 * context on the calling thread, which becomes the main thread, calls the load hooks of the given
 * assemblies, runs the caller's first frame, then runs posted work on that thread until Quit.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// The running application.
    /// </summary>
    public static class Application
    {
        private static MainThreadContext s_Context;

        /// <summary>
        /// The engine's version.
        /// </summary>
        public static string unityVersion => "6000.0.0f1";

        /// <summary>
        /// True while Run runs.
        /// </summary>
        public static bool isPlaying { get; private set; }

        /// <summary>
        /// Starts the engine on the calling thread and returns once Quit has been called.
        /// </summary>
        /// <param name="firstFrame">What the game does in its first frame.</param>
        /// <param name="assemblies">The assemblies whose load hooks the engine calls.</param>
        public static void Run(Action firstFrame, params Assembly[] assemblies)
        {
            var previous = SynchronizationContext.Current;
            var context = new MainThreadContext();
            SynchronizationContext.SetSynchronizationContext(context);
            s_Context = context;
            isPlaying = true;
            try
            {
                var hooks = assemblies.SelectMany(a => a.GetTypes())
                    .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    .Where(m => m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>()?.LoadType == RuntimeInitializeLoadType.BeforeSceneLoad);
                foreach (var hook in hooks)
                {
                    hook.Invoke(null, null);
                }
                firstFrame();
                context.RunUntilQuit();
            }
            finally
            {
                isPlaying = false;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Stops the engine once the work posted before it has run. Any thread may call it.
        /// </summary>
        public static void Quit()
        {
            var context = s_Context;
            context?.Post(_ => context.Quitting = true, null);
        }

        /// <summary>
        /// Runs the work posted to it, in order, on the thread that calls RunUntilQuit.
        /// </summary>
        private class MainThreadContext : SynchronizationContext
        {
            private readonly BlockingCollection<(SendOrPostCallback, object)> m_Work = new BlockingCollection<(SendOrPostCallback, object)>();

            public bool Quitting;

            public override void Post(SendOrPostCallback d, object state)
            {
                m_Work.Add((d, state));
            }

            public void RunUntilQuit()
            {
                while (!Quitting)
                {
                    var (callback, state) = m_Work.Take();
                    callback(state);
                }
            }
        }
    }
}
