/*
 * Compares PostProcessEvent values directly, giving them an equality comparer for dictionaries or
 * sets keyed by the enum.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

namespace UnityEngine.Rendering.PostProcessing
{
    public struct PostProcessEventComparer : IEqualityComparer<PostProcessEvent>
    {
        public int GetHashCode (PostProcessEvent obj)
        {
            // Equal events cast to equal integers, so the hash stays consistent with Equals.
            return (int)obj;
        }

        public bool Equals (PostProcessEvent x, PostProcessEvent y)
        {
            return x == y;
        }
    }
}
