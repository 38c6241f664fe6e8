/*
 * Tests IKruskal's Solve on small graphs: the cheapest spanning edges come back sorted by cost,
 * disconnected parts give a forest, and empty input gives zero.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Kruskal;
using Xunit;

namespace KruskalViz.Tests
{
    public class KruskalTests
    {
        private static IList<Edge> Solve(IList<Edge> graph, out int totalCost)
        {
            IKruskal kruskal = new Kruskal.Kruskal();
            return kruskal.Solve(graph, out totalCost);
        }

        private static Vertex[] Vertices(int count)
        {
            return Enumerable.Range(0, count).Select(i => new Vertex(i, new Point(i, i))).ToArray();
        }

        [Fact]
        public void SolveReturnsTheMinimumSpanningTreeInAscendingCost()
        {
            Vertex[] v = Vertices(4);
            Edge e01 = new Edge(v[0], v[1], 4), e12 = new Edge(v[1], v[2], 2), e23 = new Edge(v[2], v[3], 2);
            Edge e03 = new Edge(v[0], v[3], 5), e02 = new Edge(v[2], v[0], 3);

            // The input is shuffled; sorted costs 2,2,3 take e12 and e23, then e02 joins vertex 0,
            // totalling 7, while e01 and e03 would close cycles.
            IList<Edge> tree = Solve(new List<Edge> { e03, e01, e23, e02, e12 }, out int totalCost);

            Assert.Equal(new[] { 2, 2, 3 }, tree.Select(e => e.Cost));
            Assert.Equal(new HashSet<Edge> { e12, e23, e02 }, tree.ToHashSet());
            Assert.Equal(7, totalCost);
        }

        [Fact]
        public void SolveSpansEachPartAndSkipsEdgesWhoseEndsAreJoined()
        {
            Vertex[] v = Vertices(5);
            Edge e01 = new Edge(v[0], v[1], 1), e23 = new Edge(v[2], v[3], 2), e34 = new Edge(v[3], v[4], 3);

            // The parts {0,1} and {2,3,4} need 1+2+3=6 over three edges; either 0-1 copy may be
            // kept, so only e23 and e34 are matched by reference.
            IList<Edge> forest = Solve(new List<Edge> { e34, new Edge(v[1], v[0], 1), e23, new Edge(v[2], v[2], 0), e01 }, out int totalCost);

            Assert.Equal(3, forest.Count);
            Assert.Equal(6, totalCost);
            Assert.Contains(e23, forest);
            Assert.Contains(e34, forest);

            Assert.Empty(Solve(new List<Edge>(), out totalCost));
            Assert.Equal(0, totalCost);
        }
    }
}
