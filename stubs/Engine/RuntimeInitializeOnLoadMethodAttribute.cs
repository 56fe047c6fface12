/*
 * Stand-in for the game engine's load hook attribute, not the engine itself: Application.Run calls
 * the static methods it marks, before the first scene, on the main thread.
 */
using System;

namespace UnityEngine
{
    /// <summary>
    /// When the engine calls a load hook.
    /// </summary>
    public enum RuntimeInitializeLoadType
    {
        /// <summary>
        /// Before the first scene loads.
        /// </summary>
        BeforeSceneLoad
    }

    /// <summary>
    /// Marks a static method that the engine calls as it starts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        /// <summary>
        /// Marks a method to be called at the given point of the start.
        /// </summary>
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType)
        {
            LoadType = loadType;
        }

        /// <summary>
        /// When the method is called.
        /// </summary>
        public RuntimeInitializeLoadType LoadType { get; }
    }
}
