/*
 * Contract that returns the edges of a minimum spanning tree and reports their summed cost.
 */
using System.Collections.Generic;

namespace Kruskal
{
    public interface IKruskal
    {
        IList<Edge> Solve(IList<Edge> graph, out int totalCost);
    }
}
