/*
 * Stand-in for the game engine's PreserveAttribute, not the engine itself: it only marks types and
 * members that the engine's code stripping must keep, and this stand-in strips nothing.
 */
using System;

namespace UnityEngine.Scripting
{
    /// <summary>
    /// Marks a type or member that code stripping must keep.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
