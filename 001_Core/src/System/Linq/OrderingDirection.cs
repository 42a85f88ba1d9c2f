/*
 * Declares a serializable ascending or descending sort direction.
 */
using System;

namespace System.Linq
{
    [Serializable]
    public enum OrderingDirection
    {
        /// <summary>
        /// Without explicit values, Asc is 0 and Desc is 1.
        /// </summary>
        Asc, Desc
    }
}
