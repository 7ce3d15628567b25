/*
 * Maps six fixed edge identifiers, "n1" to "n6", to grid geometry. getPoints turns an identifier
 * into the two vertices of a six-point polygon that bound that edge. getNeighborCoords turns the
 * same identifier into the row and column of an adjacent cell, using an offset that depends on
 * whether the row is even or odd. Both methods are static and need no instance.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Shapes;

namespace ComponentesGraficosWPF
{
    public class Neighbors
    {

        /// <summary>
        /// The switch cases below compare against these constants, so a string other than these six
        /// exact values matches no case.
        /// </summary>
        const String n1 = "n1", n2 = "n2", n3 = "n3", n4 = "n4", n5 = "n5", n6 = "n6";
        /// <summary>
        /// This list is static and so shared by every instance. Each constructor call replaces it
        /// with a new six-item list, and NeighborList returns null until the first Neighbors is
        /// created.
        /// </summary>
        static ArrayList neighborList;

        public Neighbors()
        {
            neighborList = new ArrayList();
            neighborList.Add(n1); neighborList.Add(n2); neighborList.Add(n3); neighborList.Add(n4); neighborList.Add(n5); neighborList.Add(n6);
        }

        public String N1
        {
            get { return Neighbors.n1; }
        }
        public String N2
        {
            get { return Neighbors.n2; }
        }
        public String N3
        {
            get { return Neighbors.n3; }
        }
        public String N4
        {
            get { return Neighbors.n4; }
        }
        public String N5
        {
            get { return Neighbors.n5; }
        }
        public String N6
        {
            get { return Neighbors.n6; }
        }
        public ArrayList NeighborList
        {
            get { return Neighbors.neighborList; }           
        }

        /// <summary>
        /// For "nk" this returns the edge from vertex k-1 to vertex k, and "n6" closes the ring
        /// from vertex 5 back to vertex 0. The polygon needs at least six points or the indexer
        /// throws, and an unknown identifier returns null.
        /// </summary>
        public static Point[] getPoints(Polygon polygon, String neighbor)
        {
            Point[] lineCoords = null;
            switch (neighbor)
            {                
                case n1: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[0]; lineCoords[1] = polygon.Points[1]; break;
                case n2: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[1]; lineCoords[1] = polygon.Points[2]; break;
                case n3: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[2]; lineCoords[1] = polygon.Points[3]; break;
                case n4: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[3]; lineCoords[1] = polygon.Points[4]; break;
                case n5: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[4]; lineCoords[1] = polygon.Points[5]; break;
                case n6: lineCoords = new Point[2]; lineCoords[0] = polygon.Points[5]; lineCoords[1] = polygon.Points[0]; break;                
            }
            return lineCoords;
        }

        /// <summary>
        /// Rows are offset by parity: the diagonal neighbours of an even row use column j or j-1,
        /// and those of an odd row use column j or j+1. Example: from (2,3), "n1" gives (3,3), but
        /// from (3,3) it gives (4,4). "n2" and "n5" stay on row i at j+1 and j-1. Results are not
        /// bounds-checked and may be negative, and an unknown identifier returns null.
        /// </summary>
        public static int[] getNeighborCoords(int i, int j, String neighbor) {
            int[] coordsI_J = null;
            switch (neighbor) {
                case n1: { if (i % 2 == 0) { coordsI_J = new int[2]; coordsI_J[0] = i + 1; coordsI_J[1] = j; } else { coordsI_J = new int[2]; coordsI_J[0] = i + 1; coordsI_J[1] = j + 1; } } break;
                case n2: {coordsI_J = new int[2]; coordsI_J[0] = i; coordsI_J[1] = j + 1; } break;
                case n3: { if (i % 2 == 0) { coordsI_J = new int[2]; coordsI_J[0] = i - 1; coordsI_J[1] = j; } else { coordsI_J = new int[2]; coordsI_J[0] = i - 1; coordsI_J[1] = j + 1; } } break;
                case n4: { if (i % 2 == 0) { coordsI_J = new int[2]; coordsI_J[0] = i - 1; coordsI_J[1] = j - 1; } else { coordsI_J = new int[2]; coordsI_J[0] = i - 1; coordsI_J[1] = j; } } break;
                case n5: { coordsI_J = new int[2]; coordsI_J[0] = i; coordsI_J[1] = j - 1; } break;
                case n6: { if (i % 2 == 0) { coordsI_J = new int[2]; coordsI_J[0] = i + 1; coordsI_J[1] = j - 1; } else { coordsI_J = new int[2]; coordsI_J[0] = i + 1; coordsI_J[1] = j; } } break;
            }
            return coordsI_J;
        }

    }
}
