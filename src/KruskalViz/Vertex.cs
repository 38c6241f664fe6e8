/*
 * A graph vertex with a drawing position that also acts as a union-find node. GetRoot applies path
 * compression and Join merges by rank.
 */
using System.Drawing;

namespace Kruskal
{
    public class Vertex
    {
        private int name;
        private int rank;
        private Vertex root;
        private Point position;

        public int Name { get { return name; } }
        public int Rank { get { return rank; } set { rank = value; } }
        public Vertex Root { get { return root; } set { root = value; } }
        public Point Position { get { return position; } set { position = value; } }

        public Vertex(int name, Point position)
        {
            this.name = name;
            this.Rank = 0;
            this.Root = this;
            this.Position = position;
        }

        internal Vertex GetRoot()
        {
            if (this.Root != this)
            {
                // Path compression points this vertex straight at its component root, so later
                // lookups take one step.
                this.Root = this.Root.GetRoot();
            }
            return this.Root;
        }

        internal static void Join(Vertex root1, Vertex root2)
        {
            // Both arguments must be roots. The lower-ranked root goes under the higher one. With
            // equal ranks, for example both 0, root1 goes under root2, whose rank becomes 1.
            if (root2.Rank < root1.Rank)
            {
                root2.Root = root1;
            }
            else
            {
                root1.Root = root2;
                if (root1.Rank == root2.Rank)
                {
                    root2.Rank++;
                }
            }
        }
    }
}
