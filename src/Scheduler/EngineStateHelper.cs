/*
 * Snapshots whether the application is in play mode, taken on the main thread before the first
 * scene loads, so code on other threads can read it without calling Unity APIs.
 */
using System.Security;
using UnityEngine;
using UnityEngine.Scripting;

namespace UnityEngine.Purchasing.PaymentProviderService.Scheduler
{
    /// <summary>
    /// Tool to help the scheduler decide what to do.
    ///
    /// You can't know if you are in the Editor or in Play Mode outside of the Unity main thread.
    /// This class will provide you with those information, so you don't have to guess.
    /// </summary>
    static class EngineStateHelper
    {
        /// <summary>
        /// False until Init runs.
        /// </summary>
        public static bool IsPlaying;

        /// <summary>
        /// Initialize the information associated with this class.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Init()
        {
            IsPlaying = Application.isPlaying;
        }
    }
}
