/*
 * Holds a group of data vectors, keeps a running per-dimension sum as members are added, and
 * derives the group mean from that sum when asked. It also keeps a reference vector that starts at
 * a random point and is replaced by each recomputed mean, so euclideanDistance measures to the
 * latest mean. Delta averages the pairwise distances inside the group for the evaluators in
 * ClusterCollection.
 */
using System;
using System.Collections.Generic;
using MineriaDatos.DistanciaMultidimensional;

namespace Clustering
{
    [Serializable()]
    public class Cluster : System.Collections.CollectionBase
    {
        /// <summary>
        /// Running total per dimension, updated only by Add; ClusterMean divides it by the member
        /// count.
        /// </summary>
        private double[] _clusterSum;
        private double[] _clusterMean;

        /// <summary>
        /// Point that euclideanDistance measures from; it changes only when ClusterMean runs on a
        /// non-empty group.
        /// </summary>
        public double[] _vector;

        /// <summary>
        /// Sets each coordinate to a value in [-max/2, max/2); with max 10 that is [-5, 5). The
        /// same seed always gives the same starting point.
        /// </summary>
        public Cluster(int dimension, double max, int seed)
        {
            _clusterSum = new double[dimension];
            _clusterMean = new double[dimension];
            _vector = new double[dimension];
            System.Random rand = new Random(seed);
            for (int i = 0; i < dimension; i++)
                _clusterMean[i] = _vector[i] = (float)rand.NextDouble() * max - ((float)max) / 2;
        }

        /// <summary>
        /// Leaves all arrays unset, so Add, ClusterMean and euclideanDistance need the sized
        /// constructor first.
        /// </summary>
        public Cluster()
        {

        }

        public double euclideanDistance(double[] dato)
        {
            double retorno = 0;
            // A vector of a different length gives distance 0 instead of an error.
            if (dato.Length != _vector.Length)
                return 0;

            for (int i = 0; i < dato.Length; i++)
            {
                retorno += Math.Pow(_vector[i] - dato[i], 2);
            }
            return Math.Sqrt(retorno);
        }

        public double[] ClusterSum
        {
            get { return _clusterSum; }
        }

        /// <summary>
        /// Returns the stored mean without recomputing it.
        /// </summary>
        public double[] lastClusterMean
        {
            get
            {
                return _clusterMean;
            }
        }

        public double[] ClusterMean
        {
            get
            {
                if (InnerList.Count > 0)
                {
                    // Example: members (1,2) and (3,4) give sum (4,6) and mean (2,3).
                    for (int i = 0; i < this[0].Length; i++)
                    {
                        _clusterMean[i] = _clusterSum[i] / InnerList.Count;
                    }

                    // A copy, so later writes to _clusterMean do not move the reference point.
                    _vector = (double[])_clusterMean.Clone();
                }
                else
                {
                    for (int i = 0; i < _clusterMean.Length; i++)
                    {
                        _clusterMean[i] = 0;
                    }
                }

                return _clusterMean;
            }
        }

        /// <summary>
        /// Mean distance over each unordered pair: with N members the sum over the N(N-1)/2 pairs
        /// is divided by N(N-1)/2. It needs at least two members.
        /// </summary>
        public double Delta(DistanciaMD distancia)
        {
            int N = Count;
            double result = 0;

            for (int i = 0; i < N; i++)
            {
                for (int j = i + 1; j < N; j++)
                {
                    result += distancia.Calcula(this[i], this[j]);
                }
            }

            // Example: three members with pair distances 1, 2 and 3 give 2 / (3·2) · 6 = 2.
            return (2 / ((double)N * (N - 1))) * result;
        }

        public virtual void Add(double[] data)
        {
            ((System.Collections.IList)this).Add(data);
            // The loop walks the length of data, so data must be no longer than the dimension
            // given to the constructor.
            for (int i = 0; i < data.Length; i++)
            {
                _clusterSum[i] = _clusterSum[i] + data[i];
            }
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
