using System;
using System.Collections.Generic;

namespace MineriaDatos.AlgoritmosClustering
{
    /// <summary>
    /// What an agglomerative clustering learned: the merges of its items (row-major vectors), in
    /// order, from n singletons down to one cluster. Any number of clusters is a cut of it.
    /// </summary>
    [Serializable]
    public class ClusteringAUX
    {
        private readonly int noElementos;
        private readonly List<int[]> uniones = new List<int[]>();

        public ClusteringAUX(int noElementos_)
        {
            noElementos = noElementos_;
        }

        public int NoElementos
        {
            get { return noElementos; }
        }

        /// <summary>
        /// Records that the clusters holding items a and b became one.
        /// </summary>
        public void agregaUnion(int a, int b)
        {
            uniones.Add(new[] { a, b });
        }

        /// <summary>
        /// One label per item, 1..k in the order of their first item; null unless 1 &lt;= k &lt;= n.
        /// </summary>
        public int[] corte(int k)
        {
            if (k < 1 || k > noElementos)
            {
                return null;
            }
            int[] raiz = new int[noElementos];
            for (int i = 0; i < noElementos; i++)
            {
                raiz[i] = i;
            }
            for (int u = 0; u < noElementos - k; u++)
            {
                raiz[busca(raiz, uniones[u][1])] = busca(raiz, uniones[u][0]);
            }
            int[] etiquetas = new int[noElementos];
            Dictionary<int, int> etiquetaDeRaiz = new Dictionary<int, int>();
            for (int i = 0; i < noElementos; i++)
            {
                int r = busca(raiz, i);
                if (!etiquetaDeRaiz.ContainsKey(r))
                {
                    etiquetaDeRaiz[r] = etiquetaDeRaiz.Count + 1;
                }
                etiquetas[i] = etiquetaDeRaiz[r];
            }
            return etiquetas;
        }

        private static int busca(int[] raiz, int i)
        {
            while (raiz[i] != i)
            {
                i = raiz[i];
            }
            return i;
        }
    }
}
