/*
 * Records, for the grid cell at row i and column j, the neighbour identifiers added through
 * addNeighborsNotInMyClustering, with a flag that every add sets and ClearNeighbors resets.
 */
using System;
using System.Collections;

namespace ComponentesGraficosWPF
{
    public class NeighborsNotInMyClustering
    {

        bool haveNeighborsNotInMyClustering;
        /// <summary>
        /// The list is created on the first add, so the list property returns null until then.
        /// ClearNeighbors empties it but keeps the same instance, and duplicate identifiers are
        /// kept as added.
        /// </summary>
        ArrayList neighborsNotInMyClustering;
        public int i, j;

        public NeighborsNotInMyClustering(int i_, int j_)
        {
            i = i_;
            j = j_;
        }        

        public ArrayList NeighborsNotInMyClusteringList
        {
            get
            {
                return neighborsNotInMyClustering;
            }
        }

        public bool HaveNeighborsNotInMyClustering
        {
            get
            {
                return haveNeighborsNotInMyClustering;
            }
        }

        public void addNeighborsNotInMyClustering(String neighbor)
        {
            if (neighborsNotInMyClustering == null)
            {
                neighborsNotInMyClustering = new ArrayList();
            }
            haveNeighborsNotInMyClustering = true;
            neighborsNotInMyClustering.Add(neighbor);
        }

        public void ClearNeighbors()
        {
            haveNeighborsNotInMyClustering = false;
            if (neighborsNotInMyClustering != null)
            {
                neighborsNotInMyClustering.Clear();
            }
        }

    }
}
