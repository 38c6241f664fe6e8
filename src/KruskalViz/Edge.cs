/*
 * Holds a weighted link between two vertices behind read-only properties, keeping the endpoints in
 * the order given.
 */
namespace Kruskal
{
    public class Edge
    {
        private Vertex v1;
        private Vertex v2;
        private int cost;

        public Vertex V1 { get { return v1; } }
        public Vertex V2 { get { return v2; } }
        public int Cost { get { return cost; } }

        /// <summary>
        /// Nothing is checked, so self-loops and negative costs can be built.
        /// </summary>
        public Edge(Vertex v1, Vertex v2, int cost)
        {
            this.v1 = v1;
            this.v2 = v2;
            this.cost = cost;
        }
    }
}
