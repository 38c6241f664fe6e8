/*
 * Builds a minimum spanning tree using Kruskal's method. The edges are first sorted by cost, in
 * place, and then taken cheapest first. An edge is kept only if its endpoints lie in different
 * union-find components, and those components are stored on the Vertex objects themselves.
 */
using System.Collections.Generic;
using System.Linq;

namespace Kruskal
{
    public class Kruskal : IKruskal
    {
        #region IKruskal Members

        IList<Edge> IKruskal.Solve(IList<Edge> graph, out int totalCost)
        {
            // Sorts the caller's list itself. An empty list gives right = -1, so the sort returns
            // at once and the result is an empty tree with cost 0.
            QuickSort(graph, 0, graph.Count - 1);
            IList<Edge> minimalSpanningTree = new List<Edge>();

            totalCost = 0;

            // Component roots persist on the vertices between calls, so each vertex must start as
            // its own root, as the Vertex constructor sets it.
            foreach(Edge edge in graph)
            {
                //find the root of component containing v1
                Vertex v1root = edge.V1.GetRoot();
                //find the root of component containing v2
                Vertex v2root = edge.V2.GetRoot();
                //if the vertices belongs to the same part then continue
                if(v1root.Name == v2root.Name)
                    continue;
                
                totalCost += edge.Cost;
                //join vertices
                Vertex.Join(v1root, v2root);
                minimalSpanningTree.Add(edge);
            }

            return minimalSpanningTree;
        }
        #endregion

        private void QuickSort(IList<Edge> graph, int left, int right)
        {
            if (left >= right) return;

            int small = left, big = right;
            // The middle element's cost is the pivot. For example, costs [3,1,2] pick 1, the swap
            // gives [1,3,2], and only [3,2] is recursed on.
            int pivot = graph[(left + right) / 2].Cost;

            do
            {
                while (graph[small].Cost < pivot && small < right) small++;
                while (pivot < graph[big].Cost && big > left) big--;

                if (small <= big)
                {
                    Edge edge = graph[small];
                    graph[small] = graph[big];
                    graph[big] = edge;
                    small++;
                    big--;
                }
            } while (small <= big);

            if (left < big) QuickSort(graph, left, big);
            if (small < right) QuickSort(graph, small, right);
        }
    }
}
