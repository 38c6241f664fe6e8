/*
 * Solves a four-vertex graph through IKruskal and prints each chosen edge and the total cost.
 */
#:project ../src/KruskalViz/KruskalViz.csproj
using System.Drawing;
using Kruskal;

Vertex a = new Vertex(1, new Point(0, 0)), b = new Vertex(2, new Point(4, 0));
Vertex c = new Vertex(3, new Point(4, 3)), d = new Vertex(4, new Point(0, 3));
// Costs match the point distances on a 4 by 3 rectangle, so the cheapest spanning tree costs
// 3+3+4=10.
List<Edge> graph = new List<Edge>
{
    new Edge(a, b, 4), new Edge(b, c, 3), new Edge(c, d, 4), new Edge(d, a, 3), new Edge(a, c, 5)
};

IKruskal kruskal = new Kruskal.Kruskal();
IList<Edge> tree = kruskal.Solve(graph, out int totalCost);
foreach (Edge edge in tree)
{
    Console.WriteLine($"{edge.V1.Name} - {edge.V2.Name}: {edge.Cost}");
}
Console.WriteLine($"total cost: {totalCost}");
