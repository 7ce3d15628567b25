/*
 * Models one fuzzy cluster: each data row has a membership degree, and the center is the mean of
 * the rows weighted by membership raised to the power m. The constructor starts with random
 * memberships and computes a first center. After the memberships change through setB,
 * calculaCentro must be called again, and the previous center is kept for comparison.
 */
using System;
using System.Collections.Generic;

namespace Clustering
{
    [Serializable()]
    public class FCluster : System.Collections.CollectionBase
    {
        /// <summary>
        /// Holds one boxed double per data row, in row order; calculaCentro reads index k for row
        /// k.
        /// </summary>
        public System.Collections.ArrayList clusterBelongings;
        public double[] clusterCenter;
        /// <summary>
        /// Center before the last call to calculaCentro.
        /// </summary>
        private double[] lastClusterCenter;

        public FCluster(double[][] X, int noClusters, double m, int seed)
        {
            clusterBelongings = new System.Collections.ArrayList();
            clusterCenter = new double[X[0].Length];

            System.Random rand = new Random(seed);
            for (int i = 0; i < X.Length; i++)
            {
                // Random memberships in [0, 1), one for each row of X.
                clusterBelongings.Add(rand.NextDouble());
            }

            calculaCentro(X, m);
        }

        /// <summary>
        /// Distance to the current center; dato must be no longer than the center.
        /// </summary>
        public double euclideanDistance(double[] dato)
        {
            double retorno = 0;

            for (int i = 0; i < dato.Length; i++)
            {
                retorno += Math.Pow(clusterCenter[i] - dato[i], 2);
            }
            return Math.Sqrt(retorno);
        }

        public void setB(int index, double valor)
        {
            clusterBelongings[index] = valor;
        }

        public void calculaCentro(double[][] datos, double m)
        {
            double[] nuevaClusterCenter = new double[clusterCenter.Length];
            double sumaBelongingsM = 0.0;
            for (int k = 0; k < datos.Length; k++)
            {
                // Weight is membership^m. Example: memberships 0.5 and 1 with m = 2 give weights
                // 0.25 and 1; points 0 and 10 then give center 10/1.25 = 8.
                double bkm = Math.Pow((double)clusterBelongings[k], m);
                sumaBelongingsM += bkm;
                for (int j = 0; j < datos[k].Length; j++)
                {
                    nuevaClusterCenter[j] += bkm*datos[k][j];
                }
            }

            lastClusterCenter = new double[clusterCenter.Length];
            for (int i = 0; i < nuevaClusterCenter.Length; i++)
            {
                // Dividing by the total weight makes the center a weighted mean.
                nuevaClusterCenter[i] = nuevaClusterCenter[i] / sumaBelongingsM;
                lastClusterCenter[i] = clusterCenter[i];
            }
            clusterCenter = nuevaClusterCenter;

        }

        /// <summary>
        /// Stores the row only; memberships and center stay as they are.
        /// </summary>
        public virtual void Add(double[] data)
        {
            ((System.Collections.IList)this).Add(data);
        }


        public virtual double[] this[int Index]
        {
            get
            {
                return ((double[])((System.Collections.IList)this)[Index]);
            }
        }


    }
}
