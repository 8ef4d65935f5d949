using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Example of base for components containing Google2u data.
/// </summary>
namespace Google2u
{
    /// <summary>
    /// Base for components that hold sheet data. Both virtuals do nothing here, so a subclass that
    /// does not override them silently ignores rows and clears.
    /// </summary>
    public class Google2uComponentBase : MonoBehaviour
    {
        /// <summary>
        /// Generic interface for loading a spreadsheet row from
        /// a list
        /// </summary>
        public virtual void AddRowGeneric(List<string> input)
        { }

        /// <summary>
        /// Clear this instance.
        /// </summary>
        public virtual void Clear()
        { }

    } // Google2uComponentBase
} // Google2u
