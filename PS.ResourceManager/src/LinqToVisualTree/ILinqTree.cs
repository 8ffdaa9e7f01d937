/*
 * Generic tree-node contract that exposes a node's children and its parent.
 */
using System.Collections.Generic;

namespace LinqToVisualTree
{
    public interface ILinqTree<T>
    {
        IEnumerable<T> Children();

        T Parent { get; }
    }
}
