/*
 * Holds the groups of a partition and scores it as the smallest distance between groups divided by
 * the largest mean spread inside a group. Only groups with more than one member supply a spread
 * and are compared with later groups. clusteringEvalAllData measures between groups by averaging
 * every cross pair of members. clusteringEvalBasedOnMean measures between group means instead, and
 * reading ClusterMean also moves each group's reference vector to its mean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MineriaDatos.DistanciaMultidimensional;

namespace Clustering
{
    [Serializable()]
    public class ClusterCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Stores the last score returned by either evaluator.
        /// </summary>
        private double evaluation;

        public virtual void Add(Cluster cluster)
        {
            ((System.Collections.IList)this).Add(cluster);
        }

        /// <summary>
        /// Every group gets seed 10 and range 10, so all groups start at the same point.
        /// </summary>
        public ClusterCollection(int noClusters, int dimension)
        {
            for (int i = 0; i < noClusters; i++)
                this.Add(new Cluster(dimension, 10, 10));
        }

        public ClusterCollection()
        {
        }

        public double clusteringEvalAllData(DistanciaMD distancia)
        {
            // Sentinels: the largest spread starts very low and the smallest distance starts very
            // high, so the first real value replaces each.
            double deltas = double.MinValue;
            double dists = double.MaxValue;
            double dist = 0;

            int noClusters = this.Count;


            for (int i = 0; i < noClusters; i++)
            {
                if (this[i].Count > 1)
                {
                    if (this[i].Count >= 2)
                    {
                        double result = this[i].Delta(distancia);
                        // Zero results are skipped, so they cannot become the largest spread.
                        if (result > 0 && result > deltas)
                        {
                            deltas = result;
                        }
                    }

                    for (int j = i + 1; j < this.Count; j++)
                    {
                        // Later groups need only one member to be compared.
                        if (this[j].Count > 0)
                        {
                            dist = distClusters(distancia, this[i], this[j]);
                            if (dist > 0 && dist < dists)
                            {
                                dists = dist;
                            }
                        }
                    }
                }

            }

            evaluation = dists / deltas;

            return evaluation;
        }

        /// <summary>
        /// Average linkage: the sum of distances over all member pairs, one from each group,
        /// divided by the number of pairs. Example: 2 and 3 members give 6 distances, and their sum
        /// is divided by 6.
        /// </summary>
        private double distClusters(DistanciaMD distancia, Cluster c1, Cluster c2)
        {
            double result = 0;
            for (int i = 0; i < c1.Count; i++)
            {
                for (int j = 0; j < c2.Count; j++)
                {
                    result += distancia.Calcula(c1[i], c2[j]);
                }
            }

            return result / (c1.Count * c2.Count);
        }

        /// <summary>
        /// Like clusteringEvalAllData but compares group means: each group's value is the scaled sum
        /// of the distances from its mean to the means of the later groups.
        /// </summary>
        public double clusteringEvalBasedOnMean(DistanciaMD distancia)
        {
            double deltas = double.MinValue;
            double dists = double.MaxValue;
            double dist = 0;

            int noClusters = this.Count;


            for (int i = 0; i < noClusters; i++)
            {
                if (this[i].Count > 1)
                {
                    if (this[i].Count >= 2)
                    {
                        double result = this[i].Delta(distancia);
                        if (result > 0 && result > deltas)
                        {
                            deltas = result;
                        }
                    }

                    dist = 0;
                    for (int j = i + 1; j < this.Count; j++)
                    {
                        // ClusterMean recomputes both means and replaces each group's reference
                        // vector.
                        dist += distancia.Calcula(this[i].ClusterMean, this[j].ClusterMean);
                    }
                    // Because of precedence, this multiplies by 2(noClusters−1)/noClusters.
                    // Example: 4 groups give 2/4·3 = 1.5.
                    dist = (2 / (double)noClusters) * (noClusters - 1) * dist;
                    if (dist > 0 && dist < dists)
                    {
                        dists = dist;
                    }

                }

            }

            evaluation = dists / deltas;

            return evaluation;
        }

        public virtual Cluster this[int Index]
        {
            get
            {
                return ((Cluster)((System.Collections.IList)this)[Index]);
            }
        }
    }
}
